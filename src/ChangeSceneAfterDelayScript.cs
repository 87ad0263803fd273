/*
 * Start runs as a coroutine that waits _delay seconds of scaled time, then loads the scene named
 * _nextScene.
 */
using UnityEngine;
using System.Collections;

public class ChangeSceneAfterDelayScript : MonoBehaviour
{
    public string _nextScene = string.Empty;
    public float _delay = 5f;

    public IEnumerator Start()
    {
        yield return new WaitForSeconds(_delay);
        Application.LoadLevel(_nextScene);
    }
}

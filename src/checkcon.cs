/*
 * On start, hides connection when the "connection" pref is 1 and shows it for any other value.
 */
using UnityEngine;

public class checkcon : MonoBehaviour {
    public GameObject connection;

    // Use this for initialization
    void Start () {
        if (PlayerPrefs.GetInt("connection") == 1)
        {
            connection.SetActive(false);
        }
        else
        {
            connection.SetActive(true);
        }
    }
}

/*
 * On start, hides connection when the "connection" pref is 0 and shows it for any other value.
 */
using UnityEngine;

public class internetdesactiv : MonoBehaviour {
    public GameObject connection;

    // Use this for initialization
    void Start () {
        if (PlayerPrefs.GetInt("connection") == 0)
        {
            connection.SetActive(false);
        }
        else
        {
            connection.SetActive(true);
        }
    }
}

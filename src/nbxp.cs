/*
 * On start, shows gmobj when the stored "award" total is at least numxp and hides it when the
 * total is below. The total is also copied into nbyouyouyouyou.
 */
using UnityEngine;

public class nbxp : MonoBehaviour {
	public int numxp;
	public GameObject gmobj;
	public int nbyouyouyouyou;
	// Use this for initialization
	void Start ()
	{
    nbyouyouyouyou = PlayerPrefs.GetInt("award");
     if(PlayerPrefs.GetInt("award") > numxp)
	   {
        gmobj.SetActive(true);
		 }
     if(PlayerPrefs.GetInt("award") < numxp)
	   {
        gmobj.SetActive(false);
		 }
     if(PlayerPrefs.GetInt("award") == numxp)
	   {
        gmobj.SetActive(true);
		 }
	} 
}

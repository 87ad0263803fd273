/*
 * On the tenth Update, this adds a one-time bonus to the float "hautdujeu". With youyoubool set,
 * the bonus is "hautdusp" halved by integer division (7 adds 3); otherwise it is haut_en_plus.
 * youyou2 blocks repeats.
 */
using UnityEngine;

public class bonushaut : MonoBehaviour {

	public float haut_en_plus;
	
	public int youyou;
	public int youyou2;
	public bool youyoubool;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
   if(youyou < 10)
     {
      youyou = youyou +1;
     }
   if(youyou == 10 && youyou2 == 0)
     {
	  youyou2 = 1;
	  if(youyoubool == true)
		{
      PlayerPrefs.SetFloat("hautdujeu", PlayerPrefs.GetFloat("hautdujeu") + PlayerPrefs.GetInt("hautdusp")/2);
      	 }
		 else
		  {
      PlayerPrefs.SetFloat("hautdujeu", PlayerPrefs.GetFloat("hautdujeu") + haut_en_plus);
	           }
     }
	}
}

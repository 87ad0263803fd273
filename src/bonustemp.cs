/*
 * On the tenth Update, this adds a one-time bonus to the int "tempdujeu". With youyoubool set, the
 * bonus is the whole "tempsdusp" value; otherwise it is temp_en_plus. Setting youyou2 to 1 blocks
 * repeats.
 */
using UnityEngine;

public class bonustemp : MonoBehaviour {

	public int temp_en_plus;
	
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
		PlayerPrefs.SetInt("tempdujeu", PlayerPrefs.GetInt("tempdujeu") + PlayerPrefs.GetInt("tempsdusp"));
      	}
		 else
		  {
	      PlayerPrefs.SetInt("tempdujeu", PlayerPrefs.GetInt("tempdujeu") + temp_en_plus);
	           }
     }
	}
}

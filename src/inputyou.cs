/*
 * Each frame, copies the input field's text into PlayerPrefs under "pseudodujeu", right-padding
 * names of 4 to 9 characters with spaces to exactly nine, and storing "JoueurNon" for any other
 * length. Every branch also writes the same fixed value under "mdp".
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class inputyou : MonoBehaviour {

	public InputField NameField;
	/// <summary>
	/// Holds the last padded name; the fallback branch leaves it unchanged, so it can differ from
	/// the saved value.
	/// </summary>
	public string playerName = "rien" ;


	// Use this for initialization
	public void  Start (){
	}
	
	// Update is called once per frame
	public void  Update (){

		if (NameField.text.Length == 9) {
			playerName = NameField.text ;
			PlayerPrefs.SetString("pseudodujeu", playerName);
			PlayerPrefs.SetString ("mdp", "autentificationok");
		}
		else if (NameField.text.Length == 8) {
			playerName = NameField.text +" ";
			PlayerPrefs.SetString("pseudodujeu", playerName);
			PlayerPrefs.SetString ("mdp", "autentificationok");
		}
		else if (NameField.text.Length == 7) {
			playerName = NameField.text +"  ";
			PlayerPrefs.SetString("pseudodujeu", playerName);
			PlayerPrefs.SetString ("mdp", "autentificationok");
		}
		else if (NameField.text.Length == 6) {
			playerName = NameField.text +"   ";
			PlayerPrefs.SetString("pseudodujeu", playerName);
			PlayerPrefs.SetString ("mdp", "autentificationok");
		}
		else if (NameField.text.Length == 5) {
			// Example: "Alice" has 5 characters, plus four spaces gives nine.
			playerName = NameField.text +"    ";
			PlayerPrefs.SetString("pseudodujeu", playerName);
			PlayerPrefs.SetString ("mdp", "autentificationok");
		}
		else if (NameField.text.Length == 4) {
			playerName = NameField.text +"     ";
			PlayerPrefs.SetString("pseudodujeu", playerName);
			PlayerPrefs.SetString ("mdp", "autentificationok");
		}
		else {
			// Reached for lengths 0 to 3 and 10 or more, including an empty field.
			PlayerPrefs.SetString("pseudodujeu", "JoueurNon");
			PlayerPrefs.SetString ("mdp", "autentificationok");
		}
	}

}

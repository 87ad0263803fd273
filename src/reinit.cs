/*
 * On Start, resets saved progress in up to three groups chosen by the debut, voiture and victoires
 * flags. It overwrites keys with zero or an empty string instead of deleting them. The flags are
 * independent, so any combination runs, in that order.
 */
using UnityEngine;

public class reinit : MonoBehaviour {

	public bool debut ;
	public bool voiture; 
	public bool victoires ; 
	private int ID ;




	// Use this for initialization
	void Start () {
		Debug.Log ("Debut de la réinitialisation...");

		if (debut == true) {
			Debug.Log ("Suppression du tutoriel...");
			PlayerPrefs.SetString ("mdp", "");
			PlayerPrefs.SetInt ("tutoriel", 0);
			// Zeroing these 12345 markers re-arms nouvjeu and nouvjeu2, so they write rajoutewp
			// and causeaward again on their next Update.
			PlayerPrefs.SetInt ("nouvellepartiejeu", 0 );
			PlayerPrefs.SetInt ("nouvellepartiejeu2", 0 );
			PlayerPrefs.SetInt ("rajoutewp", 0 );
			PlayerPrefs.SetString ("causeaward", "" );
			PlayerPrefs.SetInt ("awardrecdecielce", 0);
			Debug.Log ("Suppression du tutoriel terminé");
		}

		if (voiture == true) {
			Debug.Log ("Suppression de la personalisation de la voiture ...");

			// With award at 0, ahleyou hides every option except ID 1 the next time it starts.
			PlayerPrefs.SetInt ("award", 0);
			PlayerPrefs.SetInt ("awrdniv5", 0);
			PlayerPrefs.SetInt ("awrdniv4", 0);
			PlayerPrefs.SetInt ("awrdniv3", 0);
			PlayerPrefs.SetInt ("awrdniv2", 0);
			PlayerPrefs.SetInt ("idpneutouch2", 0);
			PlayerPrefs.SetInt ("idpneutouch1", 0);
			PlayerPrefs.SetInt ("idtouchbonus1", 0);
			PlayerPrefs.SetInt ("idtouchbonus2", 0);
			PlayerPrefs.SetInt ("idtouchbonus3", 0);
			PlayerPrefs.SetInt ("idtouchbonus4", 0);
			PlayerPrefs.SetInt ("idpneu", 0);
			PlayerPrefs.SetInt ("idtempbonus", 0);
			PlayerPrefs.SetInt ("hautdusp", 0);
			PlayerPrefs.SetInt ("vitessedusp", 0);
			PlayerPrefs.SetInt ("tempsdusp", 0);
			Debug.Log ("Suppression de la personalisation de la voiture terminé");

		}

		if (victoires == true) {
			Debug.Log ("Suppression des trophées ...");


			PlayerPrefs.SetInt ("wowniveau", 0);


			Debug.Log ("Debut de la boucle ...");

			// ID starts at its default of 0, so this writes medaille0 through medaille1000, which
			// is 1001 keys in total.
			while (ID < 1001 ) {
				PlayerPrefs.SetInt ("medaille"+ID+"", 0);
				ID = ID + 1;
			}

			Debug.Log ("Fin de la boucle ...");





			PlayerPrefs.SetInt ("tempsScoreMeilleur", 0 );
			PlayerPrefs.SetInt ("vitesseScoreMeilleur", 0 );
			PlayerPrefs.SetInt ("hauteureScoreMeilleur", 0 );
			Debug.Log ("Suppression des trophées terminé ...");
		}

		Debug.Log ("Fin de la réinitialization");
	}
}

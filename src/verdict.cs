using UnityEngine;

/// <summary>
/// Keeps the best of defiAnalizor's values in the stored scores, checked every frame.
/// </summary>
public class verdict : MonoBehaviour {
    public defiAnalizor DefiAnalizorScriptValue;
    private int temps;
    private int vitesse;
    private int hauteure;
    private int awardPRE;

    void Update()
    {
        awardPRE = PlayerPrefs.GetInt("award");
        temps = DefiAnalizorScriptValue.TempsFinal;
        vitesse = DefiAnalizorScriptValue.VitesseFinal;
        hauteure = DefiAnalizorScriptValue.HauteureFinale;

        // A stored score is replaced only by a higher one.
        if (temps > PlayerPrefs.GetInt("tempsScoreMeilleur")) PlayerPrefs.SetInt("tempsScoreMeilleur", temps);
        if (vitesse > PlayerPrefs.GetInt("vitesseScoreMeilleur")) PlayerPrefs.SetInt("vitesseScoreMeilleur", vitesse);
        if (hauteure > PlayerPrefs.GetInt("hauteureScoreMeilleur")) PlayerPrefs.SetInt("hauteureScoreMeilleur",hauteure);
    }
}

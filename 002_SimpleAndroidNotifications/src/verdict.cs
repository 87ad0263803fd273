using UnityEngine;

/// <summary>
/// Copies defiAnalizor's final values into the stored scores every frame.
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

        // Overwrites the stored values with the current run's figures every frame, even mid-run.
        PlayerPrefs.SetInt("tempsScoreMeilleur", temps);
        PlayerPrefs.SetInt("vitesseScoreMeilleur", vitesse);
        PlayerPrefs.SetInt("hauteureScoreMeilleur",hauteure);
    }
}

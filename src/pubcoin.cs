/*
 * Releasing the mouse here shows the "rewardedVideo" Unity Ads placement if it is ready; nothing
 * happens otherwise. Only a fully watched ad loads the scene named chouchou. Skipped or failed ads
 * just log.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class pubcoin : MonoBehaviour {
    public string chouchou = string.Empty;

  void OnMouseUp(){
  ShowRewardedAd();
  }

  public void ShowRewardedAd()
  {
      if (Advertisement.IsReady("rewardedVideo"))
      {
          var options = new ShowOptions { resultCallback = HandleShowResult };
          Advertisement.Show("rewardedVideo", options);
      }
  }

  private void HandleShowResult(ShowResult result)
  {
      switch (result)
      {
          case ShowResult.Finished:
              Debug.Log("La pub a été diffusée correctement");
              Application.LoadLevel(chouchou);
              break;
          case ShowResult.Skipped:
              Debug.Log("The ad was skipped before reaching the end.");
              break;
          case ShowResult.Failed:
              Debug.LogError("The ad failed to be shown.");
              break;
      }
  }
	}

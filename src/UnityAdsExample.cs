/*
 * Shows a video ad at start for a random share of starts. Start decides whether the ad is wanted,
 * and Update keeps requesting it while it is pending. The result callback marks it done once it
 * finishes or is skipped.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdsExample : MonoBehaviour
{
	public bool allowStartingAds;

	public int chanceToAddOneIn = 4;

	private bool showedAds;

	void Start()
	{
		// Only a roll equal to chanceToAddOneIn, such as 4 with the default, leaves the ad
		// pending.
		if (RollSomeDices.rollDices (1, chanceToAddOneIn) < chanceToAddOneIn) {
			showedAds = true;
		}
	}

	void Update ()
	{
		if (allowStartingAds && !showedAds) {
			Debug.Log ("Show Starting Ad");
			ShowVideoAd ();
		}
	}

	// Load and Show Rewarded Ad
	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}

	// Load and Show Regular video
	public void ShowVideoAd()
	{
		if (Advertisement.IsReady ("video"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show ("video", options);
		}
	}

	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log ("The ad was successfully shown.");
			showedAds = true;
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			showedAds = true;
			break;
		// A failure leaves showedAds false, so Update asks again next frame.
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			break;
		}
	}
}

using System;
using System.IO;
using UnityEngine.Advertisements;
using Xunit;

public class UnityAdsExampleTests : IDisposable {

	TextWriter console = Console.Out;
	TextWriter errors = Console.Error;
	StringWriter log = new StringWriter ();
	UnityAdsExample ads = new UnityAdsExample { allowStartingAds = true, chanceToAddOneIn = 1 };

	public UnityAdsExampleTests () {
		Console.SetOut (log);
		Console.SetError (log);
		Example.message ("Start", ads);
	}

	public void Dispose () {
		Console.SetOut (console);
		Console.SetError (errors);
		Advertisement.result = ShowResult.Finished;
	}

	// What one frame logged.
	string frame () {
		// The buffer is cleared first, so the return value holds only this Update's output.
		log.GetStringBuilder ().Clear ();
		Example.message ("Update", ads);
		return log.ToString ();
	}

	[Fact]
	public void startingAdShowsOnTheFirstFrameOnly () {
		Assert.Contains ("Advertisement \"video\"", frame ());
		// A second frame that logs nothing shows the starting ad is not repeated.
		Assert.Equal ("", frame ());
	}

	[Fact]
	public void rewardedAdShowsRewardedVideo () {
		ads.ShowRewardedAd ();
		Assert.Contains ("Advertisement \"rewardedVideo\"", log.ToString ());
		Assert.Contains ("successfully shown", log.ToString ());
	}

	[Fact]
	public void failedStartingAdIsTriedAgainAndNoneWithoutAllowStartingAds () {
		Advertisement.result = ShowResult.Failed;
		Assert.Contains ("Advertisement \"video\"", frame ());
		// With a Failed result, the next frame shows the ad again.
		Assert.Contains ("Advertisement \"video\"", frame ());
		ads.allowStartingAds = false;
		// Once allowStartingAds is false, frames log nothing.
		Assert.Equal ("", frame ());
	}

}

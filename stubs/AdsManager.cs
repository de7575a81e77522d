// Stand-in for the game's ad manager (AdMob banners, Facebook interstitials): an ad service is not
// rebuilt here, so it shows nothing and only keeps what would be on screen, for the example and
// the tests to read.
public class AdsManager {
	public static AdsManager Instance { get; } = new AdsManager ();

	public bool largeBannerAtBottomLeft;
	public bool largeBannerAtBottomRight;
	public int facebookInterstitials;

	public void ShowAdmobLargeBannerAtBottomLeft () {
		largeBannerAtBottomLeft = true;
	}

	public void HideAdmobLargeBannerAtBottomLeft () {
		largeBannerAtBottomLeft = false;
	}

	public void ShowAdmobLargeBannerAtBottomRight () {
		largeBannerAtBottomRight = true;
	}

	public void HideAdmobLargeBannerAtBottomRight () {
		largeBannerAtBottomRight = false;
	}

	public void ShowFacebookInterstitial () {
		facebookInterstitials++;
	}
}

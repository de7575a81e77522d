/*
 * Tests the level picker scene through its button methods and its frames. Each test opens the
 * scene from chosen saved keys, then checks the padlocks, the static flags, the banners and
 * interstitial count in AdsManager, and when gameplay loads.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class helicopterlevelselectionTests {
	/// <summary>
	/// Every public static field of the script; the tests treat each one as a bool flag.
	/// </summary>
	static readonly FieldInfo[] flags = typeof (helicopterlevelselection).GetFields (BindingFlags.Public | BindingFlags.Static);

	static helicopterlevelselection Open (params string[] unlocked) {
		return Scene.Open<helicopterlevelselection> ("levelselectionhelicopter", unlocked);
	}

	// Finishing level N unlocks the next: "lh1".."lh9" for levels 2..10, "lh21".."lh29" for 12..20.
	static string UnlockKey (int level) {
		// For example, level 4 gives lh3 and level 14 gives lh23.
		return "lh" + (level <= 10 ? level - 1 : level + 9);
	}

	static string[] SetFlags () {
		return flags.Where (flag => (bool)flag.GetValue (null)).Select (flag => flag.Name).ToArray ();
	}

	[Fact]
	public void OpeningHidesBannersClearsFlagsAndLocksFollowTheirKeys () {
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
		foreach (var flag in flags)
			flag.SetValue (null, true);
		// Only the keys for the even levels 2 through 20 are set, so odd-numbered locks should
		// stay active and even ones hidden.
		var s = Open (Enumerable.Range (1, 10).Select (i => UnlockKey (2 * i)).ToArray ());
		Assert.False (AdsManager.Instance.largeBannerAtBottomLeft || AdsManager.Instance.largeBannerAtBottomRight);
		Assert.Empty (SetFlags ());
		foreach (var level in Enumerable.Range (2, 19).Where (level => level != 11)) {
			var padlock = (GameObject)typeof (helicopterlevelselection).GetField ("lock" + level).GetValue (s);
			Assert.True (padlock.activeInHierarchy == (level % 2 == 1), "lock" + level);
		}
	}

	[Fact]
	public void EachLevelShowsLoadingSetsItsFlagAndLoadsGameplayAfterItsDelay () {
		for (int level = 1; level <= 20; level++) {
			var s = Open ();
			s.loading.SetActive (false);
			typeof (helicopterlevelselection).GetMethod ("level" + level).Invoke (s, null);
			Assert.True (s.loading.activeInHierarchy);
			Assert.Equal (new[] { "lvl" + level }, SetFlags ());
			float waited = 0;
			// Quarter-second frames run until gameplayboat loads, capped at 5 seconds; heli must
			// stay false until then.
			while (Application.loadedLevelName != "gameplayboat" && waited < 5) {
				Assert.False (helicopterlevelselection.heli);
				s.RunFrame (0.25f);
				waited += 0.25f;
			}
			// Level 1 loads after six frames, 1.5 seconds, and every other level after ten, 2.5
			// seconds.
			Assert.Equal (level == 1 ? 1.5f : 2.5f, waited);
			Assert.True (helicopterlevelselection.heli);
		}
	}

	[Fact]
	public void AdsShowOnTheFrameAfterALevelClickOncePerClick () {
		var s = Open ();
		int before = AdsManager.Instance.facebookInterstitials;
		// The click alone adds no interstitial; after two frames the count has risen by exactly
		// one.
		s.level3 ();
		Assert.Equal (before, AdsManager.Instance.facebookInterstitials);
		s.RunFrame (0);
		Assert.True (AdsManager.Instance.largeBannerAtBottomLeft && AdsManager.Instance.largeBannerAtBottomRight);
		s.RunFrame (0);
		Assert.Equal (before + 1, AdsManager.Instance.facebookInterstitials);
		s.level4 ();
		s.RunFrame (0);
		Assert.Equal (before + 2, AdsManager.Instance.facebookInterstitials);
	}

	[Fact]
	public void ScenePanelsSwitchPanelsButtonsAndFlags () {
		var s = Open ();
		// Calling scene2 first checks that scene1 undoes its panel, button and flag.
		s.scene2 ();
		s.scene1 ();
		Assert.Equal (new[] { true, true, false, false }, Scene.Active (s.panel1, s.b1, s.panel2, s.b2));
		Assert.True (helicopterlevelselection.s1 && !helicopterlevelselection.s2);
		s.scene2 ();
		Assert.Equal (new[] { false, false, true, true }, Scene.Active (s.panel1, s.b1, s.panel2, s.b2));
		Assert.True (helicopterlevelselection.s2 && !helicopterlevelselection.s1);
	}

	[Fact]
	public void BackLoadsTheHelicopterCarousel () {
		Open ().back ();
		Assert.Equal ("helicopterselection", Application.loadedLevelName);
	}
}

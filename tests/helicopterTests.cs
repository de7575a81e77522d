/*
 * Tests the helicopter picker scene through its button methods. Each test opens the scene with
 * chosen saved keys, clicks, then compares the active objects, the static h flags and the scene
 * loaded next.
 */
using UnityEngine;
using Xunit;

public class helicopterTests {
	static helicopter Open (params string[] unlocked) {
		return Scene.Open<helicopter> ("helicopterselection", unlocked);
	}

	// car1, car2, car3, cl1, cl2, selectbtn, prebtn, nxtbtn
	static bool[] Carousel (helicopter s) {
		return Scene.Active (s.car1, s.car2, s.car3, s.cl1, s.cl2, s.selectbtn, s.prebtn, s.nxtbtn);
	}

	[Fact]
	public void OpeningHidesBannersClearsFlagsAndShowsCar1Alone () {
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
		AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
		// These are set beforehand so the assertion below shows that opening clears them.
		helicopter.h1 = helicopter.h2 = helicopter.h3 = true;
		var s = Open ();
		Assert.False (AdsManager.Instance.largeBannerAtBottomLeft || AdsManager.Instance.largeBannerAtBottomRight);
		Assert.False (helicopter.h1 || helicopter.h2 || helicopter.h3);
		Assert.Equal (new[] { true, false, false, false, true }, Scene.Active (s.car1, s.car2, s.car3, s.prebtn, s.nxtbtn));
	}

	[Fact]
	public void NextFollowsUh1ForCar2AndUh2ForCar3AndStopsAtCar3 () {
		// Only uh2 is set, so car2 shows with cl1 and no select button, while car3 shows select
		// and no cl2.
		var s = Open ("uh2");
		s.next ();
		Assert.Equal (new[] { false, true, false, true, false, false, true, true }, Carousel (s));
		s.next ();
		Assert.Equal (new[] { false, false, true, false, false, true, true, false }, Carousel (s));
		s.next ();
		Assert.Equal (new[] { false, false, true, false, false, true, true, false }, Carousel (s));
	}

	[Fact]
	public void PreviousFollowsUh1ForCar2AndStopsAtCar1 () {
		var s = Open ();
		s.next ();
		s.next ();
		// uh2 is set late, yet car2 still shows cl1, because only uh1 decides car2.
		PlayerPrefs.SetInt ("uh2", 1);
		s.previous ();
		Assert.Equal (new[] { false, true, false, true, false, false, true, true }, Carousel (s));
		s.previous ();
		Assert.Equal (new[] { true, false, false, false, false, true, false, true }, Carousel (s));
		s.previous ();
		Assert.Equal (new[] { true, false, false, false, false, true, false, true }, Carousel (s));
	}

	[Fact]
	public void SelectSetsTheVisibleHelicoptersFlagAloneAndLoadsTheLevelPicker () {
		// Each pass reopens the scene, which clears the h flags, so only the flag from this pass's
		// select can be true.
		for (int shown = 0; shown < 3; shown++) {
			var s = Open ();
			for (int i = 0; i < shown; i++)
				s.next ();
			s.select ();
			Assert.Equal (new[] { shown == 0, shown == 1, shown == 2 }, new[] { helicopter.h1, helicopter.h2, helicopter.h3 });
			Assert.Equal ("levelselectionhelicopter", Application.loadedLevelName);
		}
	}

	[Fact]
	public void BackLoadsCarMode () {
		Open ().back ();
		Assert.Equal ("carmode", Application.loadedLevelName);
	}

	[Fact]
	public void AdPanelOpensAndCrossClosesBothPanels () {
		var s = Open ();
		s.adpanel.SetActive (false);
		s.showadpanel ();
		Assert.True (s.adpanel.activeInHierarchy);
		s.cross ();
		Assert.Equal (new[] { false, false }, Scene.Active (s.adpanel, s.badnetpanel));
	}
}

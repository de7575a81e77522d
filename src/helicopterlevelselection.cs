/*
 * Runs the helicopter level-selection screen. Start clears the static level, scene and heli flags,
 * then hides each lock icon whose PlayerPrefs key is 1, so a missing key leaves it locked. A
 * levelN button sets its static lvlN flag, shows the loading panel, raises once so the next Update
 * shows interstitial and banner ads, and schedules load through Invoke, which opens the gameplay
 * scene. scene1 and scene2 switch between two panels and record which one is open in s1 and s2.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class helicopterlevelselection : MonoBehaviour {
	/// <summary>
	/// There is one static flag per level button, reset in Start; the matching levelN method sets
	/// it before the gameplay scene loads, so it can still be read after this component is gone.
	/// </summary>
	public static bool lvl1;
	public static bool lvl2;
	public static bool lvl3;
	public static bool lvl4;
	public static bool lvl5;
	public static bool lvl6;
	public static bool lvl7;
	public static bool lvl8;
	public static bool lvl9;
	public static bool lvl10;

	public static bool lvl11;
	public static bool lvl12;
	public static bool lvl13;
	public static bool lvl14;
	public static bool lvl15;
	public static bool lvl16;
	public static bool lvl17;
	public static bool lvl18;
	public static bool lvl19;
	public static bool lvl20;

	/// <summary>
	/// s1 and s2 record which panel is open, and scene1 and scene2 keep them opposite; heli is set
	/// by load.
	/// </summary>
	public static bool s1;
	public static bool s2;
	public static bool heli;
	/// <summary>
	/// There are no fields for levels 1 and 11, so Start never shows a lock for those two.
	/// </summary>
	public GameObject lock2;
	public GameObject lock3;
	public GameObject lock4;
	public GameObject lock5;
	public GameObject lock6;
	public GameObject lock7;
	public GameObject lock8;
	public GameObject lock9;
	public GameObject lock10;
	public GameObject lock12;
	public GameObject lock13;
	public GameObject lock14;
	public GameObject lock15;
	public GameObject lock16;
	public GameObject lock17;
	public GameObject lock18;
	public GameObject lock19;
	public GameObject lock20;
	/// <summary>
	/// A level button sets this and Update clears it on the next frame, so the ads are shown once
	/// per press rather than every frame.
	/// </summary>
	bool once;
	
	public GameObject panel1;
	public GameObject panel2;
	public GameObject b1;
	public GameObject b2;
	public GameObject loading;
	
	
	// Use this for initialization
	void Start () {
		{
			AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
			AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		}
		lvl1 = false;
		lvl2 = false;
		lvl3 = false;
		lvl4 = false;
		lvl5 = false;
		lvl6 = false;
		lvl7 = false;
		lvl8 = false;
		lvl9 = false;
		lvl10 = false;
		lvl11 = false;
		lvl12 = false;
		lvl13 = false;
		lvl14 = false;
		lvl15 = false;
		lvl16 = false;
		lvl17 = false;
		lvl18 = false;
		lvl19 = false;
		lvl20 = false;
		
		heli = false;
		s1 = false;
		s2 = false;
		// In the first panel, lockN reads key lh(N-1): once lh1 is 1, for example, lock2 is
		// hidden.
		if (PlayerPrefs.GetInt ("lh1") == 1) {
			lock2.SetActive (false);
		} else {
			lock2.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("lh2") == 1) {
			lock3.SetActive (false);
		}
		else {
			lock3.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("lh3") == 1) {
			lock4.SetActive (false);
		}
		else {
			lock4.SetActive (true);
			
		}if (PlayerPrefs.GetInt ("lh4") == 1) {
			lock5.SetActive (false);
		}
		else {
			lock5.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("lh5") == 1) {
			lock6.SetActive (false);
		}
		else {
			lock6.SetActive (true);
		}if (PlayerPrefs.GetInt ("lh6") == 1) {
			lock7.SetActive (false);
		}
		else {
			lock7.SetActive (true);
			
		}if (PlayerPrefs.GetInt ("lh7") == 1) {
			lock8.SetActive (false);
		}
		else {
			lock8.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("lh8") == 1) {
			lock9.SetActive (false);
		}
		else {
			lock9.SetActive (true);
		}if (PlayerPrefs.GetInt ("lh9") == 1) {
			lock10.SetActive (false);
		}
		else {
			lock10.SetActive (true);
			
		}
		// The second-panel keys jump to the twenties, so lock12 reads lh21, lock13 reads lh22, and
		// so on up to lock20 reading lh29.
		if (PlayerPrefs.GetInt ("lh21") == 1) {
			lock12.SetActive (false);
		}
		else {
			lock12.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("lh22") == 1) {
			lock13.SetActive (false);
		}
		else {
			
			lock13.SetActive (true);
		}if (PlayerPrefs.GetInt ("lh23") == 1) {
			lock14.SetActive (false);
		}
		else {
			lock14.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("lh24") == 1) {
			lock15.SetActive (false);
		}
		else {
			lock15.SetActive (true);
		}if (PlayerPrefs.GetInt ("lh25") == 1) {
			lock16.SetActive (false);
		}
		else {
			lock16.SetActive (true);
			
		}if (PlayerPrefs.GetInt ("lh26") == 1) {
			lock17.SetActive (false);
		}
		else {
			lock17.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("lh27") == 1) {
			lock18.SetActive (false);
		}
		else {
			lock18.SetActive (true);
		}if (PlayerPrefs.GetInt ("lh28") == 1) {
			lock19.SetActive (false);
		}
		else {
			lock19.SetActive (true);
			
		}
		if (PlayerPrefs.GetInt ("lh29") == 1) {
			lock20.SetActive (false);
		}
		else {
			lock20.SetActive (true);
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		// This runs in the frame after a level button press, while load is still waiting out its
		// Invoke delay.
		if (once) {

			AdsManager.Instance.ShowFacebookInterstitial ();
			AdsManager.Instance.ShowAdmobLargeBannerAtBottomLeft ();
			AdsManager.Instance.ShowAdmobLargeBannerAtBottomRight ();
			
			once = false;
		}
		
	}

	public void load()
	{
		
		// The levelN methods call this through Invoke, after the loading panel has been visible
		// for the delay.
		Application.LoadLevel ("gameplayboat");
		heli = true;
	}
	public void level1()
	{

		// level1 waits 1.5 seconds before load, and every other level waits 2.5 seconds.
		once = true;
		this.loading.SetActive (true);
		Invoke ("load",1.5f);
		// The flag is set after Invoke is scheduled, but load only runs after the delay, so the
		// flag is already true when the gameplay scene opens.
		lvl1 = true;
	}
	public void level2()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl2 = true;
	}
	public void level3()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl3 = true;
	}
	public void level4()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl4 = true;
	}
	public void level5()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl5 = true;
	}
	public void level6()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl6 = true;
	}
	public void level7()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl7 = true;
	}
	public void level8()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl8 = true;
	}
	public void level9()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl9 = true;
	}
	public void level10()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl10 = true;
	}

	public void level11()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl11 = true;
	}
	public void level12()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl12 = true;
	}
	public void level13()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl13 = true;
	}
	public void level14()
	{
		
		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl14 = true;
	}
	public void level15()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl15 = true;
	}
	public void level16()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl16 = true;
	}
	public void level17()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl17 = true;
	}
	public void level18()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl18 = true;
	}
	public void level19()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl19 = true;
	}
	public void level20()
	{

		once = true;
		this.loading.SetActive (true);
		Invoke ("load",2.5f);
		lvl20 = true;
	}

	
	public void scene1()
	{
		// Shows panel1 with its button b1 and hides the other pair; scene2 does the reverse, so
		// only one panel is shown.
		s1 = true;
		s2 = false;
		b1.SetActive (true);
		b2.SetActive (false);
		panel1.SetActive (true);
		panel2.SetActive (false);
	}
	public void scene2()
	{
		s2 = true;
		s1 = false;
		b1.SetActive (false);
		b2.SetActive (true);
		panel2.SetActive (true);
		panel1.SetActive (false);
	}

	public void back()
	{
		// Leaves without resetting the static flags; Start clears them the next time this scene
		// opens.
		Application.LoadLevel ("helicopterselection");
	}
}

/*
 * Runs a three-vehicle picker in which only one of car1, car2 and car3 is shown at a time. next
 * and previous step between them, toggling the arrow buttons, and show either a lock overlay or
 * the select button from a saved PlayerPrefs flag. select records the visible vehicle in a static
 * flag and loads the helicopter level-selection scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class helicopter : MonoBehaviour {
	/// <summary>
	/// These are static, so the choice survives the scene load in select; Start resets each to
	/// false, and select sets only the ones whose vehicle is active.
	/// </summary>
	public static bool h1;
	public static bool h2;
	public static bool h3;
	public GameObject car1;
	public GameObject nxtbtn;
	public GameObject prebtn;
	public GameObject car2;
	public GameObject car3;

	public GameObject badnetpanel;

	public GameObject  adpanel;
	public GameObject cl1;
	public GameObject cl2;
	public GameObject selectbtn;
	// Use this for initialization
	void Start () {
		{
			AdsManager.Instance.HideAdmobLargeBannerAtBottomLeft ();
			AdsManager.Instance.HideAdmobLargeBannerAtBottomRight ();
		}
		h1 = false;
		h2 = false;
		h3 = false;
		car1.SetActive (true);
		car2.SetActive (false);
		car3.SetActive (false);
		prebtn.SetActive (false);
		nxtbtn.SetActive (true);
	
	}
	
	// Update is called once per frame
	void Update () {


	
	}
	public void next()
	{


		// This branch moves from car1 to car2. PlayerPrefs.GetInt returns 0 for a missing key, so
		// until uh1 is saved as 1 the lock overlay shows and select stays hidden.
		if (car1.activeInHierarchy) {

			if(PlayerPrefs.GetInt("uh1") == 1)
			{
				cl1.SetActive(false);
				selectbtn.SetActive(true);
			}
			else
			{
				cl1.SetActive(true);
				selectbtn.SetActive(false);

			}
			car1.SetActive (false);
			car2.SetActive (true);
			cl2.SetActive(false);
			prebtn.SetActive (true);
			

		} else if (car2.activeInHierarchy) 
		{
			
			if(PlayerPrefs.GetInt("uh2") == 1)
			{
				cl2.SetActive(false);
				selectbtn.SetActive(true);
			}
			else
			{
				cl2.SetActive(true);
				selectbtn.SetActive(false);
				
			}
			
			
			
			
			cl1.SetActive(false);
			car2.SetActive (false);
			car3.SetActive (true);
			// car3 is the last entry, so the next button is hidden here and turned back on by
			// previous.
			nxtbtn.SetActive (false);
			prebtn.SetActive (true);
		}
	}
	public void previous()
	{


		if (car3.activeInHierarchy) 
		{
			

			if(PlayerPrefs.GetInt("uh1") == 1)
			{
				cl1.SetActive(false);
				selectbtn.SetActive(true);
			}
			else
			{
				cl1.SetActive(true);
				selectbtn.SetActive(false);
				
			}
			
			
			car3.SetActive (false);
			car2.SetActive (true);
			cl2.SetActive(false);

			nxtbtn.SetActive (true);
			prebtn.SetActive (true);


		}
		else if (car2.activeInHierarchy) 
		{


			// Back on car1, no PlayerPrefs check is made: select is shown and both lock overlays
			// are cleared.
			car2.SetActive (false);
			car1.SetActive (true);
			cl1.SetActive (false);
			cl2.SetActive (false);
			
			prebtn.SetActive (false);
				
			selectbtn.SetActive(true);
		}
	}
	public void select()
	{


		 if (car1.activeInHierarchy) {
			h1 = true;


		}
		 if (car2.activeInHierarchy) 
		{
			h2 = true;
			
			
		}
		 if (car3.activeInHierarchy) 
		{
			h3 = true;
			
			
		}
		Application.LoadLevel ("levelselectionhelicopter");
	}
	public void back()
	{
		Application.LoadLevel ("carmode");
	}
	public void showadpanel()
	{
		adpanel.SetActive (true);
	}
	public void cross()
	{
		adpanel.SetActive (false);
		badnetpanel.SetActive (false);

	}
}

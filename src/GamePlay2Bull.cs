/*
 * Runs a timed bull level in scenes 11 to 20. Start picks the kill target and hint text by scene
 * index, resets health to 10 and shows only the gameplay panel. Each frame, Update drains the
 * shared static health at a per-scene rate, fills the blood bar from it, and checks for failure
 * (health below zero) or success (target reached with health above zero). Either outcome turns the
 * camera to orbit mode and starts a coroutine that, after a delay, mutes UI audio, swaps NGUI
 * panels by alpha and disables the map and control objects. EnemyDeadDecrement is the only method
 * here that lowers the target, and the button handlers pause, resume, restart, advance or leave
 * the level.
 */
using UnityEngine;
using System.Collections;

public class GamePlay2Bull : MonoBehaviour {

	/// <summary>
	/// Camera whose camrotateAroundRagdoll and CamSmoothFollowPlayer components
	/// CamerarotateFunction toggles when the level ends.
	/// </summary>
	public GameObject LionMainCamera;
	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads; 10 is the
	/// full value the blood bar divides by.
	/// </summary>
	public static float palyerhealth;  
	/// <summary>
	/// fillAmount is set each frame to health / 10, so 10 fills the bar and 5 shows it half full.
	/// </summary>
	public UISprite playerBloodbar;
    /// <summary>
    /// While either flag is true, Update calls CamerarotateFunction every frame;
    /// waitForcameraRotateEnd clears both after 3 seconds.
    /// </summary>
    public bool LevelFailed = false;
	public bool LevelComplete = false;
	public UILabel EnemyesLabel;
	/// <summary>
	/// Kills still needed, set per scene in Start; scenes outside 11 to 20 keep the inspector
	/// value.
	/// </summary>
	public int TotalEnmyes;

	/// <summary>
	/// True at start; while it stays true, Update keeps the hint panel visible.
	/// </summary>
	public bool ShowHintPanel;
	public UILabel HintLabel;

	/// <summary>
	/// Enabled during play and on resume, disabled on pause and at each level end, together with
	/// Controlfreak.
	/// </summary>
	public GameObject KGFMAPSystemOBJ;
	public GameObject Controlfreak;

	/// <summary>
	/// 0 while the level runs, 1 once it has ended by failure or success; Start resets it.
	/// </summary>
	int LevelEndLatch;

	// Use this for initialization
	void Start () 
	{
		// Each scene from 11 to 20 sets its own target, and scenes come in pairs sharing a count:
		// 2, 2, 3, 3, 4, 4, 5, 5, 8, 8.
		if (Application.loadedLevel == 11)
		{ 
		 TotalEnmyes = 2;
         HintLabel.text = " Kill 2 Humains for Complete the Current level  ";
		}

		if (Application.loadedLevel == 12)
		{
			TotalEnmyes = 2;
			HintLabel.text = "Kill 2 Humains for Complete the Current level ";
		}	 

		if (Application.loadedLevel == 13)
		{
			TotalEnmyes = 3;
			HintLabel.text = "Kill 3 Humains for Complete the Current level ";
		}

		if (Application.loadedLevel == 14)
		{
			TotalEnmyes = 3;
			HintLabel.text = "Kill 3 Humains for Complete the Current level ";
		}

		if (Application.loadedLevel == 15)
		{
			TotalEnmyes = 4;
			HintLabel.text = "Kill 4 Humains for Complete the Current level";
		}

		if (Application.loadedLevel == 16)
		{
			TotalEnmyes = 4;
			HintLabel.text = "Kill 4 Humains for Complete the Current level";
		}

		if (Application.loadedLevel == 17)
		{
			TotalEnmyes = 5;
			HintLabel.text = "Kill 5 Humains for Complete the Current level";
		}

		if (Application.loadedLevel == 18)
		{
			TotalEnmyes = 5;
			HintLabel.text = "Kill 5 Humains for Complete the Current level";
		}

		if (Application.loadedLevel == 19)
		{
			TotalEnmyes = 8;
			HintLabel.text = "Kill 8 Humains for Complete the Current level ";
		}

		if (Application.loadedLevel == 20)
		{
			TotalEnmyes = 8;
			HintLabel.text = "Kill 8 Humains for Complete the Current level ";
		}
		
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);

        
		// Concatenating with an empty string turns the int into the label text.
		EnemyesLabel.text = TotalEnmyes + "";
		// Health must be reset on each load because a static field would otherwise carry the
		// previous level's value.
		palyerhealth = 10;
		LevelFailed = false;
		LevelComplete = false;
		// Pause sets the time scale to 0 and level ends set it to 0.3, and the time scale stays as
		// set across scene loads, so it is restored to 1 here.
		Time.timeScale = 1;

		KGFMAPSystemOBJ.SetActive (true);
		Controlfreak.SetActive (true);

		ShowHintPanel = true;
		LevelEndLatch = 0;
		
		// Panels are found by name and shown or hidden through alpha; here gameplay is visible and
		// every overlay is hidden.
		GameObject.Find ("GamePlayPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("LaveledFailed").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("PausedPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LaveledSuccess").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CloudeHintPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
	
	}
	
	// Update is called once per frame
	void Update () 
	 {  
		  // Health drains per second of scaled time at a rate set by scene: at 0.2 the 10 points
		  // last 50 seconds, at 0.1 they last 100, at 0.08 125, and at 0.07 about 143.
		  if (Application.loadedLevel == 11)
		      palyerhealth -= Time.deltaTime * 0.2f;

		  if (Application.loadedLevel == 12)
		      palyerhealth -= Time.deltaTime * 0.2f;

		  if (Application.loadedLevel == 13)
		      palyerhealth -= Time.deltaTime * 0.2f;

		  if (Application.loadedLevel == 14)
			 palyerhealth -= Time.deltaTime * 0.2f;

		 if (Application.loadedLevel == 15)
			 palyerhealth -= Time.deltaTime * 0.1f;

		  if (Application.loadedLevel == 16)
			 palyerhealth -= Time.deltaTime * 0.1f;
		     
		  if (Application.loadedLevel == 17)
			palyerhealth -= Time.deltaTime * 0.10f;


		   if (Application.loadedLevel == 18)
			  palyerhealth -= Time.deltaTime * 0.07f;

		    if (Application.loadedLevel == 19)
			  palyerhealth -= Time.deltaTime * 0.07f;

		    if (Application.loadedLevel == 20)
			  palyerhealth -= Time.deltaTime * 0.08f;
         
		   // Maps the 0 to 10 health range onto the bar's 0 to 1 fill.
		   playerBloodbar.fillAmount = palyerhealth / 10;

		// LevelEndLatch is set to 1 once: the fail branch sets it so the fail coroutine starts once,
		// not every frame. Each level also sets it on success, which keeps this
		// branch from firing after a win.
		if(palyerhealth<0 &&LevelEndLatch==0)
        {
			// At 0.3 the fail coroutine's 2-second WaitForSeconds, which counts scaled time, lasts
			// about 6.7 real seconds.
			Time.timeScale = 0.3f;
			GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
			

			StartCoroutine( waitForLevelFailed());
  
			 // Setting LevelFailed makes Update start the camera orbit from this frame on.
			 LevelFailed = true;
			LevelEndLatch = 1;
        }

		if (LevelFailed || LevelComplete)
		{
			CamerarotateFunction ();
		}

		// Success needs the target reached and health above zero, so a level whose health already
		// dropped below zero can't also succeed; health of exactly 0 triggers neither branch.
		if (Application.loadedLevel == 11 && (TotalEnmyes <= 0) && palyerhealth > 0)
			     {
			     StartCoroutine(waitForLevelSuccessfull());

			// In scenes 11 and 12 the 1-second success wait then lasts about 3.3 real seconds.
			Time.timeScale = 0.3f;

			                   // Because of the latch, LevelComplete is set only on the first
			                   // success frame, and not at all once the level has failed.
			                   if (LevelEndLatch == 0)
			                   {
			                       LevelComplete = true;
			                       LevelEndLatch = 1;
			                   }
			
			    EnemyesLabel.text = TotalEnmyes + "0";

				// GetInt returns 0 for a missing key, so the first win stores the scene index
				// under this level's key and later wins leave it as it is.
				if (PlayerPrefs.GetInt("PPEleven") < 11)
				{
					PlayerPrefs.SetInt("PPEleven", 11);
				}
				
			 }   


		if (Application.loadedLevel == 12 && ( TotalEnmyes <= 0) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			
			Time.timeScale = 0.3f;
					
					if (LevelEndLatch == 0)
					{
						LevelComplete = true;
						LevelEndLatch = 1;
					}

			EnemyesLabel.text = TotalEnmyes +"0";

			if (PlayerPrefs.GetInt("PPTwelve") < 12)
			{
				PlayerPrefs.SetInt("PPTwelve", 12);
			}

		}

		if (Application.loadedLevel == 13 && (TotalEnmyes <= 0 ) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
        
			if (PlayerPrefs.GetInt("PPThirteen") < 13)
			{
				PlayerPrefs.SetInt("PPThirteen", 13);
			}
		}

		if (Application.loadedLevel == 14 && (TotalEnmyes <= 0) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
			if (PlayerPrefs.GetInt("PPFourteen") < 14)
			{
				PlayerPrefs.SetInt("PPFourteen", 14);
			}

		}

		if (Application.loadedLevel == 15 && (TotalEnmyes <= 0) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
			if (PlayerPrefs.GetInt("PPFifteen") < 15)
			{
				PlayerPrefs.SetInt("PPFifteen", 15);
			}
		
		}

		if (Application.loadedLevel == 16 && (TotalEnmyes <= 0) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
			if (PlayerPrefs.GetInt("PPSixteen") < 16)
			{
				PlayerPrefs.SetInt("PPSixteen", 16);
			}



		}

		if (Application.loadedLevel == 17 && (TotalEnmyes <= 0) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
			if (PlayerPrefs.GetInt("PPSeventeen") < 17)
			{
				PlayerPrefs.SetInt("PPSeventeen", 17);
			}

		}

		if (Application.loadedLevel == 18 && (TotalEnmyes <= 0) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
			if (PlayerPrefs.GetInt("PPEighteen") < 18)
			{
				PlayerPrefs.SetInt("PPEighteen", 18);
			}

		}

		if (Application.loadedLevel == 19 && (TotalEnmyes <= 0) && palyerhealth > 0)
		{
			StartCoroutine(waitForLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
			if (PlayerPrefs.GetInt("PPNinteen") < 19)
			{
				PlayerPrefs.SetInt("PPNinteen", 19);
			}

		}

		if (Application.loadedLevel == 20 && (TotalEnmyes <= 0) && palyerhealth > 0)
		{
			// Scene 20 is the last level here, so it runs the coroutine that shows the coming-soon
			// panel instead of the success panel.
			StartCoroutine(waitForLastLevelSuccessfull());
			if (LevelEndLatch == 0)
			{
				LevelComplete = true;
				LevelEndLatch = 1;
			}
			EnemyesLabel.text = TotalEnmyes + "0";
			if (PlayerPrefs.GetInt("PPTwenty") < 20)
			{
				PlayerPrefs.SetInt("PPTwenty", 20);
			}

		}


// The hint panel stays visible until waitforHintPanelShow hides it and clears the flag after 6
// seconds of scaled time.
if (ShowHintPanel){
	GameObject.Find ("CloudeHintPanel").GetComponent<UIPanel> ().alpha = 1;
	StartCoroutine (waitforHintPanelShow ());
		}
	}

	/// <summary>
	/// Hands the camera from following the player to orbiting; nothing shown switches it back, and
	/// only the end flags are cleared later.
	/// </summary>
	public void CamerarotateFunction()
      {
		LionMainCamera.GetComponent<camrotateAroundRagdoll> ().enabled = true;
		LionMainCamera.GetComponent<CamSmoothFollowPlayer> ().enabled = false;
		StartCoroutine (waitForcameraRotateEnd());
	  }

	IEnumerator waitForcameraRotateEnd()
           {
		// Clearing both flags stops Update from calling CamerarotateFunction again.
		yield return new WaitForSeconds(3);
            LevelFailed = false;
           LevelComplete = false;
	  }

	/// <summary>
	/// Calls the interstitial right away, then after 2 seconds of scaled time mutes UI audio, shows
	/// the failed panel and disables the map and controls.
	/// </summary>
	IEnumerator waitForLevelFailed()
          {
			admobnew.showinerstial();
		  	yield return new WaitForSeconds(2);
		    SoundOff();
		
		GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;

		KGFMAPSystemOBJ.SetActive (false);
		Controlfreak.SetActive (false);


	    }
	
   /// <summary>
   /// Follows the failure sequence but waits 1 second and shows the success panel.
   /// </summary>
   IEnumerator waitForLevelSuccessfull()
        {
			admobnew.showinerstial();
			

		yield return new WaitForSeconds(1);

		SoundOff();
		
		GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 1;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;

		KGFMAPSystemOBJ.SetActive (false);
		Controlfreak.SetActive (false);

	  }	
	
	
	
	 /// <summary>
	 /// Waits 3 seconds, then shows the coming-soon panel and hides the success panel.
	 /// </summary>
	 IEnumerator waitForLastLevelSuccessfull()
	{
		admobnew.showinerstial();
		yield return new WaitForSeconds(3);

		SoundOff();
		GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 1;
		
		KGFMAPSystemOBJ.SetActive (false);
		Controlfreak.SetActive (false);
		
	}



	/// <summary>
	/// The count is not clamped, so extra calls push it below zero, which still meets the success
	/// check.
	/// </summary>
	public void EnemyDeadDecrement()
	{
		TotalEnmyes --;
		EnemyesLabel.text = TotalEnmyes + "";
	}

	public void PauseButton()
	{
		// At a time scale of 0, deltaTime is 0, so health stops draining and every scaled
		// WaitForSeconds stalls until ResumeButton restores 1.
		Time.timeScale = 0;
       SoundOff();

		GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 1;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;

		KGFMAPSystemOBJ.SetActive (false);
		Controlfreak.SetActive (false);
		admobnew.showinerstial();
	}

	/// <summary>
	/// Undoes PauseButton: time scale back to 1, audio unmuted, gameplay panel shown, map and
	/// controls re-enabled, then requests a Chartboost interstitial and loads an AdController
	/// display ad.
	/// </summary>
	public void ResumeButton()
	{
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);

		Time.timeScale = 1;
        SoundOn();
       
        GameObject.Find("GamePlayPanel").GetComponent<UIPanel>().alpha = 1;
		GameObject.Find("PausedPanel").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledFailed").GetComponent<UIPanel>().alpha = 0;
        GameObject.Find("LaveledSuccess").GetComponent<UIPanel>().alpha = 0;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0;
		KGFMAPSystemOBJ.SetActive (true);
		Controlfreak.SetActive (true);
		AdController.initAdWithSectionId("YOUR_AD_SECTION_ID",AdController.TYPE_DISPLAY);
		AdController.loadAd ();
	}

	public void MainmenuButton()
	{
		// Returns to scene 0.
		Application.LoadLevel(0);
		admobnew.showinerstial();
	}

	public void RestartButton()
	{
		admobnew.showinerstial();

		 // The time scale is reset before reloading because a pause or an end sequence may have
		 // changed it; the reload then runs Start, which resets health, target, flags and panels.
		 Time.timeScale = 1;
         Application.LoadLevel(Application.loadedLevel);
		
	}

	public void NextButton()
	{
		 admobnew.showinerstial();
         // Relies on the next level having the next build index.
         Application.LoadLevel(Application.loadedLevel + 1);
	}

	public void RateButton()
	{
		// Opens a store page through a market URI; Icon1 to Icon6 below each open a different one.
		Application.OpenURL("market://details?id=com.gartera.dev.angrystreetbullrevenge");
	}

	public void Icon1()
	{
		Application.OpenURL ("market://details?id=com.gartera.dev.draggonwarriorattack");
	}

	public void Icon2()
	{
		Application.OpenURL ("market://details?id=com.gartera.dev.lonesniperarmyshooterwinter");
	}
	public void Icon3()
	{
		Application.OpenURL ("market://details?id=com.gartera.dev.bankrobbery.crime.scene");
	
	}

	public void Icon4()
	{
		Application.OpenURL ("market://details?id=com.gartera.dev.jail.breakout.prison&hl=en");
	}

	public void Icon5()
	{
		Application.OpenURL ("market://details?id=com.gartera.dev.elitecommandosnipermission");
	}

	public void Icon6()
	{
		Application.OpenURL ("market://details?id=com.gartera.dev.crocodileattacksim");
	}

	IEnumerator waitforHintPanelShow()
	{
		// Counted in scaled time, so a pause stops this timer too.
		yield return new WaitForSeconds(6);
		GameObject.Find ("CloudeHintPanel").GetComponent<UIPanel> ().alpha = 0;
		ShowHintPanel = false;

	}

	/// <summary>
	/// Unmutes the AudioSource on the NGUICamera object; only ResumeButton calls it here, while
	/// pause and each level end call SoundOff.
	/// </summary>
	public void SoundOn()
	{
		GameObject.Find ("NGUICamera").GetComponent<AudioSource>().mute = false;
	}
    
	public void SoundOff()
	{
		GameObject.Find ("NGUICamera").GetComponent<AudioSource>().mute = true;
	}

}

/*
 * Drives the main menu screen, in which six NGUI panels looked up by name are shown or hidden by
 * setting UIPanel.alpha. After Start and after each public handler, exactly one of the six has
 * alpha 1. Start restores the menu layout, requests a Chartboost interstitial and hides level
 * entries according to values saved in PlayerPrefs. The navigation handlers move between the main,
 * mode, HumainMode, BullMode and coming-soon panels and animate the buttons and logo with NGUI
 * tweens. Each LevelN handler loads build scene N and shows the loading panel. Several handlers
 * also call admobnew.showinerstial.
 */
using UnityEngine.UI;
using UnityEngine;
using ChartboostSDK;

public class MainMenu : MonoBehaviour
{
	public static int selectLiontexture;
	/// <summary>
	/// Entries are deactivated in Start when their PlayerPrefs key holds its expected value. Start
	/// indexes levels[0] through levels[17] unconditionally whenever a key matches, so the array
	/// needs at least 18 assigned elements.
	/// </summary>
	public GameObject[] levels;
	/// <summary>
	/// Only indices 0 and 1 are touched. They are deactivated together with levels[8] and
	/// levels[16], under the PPNine and PPEighteen keys.
	/// </summary>
	public GameObject[] levels13;
	/// <summary>
	/// PlayButton, FB, RateTween and MoreTween must each carry a TweenPosition component. Every
	/// navigation handler fetches that component with GetComponent and calls it directly, so a
	/// missing component raises a NullReferenceException.
	/// </summary>
	public GameObject PlayButton;
	public GameObject FB;
	public GameObject RateTween;
	public GameObject MoreTween;
	/// <summary>
	/// Must carry a TweenScale rather than a TweenPosition. It is always animated in the same
	/// direction as the four button tweens.
	/// </summary>
	public GameObject GameLogo;
	/// <summary>
	/// Runs once when the menu scene starts, so returning to this scene from a level resets the
	/// menu to its main panel. It also hides completed entries again, because the scene is rebuilt
	/// and its objects start active.
	/// </summary>
	void Start()
	{
		// Caches an interstitial and then asks to show it at the default location. BullMode
		// repeats the same pair.
		Chartboost.cacheInterstitial(CBLocation.Default);
		Chartboost.showInterstitial(CBLocation.Default);	
		// Forward is the resting direction for the menu layout. Only Play runs these tweens in
		// reverse.
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		// GameObject.Find searches by name on every call and only finds active objects. Hiding a
		// panel through alpha rather than SetActive therefore keeps it findable by later handlers.
		// A renamed or inactive panel makes this chain throw.
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;

		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run no entry is hidden.
		// Each key must hold its own number to take effect; for example, PPFive must be 5 to hide
		// levels[4], and any other stored value leaves it active.
		if (PlayerPrefs.GetInt ("PPOne") == 1) {
			levels[0].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPTwo")==2)
		{
			levels[1].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPThree")==3)
		{
			levels[2].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPFour")==4)
		{
			levels[3].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPFive")==5)
		{
			levels[4].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPSix")==6)
		{
			levels[5].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPSeven")==7)
		{
			levels[6].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPEight")==8)
		{
			levels[7].SetActive(false);
		}
		// This key hides two objects: the regular entry levels[8] and the first levels13 entry.
		if(PlayerPrefs.GetInt("PPNine")==9)
		{
			levels[8].SetActive(false);
			levels13[0].SetActive(false);
		}
		// From here the array index is the key number minus two. PPEleven == 11 hides levels[9],
		// and so on up to PPNinteen == 19 hiding levels[17]. No key is checked for the value 10.
		if(PlayerPrefs.GetInt("PPEleven")==11)
		{
			levels[9].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPTwelve")==12)
		{
			levels[10].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPThirteen")==13)
		{
			levels[11].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPFourteen")==14)
		{
			levels[12].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPFifteen")==15)
		{
			levels[13].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPSixteen")==16)
		{
			levels[14].SetActive(false);
		}
		if(PlayerPrefs.GetInt("PPSeventeen")==17)
		{
			levels[15].SetActive(false);
		}
		// Like PPNine, this key also hides an entry in levels13, here index 1.
		if(PlayerPrefs.GetInt("PPEighteen")==18)
		{
			levels[16].SetActive(false);
			levels13[1].SetActive(false);
		}
		// The key is spelled PPNinteen, and a value written under any other spelling is not seen
		// here.
		if(PlayerPrefs.GetInt("PPNinteen")==19)
		{
			levels[17].SetActive(false);
		}
		
	}
	void Update(){
	}
	/// <summary>
	/// Plays the five tweens in reverse while ModePanel appears. It is the only handler that does
	/// so; the mode, coming-soon and back handlers all play them forward again.
	/// </summary>
	public void Play(){
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		PlayButton.GetComponent<TweenPosition>().PlayReverse();
		FB.GetComponent<TweenPosition>().PlayReverse();
		RateTween.GetComponent<TweenPosition>().PlayReverse();
		MoreTween.GetComponent<TweenPosition>().PlayReverse();
		GameLogo.GetComponent<TweenScale>().PlayReverse();
	}
	/// <summary>
	/// Rate, More and Facebook each pass a fixed address to Application.OpenURL, which hands it to
	/// the device. The first two use a store-app scheme, which only opens where a store app handles
	/// it.
	/// </summary>
	public void Rate(){
		Application.OpenURL ("market://details?id=com.example.angrystreetbullrevenge");
	}
	public void More(){
		Application.OpenURL ("market://search?q=pub:example+studio");
	}
	public void Facebook(){
		Application.OpenURL ("https://www.facebook.com/examplestudio/");
	}
	/// <summary>
	/// Shows the HumainMode panel and plays the tweens forward, which undoes the reverse run
	/// started by Play.
	/// </summary>
	public void HumainMode(){
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		
	}
	/// <summary>
	/// Same panel and tween changes as HumainMode, followed by the same Chartboost cache-and-show
	/// pair that Start uses.
	/// </summary>
	public void BullMode(){
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		Chartboost.cacheInterstitial(CBLocation.Default);
		Chartboost.showInterstitial(CBLocation.Default);
	}
	/// <summary>
	/// Makes CommingSoonPanel the only visible panel and returns the tweens to their forward state.
	/// It has no ad call.
	/// </summary>
	public void CommingSoon(){
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 1f;
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
	}
	/// <summary>
	/// Returns from ModePanel to the main panel, then calls admobnew.showinerstial after the switch
	/// has been applied.
	/// </summary>
	public void ModesBackButton(){
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		admobnew.showinerstial();
	}
	/// <summary>
	/// Returns from either mode-specific panel to ModePanel. Unlike Play, which also shows
	/// ModePanel, it plays the tweens forward, so the buttons and logo end at their forward
	/// positions on this route.
	/// </summary>
	public void HumainBullModesBackButton(){
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		admobnew.showinerstial();
	}
	/// <summary>
	/// Each LevelN handler passes N to Application.LoadLevel as a build index and then makes
	/// LoadingPanel the only visible panel. The level handlers leave the tweens untouched.
	/// </summary>
	public void Level1() {
		Application.LoadLevel (1);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level2() {
		Application.LoadLevel (2);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level3() {
		Application.LoadLevel (3);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		// Level3 adds an admobnew.showinerstial call after the panel switch. Level6, Level9,
		// Level14, Level18 and Level20 do the same, and the other level handlers do not.
		admobnew.showinerstial();
	}
	public void Level4() {
		Application.LoadLevel (4);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level5() {
		Application.LoadLevel (5);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level6() {
		Application.LoadLevel (6);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		admobnew.showinerstial();
	}
	public void Level7() {
		Application.LoadLevel (7);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level8() {
		Application.LoadLevel (8);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level9() {
		Application.LoadLevel (9);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		admobnew.showinerstial();
	}
	public void Level10() {
		Application.LoadLevel (10);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	/// <summary>
	/// Sets the same six alpha values as the other level handlers, only in a different order, so
	/// the visible result is identical.
	/// </summary>
	public void Level11() {
		Application.LoadLevel (11);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level12() {
		Application.LoadLevel (12);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level13() {
		Application.LoadLevel (13);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level14() {
		Application.LoadLevel (14);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		admobnew.showinerstial();
	}
	public void Level15() {
		Application.LoadLevel (15);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level16() {
		Application.LoadLevel (16);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level17() {
		Application.LoadLevel (17);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	public void Level18() {
		Application.LoadLevel (18);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		admobnew.showinerstial();
	}
	public void Level19() {
		Application.LoadLevel (19);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
	}
	/// <summary>
	/// Loads build index 20, the highest used here, so the build settings need at least 21 scenes
	/// for every level handler to resolve.
	/// </summary>
	public void Level20() {
		Application.LoadLevel (20);
		GameObject.Find("MainMenuPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("HumainMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("BullMode").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("LoadingPanel").GetComponent<UIPanel>().alpha = 1f;
		GameObject.Find("CommingSoonPanel").GetComponent<UIPanel>().alpha = 0f;
		GameObject.Find("ModePanel").GetComponent<UIPanel>().alpha = 0f;
		admobnew.showinerstial();
	}		
	
	
}

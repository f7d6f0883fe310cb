/*
 * Drives the main menu: it switches between the menu, level-selection, quit-confirm and sound
 * panels, opens store and share links, and starts a level. Level buttons are enabled from the
 * stored "levels" count, both in Start and again every frame. Picking a level stores it in the
 * static level field and shows the loading panel. It then requests an interstitial ad and loads
 * the gameplay scene three seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Collections.Generic;

public class menuscript : MonoBehaviour {
	public static int level;
	public GameObject menu,levelselection,loading,quit,soundon,soundoff;
	void Start () {

		unlockedLevels = PlayerPrefs.GetInt("levels",0);

		// Enables buttons 0 through the stored count inclusive, so with "levels" at 2 three
		// buttons open; the list needs at least count plus one entries or indexing throws.
		for(int i=0; i<=unlockedLevels; i++)
		{
			LevelsToUnlock[i].GetComponent<Button>().interactable=true;
		}


		// A stored value of 200 opens straight into level selection, and writing 100 keeps that
		// from repeating on the next Start.
		if(PlayerPrefs.GetInt("completed",0)==200){
			menu.SetActive(false);
			levelselection.SetActive(true);
			PlayerPrefs.SetInt("completed",100);
		}

		AdsManager.Instance.ShowSmartBannerAtTop ();
	}
	private int unlockedLevels;
	public List<GameObject> LevelsToUnlock = new List<GameObject>();
	// Update is called once per frame
	void Update () {
		// Repeating the read each frame lets levels unlocked after Start become clickable without
		// reloading the scene.
		unlockedLevels = PlayerPrefs.GetInt("levels",0);

		for(int i=0; i<=unlockedLevels; i++)
		{
			LevelsToUnlock[i].GetComponent<Button>().interactable=true;
		}
	}

	public void play(){
		menu.SetActive(false);
		levelselection.SetActive(true);
	
	}

	public void back(){
		menu.SetActive(true);
		levelselection.SetActive(false);
	}

	public void more()
	{
		
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Obvetra+tech");
	}
	public void likeus()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.obvetra.galaxy.farming.tractor");
	}
	public void share()
	{
		SocialNetworks.ShareURL("Galaxy Farming Tractor Racing Sim 2019 : ","https://play.google.com/store/apps/details?id=com.obvetra.galaxy.farming.tractor");
	}



	public void quitbg()
	{
		quit.SetActive(true);
	}
	public void yes()
	{
		Application.Quit();
	}
	public void no()
	{
		quit.SetActive(false);
	}

	public void soundOnbtn()
	{
		
		soundon.SetActive (false);
		soundoff.SetActive (true);
		AudioListener.volume = 0;
	}

	public void soundOffbtn()
	{
		soundon.SetActive (true);
		soundoff.SetActive (false);
		AudioListener.volume = 1;
	
	}

	  
	// selecte map
	public void levelselc(int levelnum)
	{
		
		// Kept static so the value outlives this menu object when the scene changes.
		level = levelnum;
		loading.SetActive (true);
		// Invoke finds the method by its name string, so renaming levelload silently stops the
		// load.
		Invoke ("levelload", 3f);


		AdsManager.Instance.ShowInterstitial ();


	}

	public void levelload()
	{
		Application.LoadLevelAsync("gameplay");
	}



}

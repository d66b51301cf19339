/*
 * Runs a crocodile select screen. Next and Prev step CurrentIndex between 1 and 5 and tween the
 * matching models in and out, Select checks the saved "totalscore" against that crocodile's price,
 * and Continue stores the choice and loads the Loading scene. Clicks are read in Update, directly
 * and through InputActions, only on the frame the left button goes down, by testing each
 * GUITexture's screen rect. Start must run first because it records the crocodiles' start spots
 * and the store textures' scene positions, which later tweens return to. A failed price check
 * shows a warning for one second, after which DestroyTheText slides the store textures in and the
 * select controls out; the store's home button slides the store back.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Character select screen. CurrentIndex runs 1 to 5 and picks which crocodile is on show; each
/// has a walk-in spot, an exit spot and a saved start spot, and indexes 2 to 5 carry a score price.
/// </summary>
public class SelectMe : MonoBehaviour {

	//possition of ui
	public GUITexture NextButton;
	public GUITexture PrevButton;  
	public GUITexture ContinueBtn;
	public GUITexture Back;
	public GUITexture TotalScoreTexture;
	// end ui
	
	
	//new options
	public Transform Pos1;
	public Transform Pos2;
	public Transform Pos3;
	public Transform Pos4;
	public Transform Pos5;
	
	
	
	
	public Transform Target;
	
	public Camera MyCamera;
	
	/// <summary>
	/// Static, so the pick stays set after a scene load; it holds "Croc1" to "Croc5" once Continue
	/// accepts.
	/// </summary>
	public static string SelectedCroc;
	
	private int  CurrentIndex;
	
	public GameObject dino1;
	public GameObject dino2;
	public GameObject dino3;
	public GameObject dino4;
	public GameObject dino5;
	//correct position for the walk move
	public Vector3 dino1pos;
	public Vector3 dino2pos;
	public Vector3 dino3pos;
	public Vector3 dinopos4;
	public Vector3 dinopos5;
	//out possitions
	public Vector3 dino1outpos;
	public Vector3 dino2outpos;
	public Vector3 dino3outpos;
	public Vector3 dino4outpos;
	public Vector3 dino5outpos;
	//animators
	public GameObject dinoanim1;
	public GameObject dinoanim2;
	public GameObject dinoanim3;
	public GameObject dinoanim4;
	public GameObject dinoanim5;
	//back possition
	public Vector3 dinobackpos;
	
	
	
	public GUIText TotalScoreText;
	
	
	public GUITexture Select;
	public GUITexture Selected;
	public GUITexture NotEnoufghCoins;
	public GUITexture Dino2Coins;
	public GUITexture Dino3Coins;
	public GUITexture Dino4Coins;
	public GUITexture Dino5Coins;
	
	public bool Dino1bool;
	public bool TempDino1;
	public bool TempDino2;
	public bool TempDino3;
	public bool TempDino4;	
	public bool TempDino5;	
	
	
	
	private bool NextActive;
	private bool PrevActive;
	private bool playonce;
	
	
	
	
	
	//store variables	
	public GameObject Storeobject;
	
	/// <summary>
	/// Store textures start where the scene places them and slide in only from DestroyTheText.
	/// </summary>
	public GUITexture HomeStore;
	public GUITexture NoAdds;
	public GUITexture UnlockCrocs;
	public GUITexture UnlockCnL;
	public GUITexture Buy1;
	public GUITexture Buy2;
	public GUITexture Buy3;
	public GUITexture TitleStore;
	
	
	
	/// <summary>
	/// Scene positions of the store textures, taken in Start before any tween; the HomeStore press
	/// slides them back here.
	/// </summary>
	private Vector2 HomeStorePrePos;
	private Vector2 NoAddsPrePos;
	private Vector2 UnlockCrocsPrePos;
	private Vector2 UnlockCnLPrePos;
	private Vector2 TitleStorePrePos;
	private Vector2 Buy1PrePos;
	private Vector2 Buy2PrePos;
	private Vector2 Buy3PrePos;
	
	
	/// <summary>
	/// Viewport targets run 0 to 1 on each axis. DestroyTheText slides the store textures onto the
	/// ones inside that range. It moves Back, Prev, Next, Select and Continue to the ones with an x
	/// or y outside it, so those five leave the screen.
	/// </summary>
	private Vector2 SoundSetPos = new Vector2(0.1f,0.06f);
	private Vector2 HomeStorePos = new Vector2(0.05f,0.8f);
	private Vector2 NoAddsPos = new Vector2(0.1f, 0.3f);
	private Vector2 UnlockCrocsPos = new Vector2(0.4f, 0.3f);
	private Vector2 UnlockCnLPos = new Vector2(0.7f, 0.3f);
	private Vector2 TitleStorePos = new Vector2(0.3f,0.3f);
	private Vector2 Buy1Pos = new Vector2(0.125f, 0.12f);
	private Vector2 Buy2Pos = new Vector2(0.425f, 0.12f);
	private Vector2 Buy3Pos = new Vector2(0.725f, 0.12f);
	private Vector2 Backpos = new Vector2(-0.5f,0.82f);
	private Vector2 Nextpos = new Vector2(1.5f,0.82f);	
	private Vector2 Prevpos = new Vector2(-0.4f,0.82f);	
	private Vector2 Coinspos = new Vector2(-0.4f,0.82f);	
	private Vector2 Selectpos = new Vector2(-0.4f,0.82f);	
	private Vector2 Playpos = new Vector2(0.04f,-1.82f);	
	
	
	
	
	public GUITexture SelectDino;
	
	
	//buildtexture Variables
	
	float buildTexPageWidth = 1280f;
	/// <summary>
	/// Reference layout size in pixels; GuiTextureSizer scales every texture by the screen's ratio
	/// to it.
	/// </summary>
	float buildTexPageHeight = 800f;
	private int countBit;
	
	

	
	
	/// <summary>
	/// World positions of the five crocodiles as placed in the scene, recorded in Start;
	/// MoveDinoBack snaps a crocodile back here before it walks in again.
	/// </summary>
	private Vector3 actualDino1Pos ;
	
	private Vector3 actualDino2Pos ;
	private Vector3 actualDino3Pos ;
	private Vector3 actualDino4Pos ;
	private Vector3 actualDino5Pos ;

	
	// Use this for initialization
	void  Start (){
	
		// The ad call is skipped when Instance is null or destroyed, since Unity objects test
		// false then.
		if (OBMENOAdsManager.Instance)
		{
			OBMENOAdsManager.Instance.ShowAd(GameState.MENU);
		}	
		//store the position of dinos at start so that they move to the position and then move to back positions
		
		actualDino1Pos = dino1.transform.position;
		actualDino2Pos = dino2.transform.position;
		actualDino3Pos = dino3.transform.position;
		actualDino4Pos = dino4.transform.position;
		actualDino5Pos = dino5.transform.position;
		
		
		
		// store scale
		
		GuiTextureSizer(HomeStore,84,84);
		GuiTextureSizer(NoAdds,233,338);
		GuiTextureSizer(UnlockCnL,233,338);
		GuiTextureSizer(TitleStore,512,306);
		GuiTextureSizer(UnlockCrocs,233,338);
		GuiTextureSizer(Buy1,183,82);
		GuiTextureSizer(Buy2,183,82);
		GuiTextureSizer(Buy3,183,82);
		GuiTextureSizer(SelectDino,352.8f,51.6f);
		
		
		
		// Stored as Vector2, which drops z. The sizing above changes only pixelInset, not the
		// transform, so these still hold the scene positions.
		HomeStorePrePos = HomeStore.transform.position;  
		NoAddsPrePos = NoAdds.transform.position;  
		UnlockCnLPrePos = UnlockCnL.transform.position;  
		TitleStorePrePos = TitleStore.transform.position;  
		UnlockCrocsPrePos = UnlockCrocs.transform.position;  
		Buy1PrePos = Buy1.transform.position;  
		Buy2PrePos = Buy2.transform.position;  
		Buy3PrePos = Buy3.transform.position;  
		
		
		// Next and Prev start open. Each press shuts its button, and ResetNext and ResetPrev open it
		// again 2 seconds later. This stops a second press while a walk tween is still running.
		NextActive = true;
		PrevActive = true;
		
		// The screen opens with crocodile 1 on show.
		CurrentIndex = 1;
		
		TempDino1 = false;
		TempDino2 = false;
		TempDino3 = false;
		TempDino4 = false;
		
		// All overlays start hidden; CoinsDelay later decides which price tag is on show.
		Select.gameObject.SetActive(false);
		Selected.gameObject.SetActive(false);
		NotEnoufghCoins.gameObject.SetActive(false);
			
		Dino2Coins.gameObject.SetActive(false);		
		Dino3Coins.gameObject.SetActive (false);
		Dino4Coins.gameObject.SetActive(false);
		Dino5Coins.gameObject.SetActive(false);
		

		// PlayerPrefs.GetInt gives 0 when the key was never saved. The font size follows screen
		// width: 1280 pixels give 32.
		TotalScoreText.text = PlayerPrefs.GetInt("totalscore").ToString();
		TotalScoreText.fontSize = Screen.width / 40;
		//automtic scaling
		
		GuiTextureSizer(NextButton,83,84);
		GuiTextureSizer(PrevButton,83,84);
		GuiTextureSizer(ContinueBtn,256,57);
		GuiTextureSizer(Back,64,64);
		GuiTextureSizer(TotalScoreTexture,169,39);
		GuiTextureSizer(Dino2Coins,256,57);
		GuiTextureSizer(Dino3Coins,256,57);
		GuiTextureSizer(Dino4Coins,256,57);
		GuiTextureSizer(Dino5Coins,256,57);
		GuiTextureSizer(NotEnoufghCoins,256,57);
		GuiTextureSizer(Select,256,57);
		
	}
	
	
 
	void Update () {
		
			
		// Update handles the back button and then every button through InputActions. A back press
		// here also stores "Menu" under "ComeFrom" for the next scene to read.
		if(Back.GetScreenRect().Contains(Input.mousePosition))
		{		
			if(Input.GetMouseButtonDown(0))
			{	
				PlayerPrefs.SetString("ComeFrom","Menu");
				Application.LoadLevel("Menu");
			}	
		} 	//back button
		InputActions();
		
	}
 
 	/// <summary>
 	/// Zeroes countBit; it is invoked 0.45 seconds after each Next or Prev press.
 	/// </summary>
 	void InvokeBitcount()
	{
		countBit = 0;			
	}
 
 	/// <summary>
 	/// The button tests are separate ifs, not else-ifs, so rects that overlap would each act on the
 	/// same click.
 	/// </summary>
 	void InputActions()
 	{
 		if(Input.GetMouseButtonDown(0))
 		{
					 		
	 		 
	 		// The guard keeps CurrentIndex at most 5. The index rises before MoveDino runs, so
	 		// MoveDino sees the crocodile to bring in. For example, from 2 the index becomes 3,
	 		// croc 3 walks to dino3pos and croc 2 walks to dino2outpos.
	 		if((NextButton.GetScreenRect().Contains(Input.mousePosition)) && NextActive && CurrentIndex < 5) 
	 		{
	 				AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip,GameObject.FindWithTag("MainCamera").transform.position);
					CurrentIndex++;
					MoveDino();			
					TempDino1 = false;
					// Hiding Selected means Continue won't accept the new crocodile until Select
					// is pressed again.
					Selected.gameObject.SetActive(false);
					// CoinsDelay reads CurrentIndex only when it fires, 2 seconds from now, so it
					// uses whatever index is current then.
					Invoke("CoinsDelay",2);
					NextActive = false;
					Invoke("ResetNext",2);
					playonce = false;
					Debug.Log("the bool value is"+playonce);
					Invoke("InvokeBitcount",0.45f);
					
	 		}
	 			 		
	 		// The guard keeps CurrentIndex at least 1. The index drops before MoveDinoBack, which
	 		// then brings that lower crocodile back in.
	 		if((PrevButton.GetScreenRect().Contains(Input.mousePosition)) && PrevActive && CurrentIndex > 1) 
	 		{
	 				AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip,GameObject.FindWithTag("MainCamera").transform.position);
					CurrentIndex = CurrentIndex - 1;
					Debug.Log("current index in prev button"+ CurrentIndex);
					MoveDinoBack();				
					TempDino1 = false;
					Selected.gameObject.SetActive(false);
					Invoke("CoinsDelay",2);
					PrevActive = false;
					Invoke("ResetPrev",2);
					playonce = false;
					Invoke("InvokeBitcount",0.45f);
	 		}
					 			 		
	 		
	 	  // The sound plays on any press here, whether or not a branch below passes. Each branch
	 	  // needs its index, a score of at least that crocodile's price (greater than 24999 means
	 	  // 25000 or more), and Selected showing.
	 	  if(ContinueBtn.GetScreenRect().Contains(Input.mousePosition)) 
	 	 {
	 	 	print ("Continue btn");
	 	 	AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip,GameObject.FindWithTag("MainCamera").transform.position);
	 	 	
	 	 	 	if(CurrentIndex == 1 && Selected.gameObject.activeInHierarchy)
	 	 		{
	 	 			SelectedCroc = "Croc1";
	 	 			Loading.LevelToGo = "LevelSelection";
    				Application.LoadLevel("Loading");
	 	 		}
		 	 	
		 	 	if(CurrentIndex == 2 && PlayerPrefs.GetInt("totalscore")>24999 && Selected.gameObject.activeInHierarchy)
	 	 		{
	 	 			SelectedCroc = "Croc2";
	 	 			Debug.Log("crocodile 2 is selected");
					Loading.LevelToGo = "LevelSelection";
    				Application.LoadLevel("Loading");
    				 PlayerPrefs.SetInt("totalscore", PlayerPrefs.GetInt("totalscore") -25000 );
	 	 		}
	 	  
		 		if(CurrentIndex == 3 && PlayerPrefs.GetInt("totalscore")> 49999 && Selected.gameObject.activeInHierarchy)
	 	 		{
	 	 			SelectedCroc = "Croc3";
	 	 			Debug.Log("crocodile 5 is selected");
					Loading.LevelToGo = "LevelSelection";
    				Application.LoadLevel("Loading");
    				PlayerPrefs.SetInt("totalscore", PlayerPrefs.GetInt("totalscore") -25000 );
	 	 		}
	 	 		
	 	 		if(CurrentIndex == 4 && PlayerPrefs.GetInt("totalscore")> 99999 && Selected.gameObject.activeInHierarchy )
	 	 		{
	 	 			SelectedCroc = "Croc4";
	 	 			Debug.Log("crocodile 5 is selected");
					Loading.LevelToGo = "LevelSelection";
    				Application.LoadLevel("Loading");
    				PlayerPrefs.SetInt("totalscore", PlayerPrefs.GetInt("totalscore") -25000 );
	 	 		}
	 	 		
	 	 		if(CurrentIndex == 5 &&  PlayerPrefs.GetInt("totalscore")> 124999 && Selected.gameObject.activeInHierarchy)
	 	 		{
	 	 			SelectedCroc = "Croc5";
	 	 			Debug.Log("crocodile 5 is selected");
					Loading.LevelToGo = "LevelSelection";
    				Application.LoadLevel("Loading");
    				PlayerPrefs.SetInt("totalscore", PlayerPrefs.GetInt("totalscore") -25000 );
	 	 		}
	 	 		
			
		 
	 	 } //continue btn
	 		
	 		// Plays the button sound and loads Menu; the Back test in Update also acts on this
	 		// same click.
	 		if(Back.GetScreenRect().Contains(Input.mousePosition))
		{		
			AudioSource.PlayClipAtPoint(Resources.Load("Button") as AudioClip,GameObject.FindWithTag("MainCamera").transform.position);
			Application.LoadLevel("Menu");
			
		} 	//back button
 		
 		
 		
 		// Shows the short-of-points warning for the crocodile on show. DestroyTheText hides it
 		// again one second later. When the score is not short, the crocodile is chosen: Selected shows.
 		if(Select.GetScreenRect().Contains(Input.mousePosition))
	 	 {
	 	 	
	 	 	// Prices are 25000 for index 2, 50000 for 3, 100000 for 4 and 125000 for 5; index 1
	 	 	// has none. For example, a score of 30000 on index 3 is below 50000, so the warning
	 	 	// shows and DestroyTheText starts.
	 	 	if(CurrentIndex == 2 && PlayerPrefs.GetInt("totalscore")<25000)
	 	 	{
	 	 		NotEnoufghCoins.gameObject.SetActive(true);
	 	 		StartCoroutine( DestroyTheText());
	 	 	}
	 	 	
	 	 	if(CurrentIndex == 3 && PlayerPrefs.GetInt("totalscore") <50000)
	 	 	{
	 	 		
	 	 		NotEnoufghCoins.gameObject.SetActive(true);
	 	 		StartCoroutine( DestroyTheText());
	 	 	}
	 	 	
	 	 	if(CurrentIndex == 4 && PlayerPrefs.GetInt("totalscore") < 100000)
	 	 	{
	 	 		
	 	 		NotEnoufghCoins.gameObject.SetActive(true);
	 	 		StartCoroutine( DestroyTheText());
	 	 	}
	 	 	
	 	 	if(CurrentIndex == 5 && PlayerPrefs.GetInt("totalscore")<125000)
	 	 	{
	 	 		
	 	 		NotEnoufghCoins.gameObject.SetActive(true);
	 	 		StartCoroutine( DestroyTheText());
	 	 	}
	 	 	
	 	 	// The warning is active as soon as SetActive runs, so a failed check above leaves
	 	 	// Selected hidden. On index 1, or with enough points, Selected shows unless a warning
	 	 	// from an earlier press is still up.
	 	 	if(!NotEnoufghCoins.gameObject.activeInHierarchy)
	 	 	{
	 	 		Selected.gameObject.SetActive(true);
	 	 	}
	 	 } //Select haveNot enough coins
	 	 // Slides the eight store textures back to the scene positions saved in Start, over 1.9
	 	 // seconds after a 0.1 second delay with spring easing.
	 	 if(HomeStore.GetScreenRect().Contains(Input.mousePosition))
		{	
	 	 	Debug.Log("clicked on the store back button");
	 		iTween.MoveTo (HomeStore.gameObject, iTween.Hash(
		 			"x", HomeStorePrePos.x ,
	 			"y", HomeStorePrePos.y,
		   		"time" , 1.9,  
		 			"delay", 0.1,"easetype", "spring"));
	 		
			iTween.MoveTo (NoAdds.gameObject, iTween.Hash(
		 			"x", NoAddsPrePos.x ,
	 			"y", NoAddsPrePos.y,	
		  		"time" , 1.9, 
		 			"delay", 0.1,"easetype", "spring"));
		 	
	 		iTween.MoveTo (UnlockCnL.gameObject, iTween.Hash(
			 	"x", UnlockCnLPrePos.x ,
	 			"y", UnlockCnLPrePos.y, 
		 		"time" , 1.9, 
		 			"delay", 0.1,"easetype", "spring"));
	 		
	 		iTween.MoveTo (TitleStore.gameObject, iTween.Hash(
			 	"x", TitleStorePrePos.x ,	
	 			"y", TitleStorePrePos.y, 
	 				"time" , 1.9, 
		 			"delay", 0.1,"easetype", "spring"));
		 	
	 		iTween.MoveTo (UnlockCrocs.gameObject, iTween.Hash(
			 	"x", UnlockCrocsPrePos.x ,
	 			"y", UnlockCrocsPrePos.y, 
		  		"time" , 1.9, 
		 			"delay", 0.1,"easetype", "spring"));
		 	
	 		
	 		iTween.MoveTo (Buy1.gameObject, iTween.Hash(
			 	"x", Buy1PrePos.x ,	
	 			"y", Buy1PrePos.y, 
		  		"time" , 1.9, 
		 			"delay", 0.1,"easetype", "spring"));
		 	
	 		 iTween.MoveTo (Buy2.gameObject, iTween.Hash(
			 	"x", Buy2PrePos.x ,	
	 			"y", Buy2PrePos.y, 
		   		"time" , 1.9, 
		 			"delay", 0.1,"easetype", "spring"));
		 	
	 		iTween.MoveTo (Buy3.gameObject, iTween.Hash(
				"x", Buy3PrePos.x ,
	 			"y", Buy3PrePos.y, 
		  		"time" , 1.9, 
		 			"delay", 0.1,"easetype", "spring"));   
		}
 
 	}	
 }
 
 	/// <summary>
 	/// Shows the price tag only for the current index and hides the other three. If the saved score
 	/// already meets that index's threshold, the tag is hidden again at once. Index 1 has no tag
 	/// and hides crocodile 2's, the one a Prev press back to it can leave up.
 	/// </summary>
 	void CoinsDelay()
	{
	
		 Debug.Log("coins text is destroyed");
		 
		 	if(CurrentIndex == 1)
	 	 	{
	 	 		Dino2Coins.gameObject.SetActive(false);
	 	 	}
	 	 	
		 	if(CurrentIndex == 2)
	 	 	{
	 	 		Dino2Coins.gameObject.SetActive(true);
	 	 		Dino3Coins.gameObject.SetActive(false);
	 	 		Dino4Coins.gameObject.SetActive(false);
	 	 		Dino5Coins.gameObject.SetActive(false);
	 	 		
	 	 		// The greater-than-24999 test matches the 25000 price in the Select check, so the
	 	 		// tag stays up only when the player is short. For example, a score of 25000 shows
	 	 		// the tag and hides it at once.
	 	 		if(PlayerPrefs.GetInt("totalscore")>24999 )
	 	 		{
	 	 			Dino2Coins.gameObject.SetActive(false);
	 	 		}
	 	 	}
	 	 	
	 	 	if(CurrentIndex == 3)
	 	 	{
	 	 		 	TempDino2 = false;
	 	 		Dino2Coins.gameObject.SetActive(false);
	 	 		Dino3Coins.gameObject.SetActive(true);
	 	 		Dino4Coins.gameObject.SetActive(false);
	 	 		Dino5Coins.gameObject.SetActive(false);
	 	 		
	 	 		if(PlayerPrefs.GetInt("totalscore")>49999 )
	 	 		{
	 	 			Dino3Coins.gameObject.SetActive(false);
	 	 		}
	 	 	}
	 	 	
	 	 	if(CurrentIndex == 4)
	 	 	{
	 	 		 	TempDino3 = false;
	 	 		Dino2Coins.gameObject.SetActive(false);
	 	 		Dino3Coins.gameObject.SetActive(false);
	 	 		Dino4Coins.gameObject.SetActive(true);
	 	 		Dino5Coins.gameObject.SetActive(false);
	 	 		if(PlayerPrefs.GetInt("totalscore")> 99999)
	 	 		{
	 	 			Dino4Coins.gameObject.SetActive(false);
	 	 		}
	 	 	}
	 	 	
	 	 	if(CurrentIndex == 5)
	 	 	{
	 	 		 	TempDino4 = false;
	 	 		Dino2Coins.gameObject.SetActive(false);
	 	 		Dino3Coins.gameObject.SetActive(false);
	 	 		Dino4Coins.gameObject.SetActive(false);
	 	 		Dino5Coins.gameObject.SetActive(true);
	 	 		if(PlayerPrefs.GetInt("totalscore") >124999)
	 	 		{
	 	 			Dino5Coins.gameObject.SetActive(false);
	 	 		}
	 	 	}
	}
	
	/// <summary>
	/// Runs as a coroutine, started once for each failed Select press, so repeated presses queue
	/// overlapping runs. After one second it hides the warning. It then starts the tweens: store
	/// textures slide to their on-screen targets over 1.9 seconds, and the five select controls
	/// leave in 0.2 seconds.
	/// </summary>
	IEnumerator DestroyTheText()
	{
		yield return new WaitForSeconds(1);
		Debug.Log("coins text is destroyed");	
		NotEnoufghCoins.gameObject.SetActive(false);
	
	iTween.MoveTo (HomeStore.gameObject, iTween.Hash("x", HomeStorePos.x ,"y", HomeStorePos.y,	"time" , 1.9,  "delay", 0.1,"easetype", "spring"));
	iTween.MoveTo (NoAdds.gameObject, iTween.Hash("x", NoAddsPos.x ,"y", NoAddsPos.y,	"time" , 1.9, "delay", 0.1,"easetype", "spring"));
	iTween.MoveTo (UnlockCnL.gameObject, iTween.Hash("x", UnlockCnLPos.x ,"y", UnlockCnLPos.y, "time" , 1.9, "delay", 0.1,"easetype", "spring"));
	iTween.MoveTo (TitleStore.gameObject, iTween.Hash( "x", TitleStorePos.x ,	"y", TitleStorePos.y, "time" , 1.9, "delay", 0.1,"easetype", "spring"));	
	iTween.MoveTo (UnlockCrocs.gameObject, iTween.Hash("x", UnlockCrocsPos.x ,	"y", UnlockCrocsPos.y, "time" , 1.9, "delay", 0.1,"easetype", "spring"));
	iTween.MoveTo (Buy1.gameObject, iTween.Hash("x", Buy1Pos.x ,	"y", Buy1Pos.y, 	"time" , 1.9, "delay", 0.1,"easetype", "spring"));
	iTween.MoveTo (Buy2.gameObject, iTween.Hash("x", Buy2Pos.x ,"y", Buy2Pos.y, "time" , 1.9, "delay", 0.1,"easetype", "spring"));
	iTween.MoveTo (Buy3.gameObject, iTween.Hash("x", Buy3Pos.x ,	"y", Buy3Pos.y, "time" , 1.9, "delay", 0.1,"easetype", "spring"));   
	
	 
	 	iTween.MoveTo (Back.gameObject, iTween.Hash("x", Backpos.x ,	"y", Backpos.y, "time" , 0.2, "delay", 0.1,"easetype", "spring"));
	 	iTween.MoveTo (PrevButton.gameObject, iTween.Hash("x", Prevpos.x ,	"y", Prevpos.y, "time" , 0.2, "delay", 0.1,"easetype", "spring"));
	 	iTween.MoveTo (NextButton.gameObject, iTween.Hash("x", Nextpos.x ,	"y", Nextpos.y, "time" , 0.2, "delay", 0.1,"easetype", "spring"));
	 	iTween.MoveTo (Select.gameObject, iTween.Hash("x", Selectpos.x ,	"y", Selectpos.y, "time" , 0.2, "delay", 0.1,"easetype", "spring"));   
	 	iTween.MoveTo (ContinueBtn.gameObject, iTween.Hash("x", Playpos.x,	"y", Playpos.y, "time" , 0.2, "delay", 0.1,"easetype", "spring"));   
	 	
	 	Dino2Coins.enabled = false;
	
	}
	
	/// <summary>
	/// Sets the pixel rect to the reference size scaled by screen size over the 1280 by 800 layout,
	/// with zero offset from the transform position. For example, 83 by 84 on a 1920 by 1080 screen
	/// gives 124.5 by 113.4 pixels.
	/// </summary>
	void  GuiTextureSizer ( GUITexture guiTexture,   float textureWidth,   float textureHeight)
	{
		guiTexture.pixelInset = new Rect(0,0,Screen.width * (textureWidth/buildTexPageWidth), Screen.height * (textureHeight/buildTexPageHeight));
		
	}
	
	
	/// <summary>
	/// Called after Next has raised CurrentIndex. The crocodile at the new index tweens to its
	/// walk-in spot while the one before it tweens to its exit spot. Both run over 3 seconds after
	/// a 0.2 second delay with easeInOutQuint.
	/// </summary>
	void MoveDino()
	 {
	 	if(CurrentIndex == 1)
	 	{
	 		Debug.Log("current pos is 1");
	 		
			iTween.MoveTo(dino1.gameObject, iTween.Hash("x", dino1pos.x,"y", dino1pos.y,"z",dino1pos.z, "islocal" , true, "time", 3, "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
				
	 		
	 	} //current pos 1
	 	
	 	if(CurrentIndex == 2)
	 	{
	 		Debug.Log("current pos is 1");
	 		iTween.MoveTo(dino2.gameObject, iTween.Hash("x", dino2pos.x, "y", dino2pos.y,"z",dino2pos.z,   "islocal" , true, "time", 3,  "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
			iTween.MoveTo(dino1.gameObject, iTween.Hash("x", dino1outpos.x,"y", dino1outpos.y,"z",dino1outpos.z, "islocal" , true, "time", 3, "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 		 				
	 		
	 	} //current pos 2
	 	
	 	if (CurrentIndex == 3)
	 	{
	 		Debug.Log("current pos is 1");
	 		 			iTween.MoveTo(dino3.gameObject, iTween.Hash("x", dino3pos.x, "y", dino3pos.y,"z",dino3pos.z, "islocal" , true, "time", 3,  "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
			iTween.MoveTo(dino2.gameObject, iTween.Hash("x", dino2outpos.x,"y", dino2outpos.y,"z",dino2outpos.z,"islocal" , true, "time", 3,  "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 				
	 		
	 	} //current pos 3
	 	
	 	if(CurrentIndex == 4)
	 	{
	 		Debug.Log("current pos is 1");
	 		
	 		 		   iTween.MoveTo(dino4.gameObject, iTween.Hash("x", dinopos4.x, "y", dinopos4.y,"z",dinopos4.z,  "islocal" , true, "time", 3, "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
			iTween.MoveTo(dino3.gameObject, iTween.Hash("x", dino3outpos.x,"y", dino3outpos.y,"z",dino3outpos.z, "islocal" , true, "time", 3, "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 		 		  
	 	} //current pos 4
	 	
	 	if(CurrentIndex == 5)
	 	{
	 		Debug.Log("current pos is 1");
	 		
	 		iTween.MoveTo(dino5.gameObject, iTween.Hash("x", dinopos5.x, "y", dinopos5.y,"z",dinopos5.z,"islocal" , true, "time", 3,   "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 		iTween.MoveTo(dino4.gameObject, iTween.Hash("x", dino4outpos.x,"y", dino4outpos.y,"z",dino4outpos.z,"islocal" , true, "time", 3,  "delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 		
	 		
	 	} //current pos 5
	 	
	 	
	 }
	 
	
	/// <summary>
	/// Called after Prev has lowered CurrentIndex, so the index is 1 to 4 here. The crocodile at
	/// the new index was sent to its exit spot by an earlier Next press, since the index only moves
	/// by one. It is snapped to its start spot, plays run, and walks to its walk-in spot, while the
	/// crocodile above it walks to its own exit spot.
	/// </summary>
	void MoveDinoBack()
	 {
	 
		 	if(CurrentIndex == 4)
	 		{
	 			Debug.Log("current pos is 1");
	 			// The run clip and the snap happen before the tween is set up, so the walk begins
	 			// from the start spot with the clip already playing.
	 			dinoanim4.animation.Play("run");
	 			dino4.transform.position = actualDino4Pos;
	 			iTween.MoveTo(dino4.gameObject, iTween.Hash(
								"x", dinopos4.x, 
								"y", dinopos4.y,
					   			"z",dinopos4.z, 
								"islocal" , true,  
								"time", 3   ,
								"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
				iTween.MoveTo(dino5.gameObject, iTween.Hash(
								"x", dino5outpos.x,
				 				"y", dino5outpos.y,
				   				"z",dino5outpos.z,
								"islocal" , true, 
								"time", 3  ,
								"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 		
	 	} //current pos 4
	 	 	
	 	 	if(CurrentIndex == 3)
	 		{
	 			dino3.transform.position = actualDino3Pos;
	 			dinoanim3.animation.Play("run");
			 	Debug.Log("current pos is 1");		
		 		// Going from 3 to 2 then 2 to 1 repeats this pattern: croc 2 returns to
		 		// actualDino2Pos and walks to dino2pos while croc 3 heads to dino3outpos, and so
		 		// on down.
		 		iTween.MoveTo(dino3.gameObject, iTween.Hash(
								"x", dino3pos.x,
								"y", dino3pos.y,
				 				"z",dino3pos.z, 
				 				"islocal" , true, 
								"time", 3   ,
								"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
		 		
		 		iTween.MoveTo(dino4.gameObject, iTween.Hash(
								"x", dino4outpos.x,
				 				"y", dino4outpos.y,
				 				"z",dino4outpos.z,
								"islocal" , true, 
								"time", 3   ,
								"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 						
	 		
	 	}	//current pos 3
	 	
	 	if(CurrentIndex == 2)
	 	{
	 		dinoanim2.animation.Play("run");
	 		dino2.transform.position = actualDino2Pos;
	 		Debug.Log("current pos is 1");
	 		iTween.MoveTo(dino2.gameObject, iTween.Hash(
					"x", dino2pos.x, 
					"y", dino2pos.y,
		   			"z",dino2pos.z, 
					"islocal" , true, 
					"time", 3   ,
					"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
			
			iTween.MoveTo(dino3.gameObject, iTween.Hash(
					"x", dino3outpos.x,
		 			"y", dino3outpos.y,
		 			"z",dino3outpos.z,
					"islocal" , true, 
					"time", 3   ,
					"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
				
	 		
	 	} //current pos 2
	 		
	 		if(CurrentIndex == 1)
	 	{
	 		dinoanim1.animation.Play("run");
	 		dino1.transform.position = actualDino1Pos;
	 		Debug.Log("current pos is 1");
	 		iTween.MoveTo(dino1.gameObject, iTween.Hash(
			"x", dino1pos.x, 
			"y", dino1pos.y,
	  		"z",dino1pos.z, 
			"islocal" , true, 
			"time", 3   ,
			"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 		
	 		iTween.MoveTo(dino2.gameObject, iTween.Hash(
					"x", dino2outpos.x,
		 			"y", dino2outpos.y,
		 			"z",dino2outpos.z,
					"islocal" , true, 
					"time", 3   ,
					"delay", 0.2,"easetype",iTween.EaseType.easeInOutQuint));
	 				
	 		
	 	} //current pos 1
	 	
	 	
	 }
	 
	/// <summary>
	/// Invoked 2 seconds after a Next press so that Next is accepted again.
	/// </summary>
	void ResetNext()
	 {
	 	NextActive = true;
	 }
	 
	 /// <summary>
	 /// Invoked 2 seconds after a Prev press so that Prev is accepted again.
	 /// </summary>
	 void ResetPrev()
	 {
	 	PrevActive = true;
	 }
	 	 
}

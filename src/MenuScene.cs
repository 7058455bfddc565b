/*
 * Draws the main menu with immediate-mode GUI laid out in a fixed 480x800 design space and scaled
 * to the real screen. Button presses load scenes, open a store page, set a rate flag or flip the
 * sound volumes. Start finds the sound controller once, and every handler then sends it messages
 * by method name, so one must exist in the scene. The static flags keep their values across scene
 * loads.
 */
using UnityEngine;

public class MenuScene : MonoBehaviour 
{
	public static bool	AllowAdd = false;
	/// <summary>
	/// All Rect coordinates in OnGUI use this design space, not screen pixels.
	/// </summary>
	private float		originalWidth = 480;  // define here the original resolution
	private float		originalHeight = 800; // you used to create the GUI contents 
	private Vector3		scale;
	public static bool	isPlayingBtn = false;
	public static int sceneChange;


	public StartUpSoundController_Script startUpSoundController;

	public GUISkin mySkin;
	public GUISkin LoadingSkin;
	public AudioClip clickSoundClip;
	public AudioSource clickSound;
	public bool click = false;
	public static bool RateUs=false;
	void Start () 
	{
		if (sceneChange == 1) {
			sceneChange = 0;
		}
		startUpSoundController = (StartUpSoundController_Script)FindObjectOfType(typeof(StartUpSoundController_Script));
		RateUs = false;



		// PlayerPrefs.GetInt returns 0 for a missing key, so this branch runs only on first
		// launch: it stores 1 and raises both volumes once.
		if (PlayerPrefs.GetInt("sound") == 0) 
		{
			PlayerPrefs.SetInt("sound",1);
			print ("First time Call");
			startUpSoundController.SendMessage("soundVolumeInc");
			startUpSoundController.SendMessage("FXVolumeInc");
		}
		startUpSoundController.SendMessage("setMainMenuBGMusic");



	}

	void  Update (){
		if(Input.GetKeyDown(KeyCode.Escape))
			Application.Quit();
			
	}

	void OnGUI () 
	{
		// For a 1080x1920 screen the scale is 2.25 by 2.4, so the play button at (100,600) lands
		// at (225,1440).
		scale.x = Screen.width/originalWidth;
		scale.y = Screen.height/originalHeight;
		scale.z = 1;
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		GUI.skin = mySkin;
		// now draw your GUI controls as usual, just make sure your values are scaled to fit the original resolution
		
		GUI.Box(new Rect(0, 0, originalWidth , originalHeight ),"");
		// While RateUs is true no menu buttons are drawn; Start clears it when the scene loads
		// again.
		if (RateUs==false) 
		{
			if (GUI.Button(new Rect(100,600, 271, 74) ,"")) 
			{
				sceneChange = 1;
				AllowAdd = true;
				startUpSoundController.SendMessage("playButtonSound");
				Application.LoadLevel("Select_Scene");
				Debug.Log("alex Clicked on play Button");
			}
			if(GUI.Button(new Rect(20,originalHeight-480, 83, 83) , "",GUI.skin.GetStyle("HighScore") ))
			{
				AllowAdd = true;
				startUpSoundController.SendMessage("playButtonSound");
				Application.LoadLevel("HighScore");
			}		
			
			if(GUI.Button(new Rect(370,originalHeight-205, 83, 83) , "",GUI.skin.GetStyle("Rate") ))
			{
				startUpSoundController.SendMessage("playButtonSound");
				RateUs=true;
			}
			if(GUI.Button(new Rect(20,originalHeight-196, 83, 68) , "",GUI.skin.GetStyle("MoreGame") ))
			{
				startUpSoundController.SendMessage("playButtonSound");
				Application.OpenURL("https://play.google.com/store/apps/developer?id=SAMPLESTUDIO");
			}
			// Comparing Toggle's result with isPlayingBtn catches only a change, so the volume
			// messages fire once per flip rather than every OnGUI call.
			if (GUI.Toggle(new Rect(143,originalHeight-87, 83, 83), isPlayingBtn,"")) {
				if(isPlayingBtn==false){
					isPlayingBtn = true;
					startUpSoundController.SendMessage("playButtonSound");
					startUpSoundController.SendMessage("soundVolumeDec");
					startUpSoundController.SendMessage("FXVolumeDec");
				}

			} else if (isPlayingBtn) {
				isPlayingBtn = false;
				startUpSoundController.SendMessage("playButtonSound");
				startUpSoundController.SendMessage("soundVolumeInc");
				startUpSoundController.SendMessage("FXVolumeInc");
			}
		}
		// After the play button sets sceneChange, a full-screen loading-skin box covers the menu.
		if (sceneChange == 1)
		{
			GUI.skin = LoadingSkin;
			GUI.Box(new Rect(0,0, originalWidth, originalHeight),"");
		}
		// Restoring the matrix keeps later GUI drawing unscaled.
		GUI.matrix = svMat; // restore matrix
	}
}

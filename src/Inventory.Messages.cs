/*
 * Static UI helpers of the Inventory class, with static fields that every Inventory instance
 * shares and that keep their values across scene loads. ShowPdaPanel builds the PDA panel under
 * "Canvas". It shifts the panel's inner content to a position picked by the active scene name and
 * scales the panel to the screen width. ShowSaveMessage turns a save-slot name into text and
 * passes it to ShowInstantMessage, which creates one new message object for each call.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Inventory : MonoBehaviour {
	public static int  _currentCharacterNumber = 0;
	public static int _curNumb=0;
	
	public static float _TradeCost = 0;

	public static float _CurProtectoinSuit = 0;
	public static float _CurDamage = 0;
	public static float _CurDamageForSuit = 0;
	public static float _CurWeigh = 0;

	public static int _CalcWeigh = 0;

	public static List<int>_FigherGroup = new List<int>();
	//Метод обработки ПДА панелей

	public static void ShowPdaPanel(){
		PlayBipSound ();
		GameObject PDApanel=Instantiate(Resources.Load<GameObject>("Prefabs/PDA/PDApanel"));
		// Renaming the panel drops the "(Clone)" suffix that Instantiate adds, so the panel
		// answers to the exact name "PDApanel".
		PDApanel.name="PDApanel";
		PDApanel.transform.SetParent (GameObject.Find ("Canvas").transform);
		PDApanel.transform.localPosition=new Vector3(0,0);
		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Kordon" ||UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Marsh"){
			// Scenes grouped in one condition share an offset. A scene not listed in any condition
			// keeps the prefab's own position for this grandchild.
			PDApanel.transform.GetChild (0).GetChild (0).localPosition = new Vector3 (357, 1536);	
		}
		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Dump" ||UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Agroprom"){
			PDApanel.transform.GetChild (0).GetChild (0).localPosition = new Vector3 (300, 983);	
		}
		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="DarkValley"){
			PDApanel.transform.GetChild (0).GetChild (0).localPosition = new Vector3 (-331, 835);	
		}
		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Amber"||UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Bar"||UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="WildTerritory"){
			PDApanel.transform.GetChild (0).GetChild (0).localPosition = new Vector3 (346, 448);	
		}
		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="DeadCity"||UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Military"){
			PDApanel.transform.GetChild (0).GetChild (0).localPosition = new Vector3 (355, 146);	
		}
		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="RedForest"||UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Radar"){
			PDApanel.transform.GetChild (0).GetChild (0).localPosition = new Vector3 (42, -186);	
		}

		if(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name=="Backwater"){
			PDApanel.transform.GetChild (0).GetChild (0).localPosition = new Vector3 (-200, -1220);	
		}

	    // The scale is the screen width divided by 1280, so a 1920-pixel-wide screen gives 1.5 on
	    // both x and y.
	    float xScale=Screen.width;
		xScale/=1280f;
		PDApanel.transform.localScale=new Vector3(xScale,xScale);
	}

	private  static Texture2D[] FactionIcons=new Texture2D[13];
	private static int messageCount=0;

	//Метод вывода сообщений
	public static void ShowInstantMessage(Texture2D icon,string message){
		GameObject InstantMassege=Instantiate(Resources.Load<GameObject>("Prefabs/InstantMessage/ItamMessage"));
		InstantMassege.transform.SetParent(InstantMessage.transform);
		// SetParent keeps the world transform by default, so the scale is reset to 1 to match the
		// new parent.
		InstantMassege.transform.localScale=new Vector3(1f,1f);

		// The prefab is expected to have a RawImage as child 0 for the icon and a Text as child 1
		// for the message.
		InstantMassege.transform.GetChild(0).GetComponent<UnityEngine.UI.RawImage>().texture=icon;
		InstantMassege.transform.GetChild(1).GetComponent<UnityEngine.UI.Text>().text=message;
	}

	//Метод вывода сохранения
	public static void ShowSaveMessage(string saveName){
		string SaveMessage=string.Empty;
		// "Save" maps to slot 1 and "SaveN" to slot N+1, so "Save2" shows slot 3. Any other name
		// leaves the text empty, and the message is still shown with the save icon.
		if(saveName=="Save"){
			SaveMessage="Сохранено в слот: 1";
		}

		if(saveName=="Save1"){
			SaveMessage="Сохранено в слот: 2";
		}

		if(saveName=="Save2"){
			SaveMessage="Сохранено в слот: 3";
		}

		if(saveName=="Save3"){
			SaveMessage="Сохранено в слот: 4";
		}

		if(saveName=="AutoSave"){
			SaveMessage="Автосохранение";
		}

		if(saveName=="CloudSave"){
			SaveMessage="Сохранено в облако";
		}
		// The icon is loaded from Resources and cast to Texture2D before being passed on with the
		// chosen text.
		ShowInstantMessage((Texture2D)Resources.Load("Sprites/IconGUI/saveW"),SaveMessage);
	}
}

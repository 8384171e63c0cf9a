/*
 * Builds and tears down the game's on-screen panels by loading prefabs from Resources, parenting
 * them under the object named "Canvas" and sizing or scaling them from the screen size. Showing
 * the ejection panel switches CharacterMotion into ejection mode and changes the music. Hiding it
 * switches back and re-rolls the artefact at every anomaly point. The task panels pull rows from
 * the Data task lists and store the panel and the highlight icon in the static fields TaskPanelGO
 * and CurTaskIcon, so the newest panel replaces whatever those fields held. Reloading takes
 * cartridges from the current character's backpack and spends one move point.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class Inventory:MonoBehaviour
{
	/// <summary>
	/// Raises CharacterMotion.EjectIsActive before creating the full-screen overlay, and keeps the
	/// overlay in EjectGameObject so HideEjection can destroy it later.
	/// </summary>
	public static void ShowEjection()
	{
		CharacterMotion.EjectIsActive = true;
		EjectGameObject = Instantiate(Resources.Load<GameObject>("Prefabs/Ejection")) as GameObject;
		EjectGameObject.name = "Ejection";
		EjectGameObject.transform.SetParent(GameObject.Find("Canvas").transform);
		// The offset is half the screen in each direction, and the width half uses integer
		// division. At 1920x1080 this gives (-960, 540).
		EjectGameObject.transform.localPosition = new Vector3(-(Screen.width/2),Screen.height/2f);
		// The rect is stretched to the full screen size on both axes, so the overlay covers the
		// canvas whatever its prefab size.
		EjectGameObject.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
		EjectGameObject.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);
		SoundBG = GameObject.Find("SoundBG").GetComponent<AudioSource>();
		SoundBG.clip = (AudioClip)Resources.Load("Sound/backMusic/EjectionTrack");
		SoundBG.Play();
	}

	/// <summary>
	/// Reverses ShowEjection: it clears the flag, destroys the stored overlay, levels the main
	/// camera and switches the background clip back.
	/// </summary>
	public static void HideEjection()
	{
		CharacterMotion.EjectIsActive = false;
		Destroy(EjectGameObject);
		GameObject CameraGO = GameObject.Find("Main Camera");
		CameraGO.transform.rotation = Quaternion.Euler(0, 0, 0);
		SoundBG = GameObject.Find("SoundBG").GetComponent<AudioSource>();
		SoundBG.clip = (AudioClip)Resources.Load("Sound/backMusic/bg/amb17_r");
		SoundBG.Play();
		// Each point of type Anomaly gets a new artefact in Cache[0], drawn with a uniform pick.
		// The integer Random.Range excludes its upper bound, so the index stays in 0..Count-1.
		// This needs Data.Artefacts to be non-empty and each anomaly's Cache to have a first slot.
		for (int Index=0;Index<Data.Points.Count;Index++)
		{
			if (Data.Points[Index].pointTypes == ConstructorPoints.PointTypes.Anomaly)
			{
				Data.Points[Index].Cache[0] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
	}

	/// <summary>
	/// Shows a half-screen centred panel with the given text. The tip sound only plays when
	/// SoundMenu has been assigned.
	/// </summary>
	public static void MessagePanel(string TextMessage)
	{
		if(SoundMenu!=null)
		{
			SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/pda_tip");
			SoundMenu.Play();
		}

		GameObject MessagePanel = Instantiate(Resources.Load<GameObject>("Prefabs/MessagePanel")) as GameObject;
		MessagePanel.name = "MessagePanel";
		MessagePanel.transform.SetParent(GameObject.Find("Canvas").transform);
		MessagePanel.transform.localPosition = new Vector3(0, 0);
		MessagePanel.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width/2);
		MessagePanel.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height/2);
		// The font scales with screen height by integer division, so a 1080-pixel screen gives
		// size 45. The text is expected on the first child of the panel's first child.
		MessagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height/24;
		MessagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().color = new Color(0.85f, 0.72f, 0.48f, 0.95f);
		MessagePanel.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = TextMessage;
	}

	/// <summary>
	/// A thin wrapper that passes a fixed warning text to MessagePanel.
	/// </summary>
	public static void ShowEjectionWarning()
	{
		MessagePanel("Внимание! Всем, кто меня слышит! Приборы регистрируют сильнейшую аномальную активность. До выброса осталось очень мало времени. Срочно двигайтесь к ближайшей точке и оставайтесь там до окончания выброса. Тем, кто не может добраться до укрытия, срочно принять Анабиотик, если он конечно имеется...");
	}

	/// <summary>
	/// A thin wrapper that passes a fixed closing text to MessagePanel.
	/// </summary>
	public static void ShowEjectionEndedMessage()
	{
		MessagePanel("Выброс закончен. Всем, кто в живых остался, удачи!");
	}

	/// <summary>
	/// Builds the panel that holds the end-turn entry. The three created objects go into static
	/// fields of CharacterMotion rather than locals, so code elsewhere can reach them. Every size
	/// comes from Screen.height, which keeps the layout proportional to the screen's height.
	/// </summary>
	public static void ShowPointInformation()
	{
		CharacterMotion.PointInform = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
		CharacterMotion.PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
        CharacterMotion.PointInform.transform.localPosition = new Vector2(Screen.height/3,Screen.height/6);
		CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height/3,Screen.height/10);
		CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height/3);
		CharacterMotion.PanelInfChild = (GameObject)Instantiate(Resources.Load("Prefabs/PointInfChild"));
		// The child is added under the first child of PointInform, which has the GridLayoutGroup
		// sized above. That group lays out the child's cell.
		CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
		CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = _CompleteMove;
		CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(_posY9, _posY9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height/9);
		CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height/9);
		CharacterMotion.NameChild = (GameObject)Instantiate(Resources.Load("Prefabs/NameChild"));
		// The label is parented to the child's "RawImage" and moved right by a fifth of the screen
		// height, which places it beside the icon.
		CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
		CharacterMotion.NameChild.GetComponent<Text>().text = "Завершить ход";
		CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height/5, 0);
		CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height/6);
		CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height/12);
	}

	/// <summary>
	/// Flags a point for exchange when it has a non-zero DealerInt that differs from the type of
	/// CharacterD[0]. Points that fail the test keep their current value, because nothing here sets
	/// exchange back to false.
	/// </summary>
	public static void MarkExchangePoints()
	{
		for(int i=0;i<Data.Points.Count;i++)
		{
			if(Data.Points[i].DealerInt!=0 && Data.Points[i].DealerInt!=Data.CharacterD[0].TypeChInt)
			{
				Data.Points[i].exchange=true;
			}
		}
	}

	/// <summary>
	/// Scans the first 20 backpack slots of the current character for the first one whose item name
	/// equals the weapon's cartridge type. It loads from that single slot and then stops.
	/// </summary>
	public static void ReloadWeapon()
	{
		bool Boll = false;
		for(int i=0;i<20;i++)
		{
			if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeType)
			{
				Boll = true;
				// a is the number of rounds missing from the magazine. With a 30-round magazine
				// holding 10, a is 20.
				int a = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull - Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge;
				// If the stack fits, the whole stack goes into the magazine and the slot becomes
				// empty. A stack of exactly a also takes this branch, so no zero-sized stack is
				// left behind. With a = 20 and a stack of 15, the weapon ends at 25 and the slot
				// is cleared.
				if(a >= Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack)
				{
					Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge += Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack;
					Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
				}
				else
				{
					// The stack is larger than the gap, so the magazine is filled and only a
					// rounds are removed. With a stack of 50 and a = 20, the weapon reaches 30 and
					// 30 rounds remain.
					Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull;
					Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack -= a;
				}
				// Exactly one move point is spent per successful reload. It is spent even when the
				// gap was already zero, because a 0-round transfer still reaches this line.
				CharacterMotion._PointsMove--;
				Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = (AudioClip)Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioReload;
				Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
				break;
			}
		}
		// Boll records whether any matching slot was found. When none is, the player gets a
		// message and no move point is spent.
		if(!Boll)
			MessagePanel("Отсутствуют боеприпасы");
	}

	/// <summary>
	/// Shows one task with its image and text. Unlike MessagePanel, this requires SoundMenu to be
	/// assigned.
	/// </summary>
	public static void ShowTaskMessage(Texture2D taskImage,string taskText)
	{
		SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/pda_tip");
		SoundMenu.Play();

		GameObject MessagePanel = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeTask")) as GameObject;
		MessagePanel.name = "MessaegeTask";
		MessagePanel.transform.SetParent(GameObject.Find("Canvas").transform);
		MessagePanel.transform.localPosition = new Vector3(0, 0);
		MessagePanel.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().texture = taskImage;
		MessagePanel.transform.GetChild(2).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = taskText;
		// Children 3 and 4 of the prefab are hidden and child 5 is shown. Which buttons these are
		// is decided by the prefab's child order, so reordering the prefab changes behaviour.
		MessagePanel.transform.GetChild(3).gameObject.SetActive(false);
		MessagePanel.transform.GetChild(4).gameObject.SetActive(false);
		MessagePanel.transform.GetChild(5).gameObject.SetActive(true);
		// Screen.width is copied into a float before dividing, so the scale keeps its fraction. A
		// 1920-wide screen gives 1.5, while integer division would have given 1.
		float mas = Screen.width;
		mas = mas / 1280;
		MessagePanel.transform.localScale = new Vector3(mas,mas);
	}

	/// <summary>
	/// Creates one information row per entry of Data.CharacterD, in list order, under the panel's
	/// grid child (child 1, then child 0).
	/// </summary>
	public static void ShowCharacterInformation()
	{
		PlayBipSound();

		GameObject MessagePanel = Instantiate(Resources.Load<GameObject>("Prefabs/CharacterInformationPanel/CharacterInformationPanel")) as GameObject;
		MessagePanel.name = "CharacterInformationPanel";
		MessagePanel.transform.SetParent(GameObject.Find("Canvas").transform);
		MessagePanel.transform.localPosition = new Vector3(0, 0);

		foreach(Character Charact in Data.CharacterD)
		{
			GameObject SkillButton = Instantiate(Resources.Load<GameObject>("Prefabs/CharacterInformationPanel/InformationCharacter")) as GameObject;
			SkillButton.transform.SetParent(MessagePanel.transform.GetChild(1).GetChild(0));

			SkillButton.transform.GetChild(0).GetComponent<RawImage>().texture = Charact.SuitChar.IconCharacter;
			// Dead characters get the dead icon, which replaces the normal icon set just before.
			if(!Charact.Life)
			{
				SkillButton.transform.GetChild(0).GetComponent<RawImage>().texture = Charact.SuitChar.IconCharacterDead;
			}
			SkillButton.transform.GetChild(1).GetComponent<RawImage>().texture = Charact.WeaponChar.TextureSubject;
			SkillButton.transform.GetChild(1).GetComponent<RawImage>().SetNativeSize();
			// The two name tests are complementary. A character whose NameU equals this default
			// name shows the player's saved name from PlayerPrefs. If no name is saved, GetString
			// returns an empty string.
			if(Charact.NameU!="Странник")
			{
				SkillButton.transform.GetChild(2).GetComponent<Text>().text = Charact.NameU+"\n";
			}
			if(Charact.NameU=="Странник")
			{
				SkillButton.transform.GetChild(2).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName")+"\n";
			}
			SkillButton.transform.GetChild(2).GetComponent<Text>().text += "Опыт: "+Charact.Skill;
			// The status column is built from three lines: current health, bleeding and radiation.
			SkillButton.transform.GetChild(3).GetComponent<Text>().text = "HP: "+Charact.CurHealth+"\n";
			SkillButton.transform.GetChild(3).GetComponent<Text>().text += "Кровотечение: "+Charact.Bleeding+"\n";
			SkillButton.transform.GetChild(3).GetComponent<Text>().text += "Радиация: "+Charact.DiseaseXRay;
		}
		float mas = Screen.width;
		mas = mas / 1280;
		MessagePanel.transform.localScale = new Vector3(mas,mas);
	}

	/// <summary>
	/// Opens the rename dialog 100 units above the canvas centre. The input field is pre-filled
	/// with the saved hero name, or with the same default name used in ShowCharacterInformation
	/// when no name has been saved.
	/// </summary>
	public static void RenameHero()
	{
		GameObject Rename = Instantiate(Resources.Load<GameObject>("Prefabs/RenameHero/RenameHero")) as GameObject;
		Rename.name = "RenameHero";
		Rename.transform.SetParent(GameObject.Find("Canvas").transform);
		Rename.transform.localPosition = new Vector3(0, 100);
		if(PlayerPrefs.HasKey("HeroName"))
		{
			Rename.transform.GetChild(0).GetComponent<InputField>().text = PlayerPrefs.GetString("HeroName");
		}
		else
		{
			Rename.transform.GetChild(0).GetComponent<InputField>().text = "Странник";
		}
	}

	/// <summary>
	/// Lists every task in Data.TaskAll and highlights the row at index _TaskNum. Like
	/// ShowTaskMessage, this requires SoundMenu to be assigned.
	/// </summary>
	public static void ShowTaskPanel()
	{
		SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/pda_tip");
		SoundMenu.Play();

		TaskPanelGO = Instantiate(Resources.Load<GameObject>("Prefabs/TaskPanel")) as GameObject;
		TaskPanelGO.name = "TaskPanel";
		TaskPanelGO.transform.SetParent(GameObject.Find("Canvas").transform);
		TaskPanelGO.transform.localPosition = new Vector3(0, 0);

		GameObject Element;
		int Index = 0;
		foreach(ConstructorTasks Quest in Data.TaskAll)
		{
			Element = Instantiate(Resources.Load<GameObject>("Prefabs/TaskPanelInem")) as GameObject;
			// Rows are named after their index in the list. The highlight is later found by the
			// same position through GetChild(_TaskNum).
			Element.name = Index.ToString();
			Index++;
			Element.transform.SetParent(TaskPanelGO.transform.GetChild(2).transform.GetChild(0));
			if(Quest.ImageTask!=null)
			{
				Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().texture = Quest.ImageTask;
				Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				// After SetNativeSize, images shorter than 50 units are enlarged 1.5 times on both
				// axes. This enlarges only the image's own scale; the row is left as it is.
				if(Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<RectTransform>().rect.height<50)
				{
					Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).transform.localScale = new Vector3(Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).transform.localScale.x * 1.5f,Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).transform.localScale.y * 1.5f);
				}
			}
			Element.transform.GetChild(1).GetComponent<Text>().text = Quest.NameTask;
			Element.transform.GetChild(1).GetComponent<Text>().color = new Color(0.6f,0.6f,0.6f,0.8f);
			Element.transform.GetChild(2).GetComponent<Text>().text = Quest.DescriptionTask;
			Element.transform.GetChild(2).GetComponent<Text>().color = new Color(0.6f,0.6f,0.6f,0.8f);
			// The flags are independent, and each one that is true appends its own suffix to the
			// description. A task with both KillQuest and GuideQuest set gets both suffixes, in
			// the order written here.
			if(Quest.BalansQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=Quest.GroupName+". Район: "+Quest.NamePointTask;
			}
			if(Quest.SubjectQuest)
			{
				// The item name is only added when it is not the literal "None"; the customer's
				// point is added either way.
				if(Quest.QuestSubject.NameSubject!="None")
				{
					Element.transform.GetChild(2).GetComponent<Text>().text+=": "+Quest.QuestSubject.NameSubject+".";
				}
				Element.transform.GetChild(2).GetComponent<Text>().text+=" Заказчик на точке: "+Quest.NamePointTask+".";
			}
			if(Quest.KillQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=" Цель: "+Quest.KillCharacterName;
			}
			if(Quest.GuideQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=" Заказчик: "+Quest.KillCharacterName+". Цель: "+Quest.NamePointTask;
			}
			if(Quest.CaptureQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=Quest.NamePointTask+". Заказчик: "+Quest.GroupName;
			}
		}

		CurTaskIcon = Instantiate(Resources.Load<GameObject>("Prefabs/CurTaskIcon")) as GameObject;
		CurTaskIcon.name = "CurTaskIcon";
		Destroy(CurTaskIcon.GetComponent<Button>()); // only the offer list takes offers
		// _TaskNum must be less than the number of rows just created, or GetChild throws. The icon
		// sits in child 3 of that row.
		CurTaskIcon.transform.SetParent(TaskPanelGO.transform.GetChild(2).transform.GetChild(0).transform.GetChild(_TaskNum).transform.GetChild(3).transform);
		CurTaskIcon.transform.localPosition = new Vector3(0, 0);

		// Going up two parents from the icon reaches the row. Its title and description are
		// coloured green, while every other row keeps the grey set above.
		CurTaskIcon.transform.parent.transform.parent.transform.GetChild(1).GetComponent<Text>().color = new Color(0.3f,0.7f,0.3f,1f);
		CurTaskIcon.transform.parent.transform.parent.transform.GetChild(2).GetComponent<Text>().color = new Color(0.3f,0.7f,0.3f,1f);

		float mas = Screen.width;
		// This panel scales against a 1024-wide reference, whereas the other panels use 1280 and
		// 1000.
		mas = mas / 1024;
		TaskPanelGO.transform.localScale = new Vector3(mas,mas);
	}

	/// <summary>
	/// Mirrors ShowTaskPanel, but lists only Data.TaskCurrentCharacter, changes the header text and
	/// highlights the row at _NewTaskNum. The icon keeps its Button here.
	/// </summary>
	public static void ShowCurrentTasks()
	{
		SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/pda_tip");
		SoundMenu.Play();

		TaskPanelGO = Instantiate(Resources.Load<GameObject>("Prefabs/TaskPanel")) as GameObject;
		TaskPanelGO.name = "TaskPanel";
		TaskPanelGO.transform.SetParent(GameObject.Find("Canvas").transform);
		TaskPanelGO.transform.localPosition = new Vector3(0, 0);
		TaskPanelGO.transform.GetChild(1).GetComponent<Text>().text = "Работа:";

		GameObject Element;
		int Index = 0;
		foreach(ConstructorTasks Quest in Data.TaskCurrentCharacter)
		{
			Element = Instantiate(Resources.Load<GameObject>("Prefabs/TaskPanelInem")) as GameObject;
			Element.name = Index.ToString();
			Index++;
			Element.transform.SetParent(TaskPanelGO.transform.GetChild(2).transform.GetChild(0));
			if(Quest.ImageTask!=null)
			{
				Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().texture = Quest.ImageTask;
				Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				if(Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).GetComponent<RectTransform>().rect.height<50)
				{
					// Small images here are scaled unevenly: 1.4 horizontally and 1.45 vertically.
					Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).transform.localScale = new Vector3(Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).transform.localScale.x * 1.4f,Element.transform.GetChild(0).transform.GetChild(0).transform.GetChild(0).transform.localScale.y * 1.45f);
				}
			}
			Element.transform.GetChild(1).GetComponent<Text>().text = Quest.NameTask;
			Element.transform.GetChild(1).GetComponent<Text>().color = new Color(0.6f,0.6f,0.6f,0.8f);
			Element.transform.GetChild(2).GetComponent<Text>().text = Quest.DescriptionTask;
			Element.transform.GetChild(2).GetComponent<Text>().color = new Color(0.6f,0.6f,0.6f,0.8f);
			if(Quest.BalansQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=Quest.GroupName+". Район: "+Quest.NamePointTask;
			}
			if(Quest.SubjectQuest)
			{
				if(Quest.QuestSubject.NameSubject!="None")
				{
					Element.transform.GetChild(2).GetComponent<Text>().text+=": "+Quest.QuestSubject.NameSubject+".";
				}
				Element.transform.GetChild(2).GetComponent<Text>().text+=" Заказчик на точке: "+Quest.NamePointTask+".";
			}
			if(Quest.KillQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=" Цель: "+Quest.KillCharacterName;
			}
			if(Quest.GuideQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=" Заказчик: "+Quest.KillCharacterName+". Цель: "+Quest.NamePointTask;
			}
			if(Quest.CaptureQuest)
			{
				Element.transform.GetChild(2).GetComponent<Text>().text+=Quest.NamePointTask+". Заказчик: "+Quest.GroupName;
			}
		}

		CurTaskIcon = Instantiate(Resources.Load<GameObject>("Prefabs/CurTaskIcon")) as GameObject;
		CurTaskIcon.name = "CurTaskIcon";
		// _NewTaskNum must index an existing row of TaskCurrentCharacter. If the list is empty, no
		// rows exist and GetChild throws.
		CurTaskIcon.transform.SetParent(TaskPanelGO.transform.GetChild(2).transform.GetChild(0).transform.GetChild(_NewTaskNum).transform.GetChild(3).transform);
		CurTaskIcon.transform.localPosition = new Vector3(0, 0);

		CurTaskIcon.transform.parent.transform.parent.transform.GetChild(1).GetComponent<Text>().color = new Color(0.3f,0.7f,0.3f,1f);
		CurTaskIcon.transform.parent.transform.parent.transform.GetChild(2).GetComponent<Text>().color = new Color(0.3f,0.7f,0.3f,1f);
		// When the highlighted row's title is the placeholder text tested here, that row's child 3
		// is hidden, so the placeholder row shows no icon.
		if(CurTaskIcon.transform.parent.transform.parent.transform.GetChild(1).GetComponent<Text>().text=="Работы пока нет")
		{
			CurTaskIcon.transform.parent.transform.parent.transform.GetChild(3).gameObject.SetActive(false);
		}
		float mas = Screen.width;
		// The scale reference here is 1000, so a 1920-wide screen gives 1.92.
		mas = mas / 1000;
		TaskPanelGO.transform.localScale = new Vector3(mas,mas);
	}
}

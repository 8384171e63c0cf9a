/*
 * Handles the PDA menu buttons, most of which build a panel from a Resources prefab, parent it to
 * "Canvas", centre it and scale it to the screen width. DiplomacyShow fills a faction list and a
 * relation bar grid from Data.Dealers and row 0 of GameSettings.Matrix. SettingsShow writes the
 * current speed, volume, mute and help values into the panel that SettingsGame then edits.
 * ExitMenu autosaves before it returns to the menu scene. Every panel is reached through fixed
 * child indexes, so the prefab hierarchy order must match them.
 */
using UnityEngine.UI;
using UnityEngine;

public class PDAScript : MonoBehaviour
{
    public PDAScript()
    {
        
    }

	public void OpenListOfCharacters()
	{
        Inventory.ShowCharacterInformation();
	}

	public void OpenTaskList()
	{
        Inventory.ShowTaskPanel();
	}

	public void OpenDiplomacy()
	{
        this.DiplomacyShow();
	}

	/// <summary>
	/// Child 3 of the new panel holds a single faction card and the bar grid, and child 1/0 holds
	/// the list rows.
	/// </summary>
	public void DiplomacyShow()
	{
		Inventory.PlayBipSound();
		GameObject DiplomacyShow = Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/Diplomacy/DiplomacyShow"));
		DiplomacyShow.name = "DiplomacyShow";
		DiplomacyShow.transform.SetParent(GameObject.Find("Canvas").transform);
		DiplomacyShow.transform.localPosition = new Vector3(0f, 0f);
		// Entry 0 is labelled with the HeroName stored in PlayerPrefs instead of its NameGroup.
		DiplomacyShow.transform.GetChild(3).transform.GetChild(0).GetComponent<RawImage>().texture = Data.Dealers[0].IconGroup;
		DiplomacyShow.transform.GetChild(3).transform.GetChild(1).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName") + "\n" + Data.Dealers[0].DescriptionGroup;
		// The loop covers 13 factions, so Data.Dealers, the list under child 1/0 and the grid
		// under child 3/2 each need at least 13 entries. Row 0 is relabelled with the hero name,
		// the same way as the card above.
		for (int index = 0; index < 13; index++)
		{
			DiplomacyShow.transform.GetChild(1).transform.GetChild(0).transform.GetChild(index).transform.GetChild(0).GetComponent<RawImage>().texture = Data.Dealers[index].IconGroup;
			DiplomacyShow.transform.GetChild(1).transform.GetChild(0).transform.GetChild(index).transform.GetChild(1).GetComponent<Text>().text = Data.Dealers[index].NameGroup + "\n" + Data.Dealers[index].DescriptionGroup;
			if (index == 0)
			{
				DiplomacyShow.transform.GetChild(1).transform.GetChild(0).transform.GetChild(index).transform.GetChild(1).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName") + "\n" + Data.Dealers[index].DescriptionGroup;
			}
			for (int index2 = 0; index2 < 10; index2++)
			{
				// Matrix[0, index] decides how many of the 10 bars light up. A value of 0 lights
				// bar 0 red, 1 lights bars 0–1 yellow, and a larger value v lights bars 0..v
				// green, so v = 4 gives 5 green and 5 grey bars. Unlit bars get a translucent
				// grey. A negative value matches no branch and leaves the prefab colours as they
				// are.
				if (GameSettings.Matrix[0, index] == 0)
				{
					if (index2 <= 0)
					{
						DiplomacyShow.transform.GetChild(3).transform.GetChild(2).transform.GetChild(index).transform.GetChild(1).GetChild(index2).GetComponent<RawImage>().color = new Color(0.9f, 0.2f, 0.2f, 1.0f);
					}
					else
					{
						DiplomacyShow.transform.GetChild(3).transform.GetChild(2).transform.GetChild(index).transform.GetChild(1).GetChild(index2).GetComponent<RawImage>().color = new Color(0.75f, 0.75f, 0.75f, 0.6f);
					}
				}
				if (GameSettings.Matrix[0, index] == 1)
				{
					if (index2 <= 1)
					{
						DiplomacyShow.transform.GetChild(3).transform.GetChild(2).transform.GetChild(index).transform.GetChild(1).GetChild(index2).GetComponent<RawImage>().color = new Color(0.9f, 0.8f, 0.2f, 1.0f);
					}
					else
					{
						DiplomacyShow.transform.GetChild(3).transform.GetChild(2).transform.GetChild(index).transform.GetChild(1).GetChild(index2).GetComponent<RawImage>().color = new Color(0.75f, 0.75f, 0.75f, 0.6f);
					}
				}
				if (GameSettings.Matrix[0, index] > 1)
				{
					if (index2 <= GameSettings.Matrix[0, index])
					{
						DiplomacyShow.transform.GetChild(3).transform.GetChild(2).transform.GetChild(index).transform.GetChild(1).GetChild(index2).GetComponent<RawImage>().color = new Color(0.2f, 0.94f, 0.1f, 1.0f);
					}
					else
					{
						DiplomacyShow.transform.GetChild(3).transform.GetChild(2).transform.GetChild(index).transform.GetChild(1).GetChild(index2).GetComponent<RawImage>().color = new Color(0.75f, 0.75f, 0.75f, 0.6f);
					}
				}
			}
		}
		// Child 3/3 is always hidden here. Child 3/4 is shown only when the active character is
		// index 0 and has a non-zero TypeChInt, and its label ends with that character's TypeChar.
		DiplomacyShow.transform.GetChild(3).transform.GetChild(3).gameObject.SetActive(false);
		if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 0 && CharacterMotion._curCharacter == 0)
		{
			DiplomacyShow.transform.GetChild(3).transform.GetChild(4).gameObject.SetActive(true);
			DiplomacyShow.transform.GetChild(3).transform.GetChild(4).GetChild(0).GetComponent<Text>().text = "Покинуть группировку: " + Data.CharacterD[CharacterMotion._curCharacter].TypeChar;
		}
		else
		{
			DiplomacyShow.transform.GetChild(3).transform.GetChild(4).gameObject.SetActive(false);
		}
		// Scales against a 1280-pixel reference width, so a screen 1920 pixels wide gives a scale
		// of 1.5.
		float scale = Screen.width;
		scale /= 1280.0f;
		DiplomacyShow.transform.localScale = new Vector3(scale, scale);
	}

	/// <summary>
	/// Reads the same values that SettingsGame changes and formats them the same way. For example,
	/// GameSpeed 1.0 × 13.4 truncates to 13 and a volume of 0.5 shows as 50, so these labels must
	/// stay in step with that class.
	/// </summary>
	public void SettingsShow()
	{
		Inventory.PlayBipSound();
		GameObject SettingsShow = Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/Settings/SettingsGameShow"));
		SettingsShow.name = "SettingsPanelShow";
		SettingsShow.transform.SetParent(GameObject.Find("Canvas").transform);
		SettingsShow.transform.localPosition = new Vector3(0f, 0f);
		SettingsShow.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Скорость игры: " + (int)(GameSettings.GameSpeed * 13.4f);
		SettingsShow.gameObject.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Громкость: " + (int)(Inventory.AudioGame.volume * 100f);
		SettingsShow.gameObject.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = "Громкость фоновой музыки: " + (int)(Inventory.SoundBG.volume * 100f);
		// The mute label and icon follow AudioGame.mute only; SettingsGame.Mute sets SoundMenu and
		// SoundBG together with it.
		if (Inventory.AudioGame.mute)
		{
			SettingsShow.gameObject.transform.GetChild(3).GetChild(0).GetComponent<Text>().text = "Mute";
			SettingsShow.gameObject.transform.GetChild(3).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/mute64w") as Texture2D;
		}
		else
		{
			SettingsShow.gameObject.transform.GetChild(3).GetChild(0).GetComponent<Text>().text = "Mute off";
			SettingsShow.gameObject.transform.GetChild(3).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/muteOff64w") as Texture2D;
		}
		if (Inventory._HelpBool)
		{
			SettingsShow.gameObject.transform.GetChild(4).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/Help64W") as Texture2D;
		}
		else
		{
			SettingsShow.gameObject.transform.GetChild(4).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/Help64offW") as Texture2D;
		}
		float scale = Screen.width;
		scale /= 1280.0f;
		SettingsShow.transform.localScale = new Vector3(scale, scale);
	}
	public void ExitMenu()
	{
		// Writes the "AutoSave" slot, the same key the load panels' autosave buttons read, before
		// the menu scene load starts.
		SaveLoad.SaveGame("AutoSave", false);
		GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene("Menu", string.Empty);
	}

	public void ShowLeaderboard()
	{
		GPSscript.ShowServiceStatus();
	}

	public void ShowAchievement()
	{
		GPSscript.ActivateAchievements();
	}

	public void SaveLoadPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject EncyclopediaShow = Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/SaveLoad/PanelSaveLoad"));
		EncyclopediaShow.name = "PanelSaveLoad";
		EncyclopediaShow.transform.SetParent(GameObject.Find("Canvas").transform);
		EncyclopediaShow.transform.localPosition = new Vector3(0f, 0f);
		float scale = Screen.width;
		// Divides by 1920 instead of 1280, so a screen 1920 pixels wide gives a scale of exactly
		// 1.
		scale /= 1920.0f;
		EncyclopediaShow.transform.localScale = new Vector3(scale, scale);
	}

	public void EncyclopediaPanelShow()
	{
		Inventory.PlayBipSound();
		GameObject EncyclopediaShow = Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/Encyclopedia/Encyclopedia"));
		EncyclopediaShow.name = "Encyclopedia";
		// This panel is parented to the PDA object instead of Canvas and given unit scale, so it
		// takes on the PDA's own scale.
		EncyclopediaShow.transform.SetParent(this.gameObject.transform);
		EncyclopediaShow.transform.localPosition = new Vector3(0f, 0f);
		EncyclopediaShow.transform.localScale = new Vector3(1, 1);
	}
}

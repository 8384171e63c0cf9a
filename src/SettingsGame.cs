/*
 * Handles the settings panel that PDAScript.SettingsShow builds. It changes game speed, volumes,
 * mute and the help flag in shared static state and rewrites the matching label or icon at fixed
 * child indexes 0 to 4. Each speed or audio change ends with a call to
 * AudioSettings.SaveAudioSettings.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingsGame : MonoBehaviour
{
	public SettingsGame()
	{
	}

	public void DestroySettingsPanel()
	{
		Inventory.SoundMenu.clip = Resources.Load("Sound/Suit/contact_1") as AudioClip;
		Inventory.SoundMenu.Play();
		Destroy(this.gameObject);
	}

	public void RenameHero()
	{
		Inventory.RenameHero();
	}

	public void SpeedGameIncrease()
	{
		// Each 0.2 step moves the shown number by about 2.7: a speed of 1.0 shows 13, and 1.2
		// shows (int)16.08 = 16.
		GameSettings.GameSpeed += 0.2f;
		this.gameObject.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Скорость игры: " + (int)(GameSettings.GameSpeed * 13.4f);
		AudioSettings.SaveAudioSettings();
	}

	public void SpeedGameReduce()
	{
		GameSettings.GameSpeed -= 0.2f;
		this.gameObject.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Скорость игры: " + (int)(GameSettings.GameSpeed * 13.4f);
		AudioSettings.SaveAudioSettings();
	}

	public void VolumeIncrease()
	{
		// Menu sounds are kept at a third of the main volume, so 0.6 gives 0.2. SoundEffect copies
		// both mute and volume from AudioGame, so these lines must come after AudioGame changes.
		Inventory.AudioGame.volume += 0.05f;
		Inventory.SoundMenu.volume = Inventory.AudioGame.volume / 3.0f;
		Inventory.SoundEffect.mute = Inventory.AudioGame.mute;
		Inventory.SoundEffect.volume = Inventory.AudioGame.volume;
		Inventory.PlayBipSound();
		if (Data.CharacterD.Count > 0)
		{
			// Each character's own AudioSource is found through GameObject.Find by its CharUnits
			// name. It moves by the same 0.05 step and is not set equal to the main volume.
			for (int index = 0; index < Data.CharacterD.Count; index++)
			{
				GameObject.Find(Data.CharacterD[index].CharUnits.name).GetComponent<AudioSource>().volume += 0.05f;
			}
		}
		this.gameObject.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Громкость: " + (int)(Inventory.AudioGame.volume * 100.0f);
		AudioSettings.SaveAudioSettings();
	}

	public void VolumeReduce()
	{
		Inventory.AudioGame.volume -= 0.05f;
		Inventory.SoundMenu.volume = Inventory.AudioGame.volume / 3.0f;
		Inventory.SoundEffect.mute = Inventory.AudioGame.mute;
		Inventory.SoundEffect.volume = Inventory.AudioGame.volume;
		Inventory.PlayBipSound();
		if (Data.CharacterD.Count > 0)
		{
			for (int index = 0; index < Data.CharacterD.Count; index++)
			{
				GameObject.Find(Data.CharacterD[index].CharUnits.name).GetComponent<AudioSource>().volume -= 0.05f;
			}
		}
		this.gameObject.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Громкость: " + (int)(Inventory.AudioGame.volume * 100.0f);
		AudioSettings.SaveAudioSettings();
	}

	public void VolumeBGIncrease()
	{
		// Background music keeps its own level, separate from AudioGame, and is stepped by 0.05 on
		// its own.
		Inventory.SoundBG.volume += 0.05f;
		Inventory.PlayBipSound();
		this.gameObject.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = "Громкость фоновой музыки: " + (int)(Inventory.SoundBG.volume * 100.0f);
		AudioSettings.SaveAudioSettings();
	}

	public void VolumeBGReduce()
	{
		Inventory.SoundBG.volume -= 0.05f;
		Inventory.PlayBipSound();
		this.gameObject.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = "Громкость фоновой музыки: " + (int)(Inventory.SoundBG.volume * 100.0f);
		AudioSettings.SaveAudioSettings();
	}

	public void Mute()
	{
		// Flips AudioGame, SoundMenu and SoundBG together. SoundEffect copies AudioGame.mute, so
		// it has to be assigned after AudioGame has been flipped.
		if (Inventory.AudioGame.mute)
		{
			Inventory.AudioGame.mute = false;
			Inventory.SoundMenu.mute = false;
			Inventory.SoundBG.mute = false;
			Inventory.SoundEffect.mute = Inventory.AudioGame.mute;
			Inventory.SoundEffect.volume = Inventory.AudioGame.volume;
			Inventory.PlayBipSound();
			if (Data.CharacterD.Count > 0)
			{
				for (int index = 0; index < Data.CharacterD.Count; index++)
				{
					// In this method the character sources are reached directly through CharUnits,
					// without the name lookup the volume methods use.
					Data.CharacterD[index].CharUnits.GetComponent<AudioSource>().mute = false;
				}
			}
			this.gameObject.transform.GetChild(3).GetChild(0).GetComponent<Text>().text = "Mute off";
			this.gameObject.transform.GetChild(3).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/muteOff64w") as Texture2D;
		}
		else
		{
			Inventory.AudioGame.mute = true;
			Inventory.SoundMenu.mute = true;
			Inventory.SoundBG.mute = true;
			Inventory.SoundEffect.mute = Inventory.AudioGame.mute;
			Inventory.SoundEffect.volume = Inventory.AudioGame.volume;
			Inventory.PlayBipSound();
			if (Data.CharacterD.Count > 0)
			{
				for (int index = 0; index < Data.CharacterD.Count; index++)
				{
					Data.CharacterD[index].CharUnits.GetComponent<AudioSource>().mute = true;
				}
			}
			this.gameObject.transform.GetChild(3).GetChild(0).GetComponent<Text>().text = "Mute";
			this.gameObject.transform.GetChild(3).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/mute64w") as Texture2D;
		}
		AudioSettings.SaveAudioSettings();
	}

	public void Hacking()
	{
		// Flips Inventory._HelpBool and swaps the help icon to match, using the same pair of icons
		// that PDAScript.SettingsShow chooses from.
		Inventory._HelpBool = !Inventory._HelpBool;
		if (Inventory._HelpBool)
		{
			this.gameObject.transform.GetChild(4).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/Help64W") as Texture2D;
		}
		else
		{
			this.gameObject.transform.GetChild(4).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = Resources.Load("Sprites/IconGUI/Help64offW") as Texture2D;
		}
	}
}

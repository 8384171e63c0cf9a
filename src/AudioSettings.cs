/*
 * Saves and restores audio settings through PlayerPrefs, reading from and writing to AudioSource
 * components on scene objects found by name. SaveAudioSettings reads the mute flag and effect
 * volume from "Main Camera" and the music volume from "SoundBG". LoadAudioSettings applies stored
 * values when the "DefaultVolume" marker key exists. Otherwise it first writes and saves defaults,
 * then applies them.
 */
using UnityEngine;
using System.Xml.Serialization;

public class AudioSettings
{
	public AudioSettings () {}
	//Алгоритм записи данных в файл
	public static void SaveAudioSettings()
	{
		// PlayerPrefs has no bool type, so the mute flag is stored as bool.ToString(), which gives
		// "True" or "False".
		PlayerPrefs.SetString("Mute", GameObject.Find ("Main Camera").GetComponent<AudioSource>().mute.ToString());
		PlayerPrefs.SetFloat("Volume", GameObject.Find ("Main Camera").GetComponent<AudioSource>().volume);
		PlayerPrefs.SetFloat("VolumeBGmusic", GameObject.Find ("SoundBG").GetComponent<AudioSource>().volume);
		// The value is never read back; the key's presence is what LoadAudioSettings checks to
		// tell that settings have been saved.
		PlayerPrefs.SetFloat("DefaultVolume", 1.0f);


		PlayerPrefs.Save();
	}
	//Алгоритм чтения данных из файла
	public static void LoadAudioSettings()
	{
		// Every named object below must exist in the active scene, because GameObject.Find returns
		// null for a missing one and the GetComponent call then throws.
		if (PlayerPrefs.HasKey("DefaultVolume")) {
			if (PlayerPrefs.HasKey("Mute")) {

				// Boolean.Parse ignores case, so both the saved "True" and the default "false"
				// parse.
				GameObject.Find ("Main Camera").GetComponent<AudioSource> ().mute = (bool)System.Boolean.Parse (PlayerPrefs.GetString ("Mute"));
				GameObject.Find ("SoundEffect").GetComponent<AudioSource> ().mute = (bool)System.Boolean.Parse (PlayerPrefs.GetString ("Mute"));
				GameObject.Find ("SoundBG").GetComponent<AudioSource> ().mute = (bool)System.Boolean.Parse (PlayerPrefs.GetString ("Mute"));

				GameObject.Find ("Main Camera").GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");
				GameObject.Find ("SoundEffect").GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");
				GameObject.Find ("SoundBG").GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("VolumeBGmusic");
	
				// In the "Menu" scene only the three base sources are set; gameplay scenes also
				// have the "Backgrownd" source and the characters' sources.
				if (UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name != "Menu") {
					GameObject.Find ("SoundEffect").GetComponent<AudioSource> ().mute = (bool)System.Boolean.Parse (PlayerPrefs.GetString ("Mute"));
					GameObject.Find ("SoundBG").GetComponent<AudioSource> ().mute = (bool)System.Boolean.Parse (PlayerPrefs.GetString ("Mute"));

					GameObject.Find ("SoundEffect").GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");

					GameObject.Find ("Backgrownd").GetComponent<AudioSource> ().mute = (bool)System.Boolean.Parse (PlayerPrefs.GetString ("Mute"));
					GameObject.Find ("Backgrownd").GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");
					if (Data.CharacterD.Count > 0) {
						for (int i = 0; i < Data.CharacterD.Count; i++) {

							// Each character's AudioSource is found by the name of its CharUnits
							// object and gets the same mute flag and effects volume as the other
							// sources.
							GameObject.Find (Data.CharacterD [i].CharUnits.name).GetComponent<AudioSource> ().mute = (bool)System.Boolean.Parse (PlayerPrefs.GetString ("Mute"));
							GameObject.Find (Data.CharacterD [i].CharUnits.name).GetComponent<AudioSource> ().volume = PlayerPrefs.GetFloat ("Volume");

						}
					}
				}
			}

		} else {
			// These are first-run defaults: not muted, effects at 0.5 and music at 0.2. They are
			// saved before being applied, so the next load takes the other branch.
			PlayerPrefs.SetString("Mute", "false");
			PlayerPrefs.SetFloat("Volume", 0.5f);
			PlayerPrefs.SetFloat("VolumeBGmusic", 0.2f);
			PlayerPrefs.SetFloat("DefaultVolume", 1.0f);
			PlayerPrefs.Save();

			GameObject.Find ("Main Camera").GetComponent<AudioSource>().mute=(bool)System.Boolean.Parse(PlayerPrefs.GetString("Mute"));
			GameObject.Find ("SoundEffect").GetComponent<AudioSource>().mute=(bool)System.Boolean.Parse(PlayerPrefs.GetString("Mute"));

			GameObject.Find ("Main Camera").GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("Volume");
			GameObject.Find ("SoundEffect").GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("Volume");
			GameObject.Find ("SoundBG").GetComponent<AudioSource>().volume=PlayerPrefs.GetFloat("VolumeBGmusic");
		}
	}
}

/*
 * Builds a non-player Freedom character the same way as the other faction constructors. It spawns
 * an icon prefab at entry 250 of Gexa.GexLib, gives the unit a random first name and nickname with
 * the Freedom suffix, and empties its slots. It then equips the unit by the active scene's name
 * and loads its sounds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class FreedomCharacter : Character
{

	public FreedomCharacter () {
		ControlGamer = false;
		NameCharac = "Свобода";
		CurGexChar = Gexa.GexLib [250];
		TaskGexChar = Gexa.GexLib [250];
		// Each new instance creates its own icon GameObject, which is then placed on CurGexChar's
		// GexGO, so CurGexChar must already be set.
		CharUnits = UnityEngine.Object.Instantiate (UnityEngine.Resources.Load<UnityEngine.GameObject> ("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer> ().sprite = UnityEngine.Resources.Load<Sprite> ("Sprites/IconGroup/Freedom64new");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position;
		CharUnits.name = NameCharacter.NameCharLib[Random.Range (0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range (0, NameCharacter.NickCharLib.Length - 1)] + ", Свобода";
		NameU=CharUnits.name;
		TypeChar=TypeCharacter.Свобода;
		TextureChar=(Texture2D)Resources.Load("Sprites/IconGroup/Freedom64new");
		Skill = 0;
		for (int i = 0; i < ArtContainers.Length; i++) {
			ArtContainers [i] = new EmptySlotItem ();
		}
		for (int i = 0; i < CharBackpack.Length; i++) {
			CharBackpack [i] = new EmptySlotItem ();
		}
		// WindOfFreedomSuit is kept in every scene; only the weapon and Skill depend on the scene
		// name.
		SuitChar = new WindOfFreedomSuit ();
		WeaponChar = new Winchester1300 ();
		// In Military, DarkValley, Radar or RedForest, the weapon becomes EnfieldSa80Rifle and
		// Skill rises from 0 to 2. Any other scene name keeps Skill at 0 and the Winchester1300.
		if (SceneManager.GetActiveScene ().name == "Military" || SceneManager.GetActiveScene ().name == "DarkValley" || SceneManager.GetActiveScene ().name == "Radar" || SceneManager.GetActiveScene ().name == "RedForest") {
			Skill = 2;
			WeaponChar = new EnfieldSa80Rifle ();
		}
		// This runs after the clearing loop so the bandage survives, and it requires CharBackpack
		// to have at least one slot.
		CharBackpack [0] = new BandageItem ();
		ArtChar = new EmptySlotItem ();
		DetectorChar = new OtklikDetector ();
		TypeChInt = 6;
		// The death clip is specific to this faction, but the gravel step clips are the same ones
		// the other constructors load.
		AudioDeath = (AudioClip)Resources.Load ("Sound/human/deathFreedom");
		AudioStep_L = (AudioClip)Resources.Load ("Sound/human/new_gravel1");
		AudioStep_R = (AudioClip)Resources.Load ("Sound/human/new_gravel2");
		AudioPain_L = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		AudioPain_R = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		// Adds 21 clips from the freedom folders in a fixed order, which fixes each clip's index.
		// A path that Resources.Load cannot find still adds a null entry.
		NPSattackVoice = new List<AudioClip>();
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_6"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_7"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_many_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_many_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_many_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_many_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_one_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_one_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_one_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_one_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/attack/attack_one_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/backup/backup_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/backup/backup_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/backup/backup_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/backup/backup_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/freedom/backup/backup_5"));
	}
}

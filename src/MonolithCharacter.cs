/*
 * Builds a non-player Monolith character. It spawns its icon at entry 250 of Gexa.GexLib and names
 * it with a random first name, a nickname and the Monolith suffix. It then empties its artifact
 * and backpack slots, arms it according to the active scene, and loads its death, step, pain and
 * voice clips.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MonolithCharacter : Character
{

	public MonolithCharacter () {
		ControlGamer = false;
		NameCharac = "Монолит";
		CurGexChar = Gexa.GexLib [250];
		TaskGexChar = Gexa.GexLib [250];
		CharUnits = UnityEngine.Object.Instantiate (UnityEngine.Resources.Load<UnityEngine.GameObject> ("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer> ().sprite = UnityEngine.Resources.Load<Sprite> ("Sprites/IconGroup/Monolith64Var");
		// The icon is positioned from CurGexChar, which is set a few lines above and must stay
		// before this line.
		CharUnits.transform.position = CurGexChar.GexGO.transform.position;
		CharUnits.name = NameCharacter.NameCharLib[Random.Range (0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range (0, NameCharacter.NickCharLib.Length - 1)] + ", Монолит";
		NameU=CharUnits.name;
		TypeChar = TypeCharacter.Монолит;
		TextureChar = (Texture2D)Resources.Load ("Sprites/IconGroup/Monolith64Var");
		Skill = 0;
		// Every slot is filled with EmptySlotItem, so later code finds an item object instead of
		// null.
		for (int i = 0; i < ArtContainers.Length; i++) {
			ArtContainers [i] = new EmptySlotItem ();
		}
		for (int i = 0; i < CharBackpack.Length; i++) {
			CharBackpack [i] = new EmptySlotItem ();
		}
		// MonolithSuit is kept in every scene; only the weapon and Skill depend on the scene name.
		SuitChar = new MonolithSuit ();
		WeaponChar = new Remington870Tactical ();
		// In DarkValley, Radar or RedForest, the Remington870Tactical is replaced with AKSy and
		// Skill goes from 0 to 1. In all other scenes the defaults stay.
		if (SceneManager.GetActiveScene ().name == "DarkValley" || SceneManager.GetActiveScene ().name == "Radar" || SceneManager.GetActiveScene ().name == "RedForest") {
			WeaponChar = new AKSy ();
			Skill = 1;
		}
		// Placed after the clearing loop so the bandage is not overwritten.
		CharBackpack [0] = new BandageItem ();
		ArtChar = new EmptySlotItem ();
		DetectorChar = new OtklikDetector ();
		TypeChInt = 8;
		AudioDeath = (AudioClip)Resources.Load ("Sound/human/deathMonolith");
		AudioStep_L = (AudioClip)Resources.Load ("Sound/human/new_gravel1");
		AudioStep_R = (AudioClip)Resources.Load ("Sound/human/new_gravel2");
		// The two pain clips are drawn separately and can turn out to be the same clip.
		AudioPain_L = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		AudioPain_R = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		// Adds 18 clips from the monolith folders, and the order of the Add calls fixes each
		// clip's index.
		NPSattackVoice = new List<AudioClip>();
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_many_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_many_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_many_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_many_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_many_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_one_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_one_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_one_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_one_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/attack/attack_one_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/backup/backup_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/backup/backup_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/backup/backup_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/monolith/backup/backup_4"));
	}
}

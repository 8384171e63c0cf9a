/*
 * Builds a non-player scientist character. Unlike the other faction constructors, it names the
 * unit from NameCharacter.SurnameCharLib alone plus a suffix. Its gear, EcologSuit with TOZ34,
 * does not depend on the active scene, so Skill stays 0.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScientistCharacter : Character
{

	public ScientistCharacter () {
		ControlGamer = false;
		NameCharac = "Ученые";
		CurGexChar = Gexa.GexLib [250];
		TaskGexChar = Gexa.GexLib [250];
		CharUnits = UnityEngine.Object.Instantiate (UnityEngine.Resources.Load<UnityEngine.GameObject> ("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer> ().sprite = UnityEngine.Resources.Load<Sprite> ("Sprites/IconGroup/Ecolog64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position;
		// The name is one random surname followed by the ", Ученые" suffix, so a surname S gives
		// "S, Ученые". NameU copies this string on the next line.
		CharUnits.name = NameCharacter.SurnameCharLib [Random.Range (0, NameCharacter.SurnameCharLib.Length - 1)] + ", Ученые";
		NameU=CharUnits.name;
		TypeChar = TypeCharacter.Ученые;
		TextureChar = (Texture2D)Resources.Load ("Sprites/IconGroup/Ecolog64");
		Skill = 0;
		// Both clearing loops must run before the bandage is placed in backpack slot 0.
		for (int i = 0; i < ArtContainers.Length; i++) {
			ArtContainers [i] = new EmptySlotItem ();
		}
		for (int i = 0; i < CharBackpack.Length; i++) {
			CharBackpack [i] = new EmptySlotItem ();
		}
		SuitChar = new EcologSuit ();
		WeaponChar = new TOZ34 ();
		CharBackpack [0] = new BandageItem ();
		ArtChar = new EmptySlotItem ();
		DetectorChar = new OtklikDetector ();
		TypeChInt = 11;
		// The death clip is specific to this faction, while the step clips are the shared gravel
		// pair.
		AudioDeath = (AudioClip)Resources.Load ("Sound/human/deathEcolog");
		AudioStep_L = (AudioClip)Resources.Load ("Sound/human/new_gravel1");
		AudioStep_R = (AudioClip)Resources.Load ("Sound/human/new_gravel2");
		AudioPain_L = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		AudioPain_R = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		// Adds 18 clips from the ecolog folders in a fixed order. A path that Resources.Load
		// cannot find still adds a null entry.
		NPSattackVoice = new List<AudioClip>();
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_many_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_many_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_many_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_many_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_one_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_one_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_one_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_one_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/attack/attack_one_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/backup/backup_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/backup/backup_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/backup/backup_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/backup/backup_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/backup/backup_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/ecolog/backup/backup_6"));
	}
}

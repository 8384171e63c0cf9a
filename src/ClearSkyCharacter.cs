/*
 * Builds a non-player Clear Sky character entirely in its constructor. It spawns a map icon from a
 * prefab, gives the unit a random name, sets every artifact and backpack slot to empty, picks its
 * suit and weapon from the active scene's name, and loads its death, step, pain and attack voice
 * clips. All of this state goes into fields inherited from Character. The constructor reads
 * Gexa.GexLib and the NameCharacter tables, so both must be filled before an instance is created.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Adds no fields or methods of its own. Its only member is the parameterless constructor, so every
/// new instance is a freshly equipped Clear Sky unit with its own icon GameObject.
/// </summary>
public class ClearSkyCharacter : Character
{

	public ClearSkyCharacter () {
		ControlGamer = false;
		NameCharac = "Чистое небо";
		// The current and task positions both start at entry 250 of Gexa.GexLib. CurGexChar must
		// be set here because the icon is moved onto its GexGO a few lines below.
		CurGexChar = Gexa.GexLib [250];
		TaskGexChar = Gexa.GexLib [250];
		// Each construction instantiates a new icon object from the CharacterIcon prefab. The
		// prefab has to carry a SpriteRenderer, because the next line sets the sprite through
		// GetComponent without checking the result.
		CharUnits = UnityEngine.Object.Instantiate (UnityEngine.Resources.Load<UnityEngine.GameObject> ("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer> ().sprite = UnityEngine.Resources.Load<Sprite> ("Sprites/IconGroup/ClearSky64A");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position;
		// The display name is a random first name, a space, a random nickname and then the faction
		// suffix. NameU is copied from it right after, so the two are equal when construction
		// ends.
		CharUnits.name = NameCharacter.NameCharLib[Random.Range (0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range (0, NameCharacter.NickCharLib.Length - 1)] + ", Чистое небо";
		NameU=CharUnits.name;
		TypeChar = TypeCharacter.Чистое_небо;
		// Loads the same asset path as the icon sprite, this time cast to a Texture2D for
		// TextureChar.
		TextureChar=(Texture2D)Resources.Load("Sprites/IconGroup/ClearSky64A");
		Skill = 0;
		// Fills every artifact container slot with EmptySlotItem so that no slot is left null.
		for (int i = 0; i < ArtContainers.Length; i++) {
			ArtContainers [i] = new EmptySlotItem ();
		}
		// The backpack is cleared the same way before slot 0 receives the bandage below. Clearing
		// it afterwards would erase the bandage, and a backpack with no slots would make that
		// later write throw.
		for (int i = 0; i < CharBackpack.Length; i++) {
			CharBackpack [i] = new EmptySlotItem ();
		}
		// These are the default suit and weapon, kept unless the active scene name exactly matches
		// one of the names tested below.
		SuitChar = new LeatherJacket ();
		WeaponChar = new TOZ34 ();
		// The two scene lists share no name, so at most one override runs. In "Bar" the unit gets
		// ChN1Vest and AKSy. In "Radar" this test fails and the next one swaps in RadarSuit and
		// Lr300mlRifle.
		if (SceneManager.GetActiveScene ().name == "Bar" || SceneManager.GetActiveScene ().name == "DeadCity" || SceneManager.GetActiveScene ().name == "Military" || SceneManager.GetActiveScene ().name == "DarkValley" || SceneManager.GetActiveScene ().name == "RedForest") {
			SuitChar = new ChN1Vest ();
			WeaponChar = new AKSy ();
		}
		if (SceneManager.GetActiveScene ().name == "Radar") {
			SuitChar = new RadarSuit ();
			WeaponChar = new Lr300mlRifle ();
		}
		// The starting loadout is one bandage in the first backpack slot, an empty artifact slot
		// and an OtklikDetector.
		CharBackpack [0] = new BandageItem ();
		ArtChar = new EmptySlotItem ();
		DetectorChar = new OtklikDetector ();
		TypeChInt = 7;
		AudioDeath = (AudioClip)Resources.Load ("Sound/human/deathChN");
		AudioStep_L = (AudioClip)Resources.Load ("Sound/human/new_gravel1");
		AudioStep_R = (AudioClip)Resources.Load ("Sound/human/new_gravel2");
		// Each pain clip is drawn independently from NameCharacter.PainHuman, so the left and
		// right clips may be the same one.
		AudioPain_L = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		AudioPain_R = NameCharacter.PainHuman[Random.Range (0, NameCharacter.PainHuman.Length - 1)];
		// Creates a new list for each instance and adds clips in a fixed order, so the 53 entries
		// always sit at the same indices. Resources.Load returns null for a path it cannot find,
		// and the cast keeps that null, so a missing file still takes up a slot.
		NPSattackVoice = new List<AudioClip>();
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_many_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_many_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_many_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_many_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_one_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_one_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_one_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_one_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack/attack_one_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_6"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_many_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_many_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_many_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_many_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_one_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_one_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_one_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_one_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/attack0/attack_one_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup/backup_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup/backup_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup/backup_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup/backup_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup/backup_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup/backup_6"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup0/backup_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup0/backup_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup0/backup_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup0/backup_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup0/backup_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/backup0/backup_6"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/enemy/enemy_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/enemy/enemy_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/enemy/enemy_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/enemy/enemy_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/enemy/enemy_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/enemy/enemy_6"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/enemy/enemy_7"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/fire/fire_1"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/fire/fire_2"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/fire/fire_3"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/fire/fire_4"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/fire/fire_5"));
		NPSattackVoice.Add ((AudioClip)Resources.Load ("Sound/humanAttack/stalker/fire/fire_6"));
	}
}

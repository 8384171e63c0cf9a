/*
 * Builds a computer-controlled renegade on the fixed hexagon 250 of Gexa.GexLib. It clones and
 * positions the CharacterIcon prefab, then forms a human-style name from a first name, a nickname
 * and a faction suffix. It gives the renegade default gear, which is replaced with better gear and
 * a higher skill in any scene other than "Marsh". Its backpack is emptied and then given a
 * bandage. Last, it gets gravel steps, randomly picked human pain clips and nineteen spoken attack
 * lines.
 */
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine;

public class RenegadeNpc : Character {
	public RenegadeNpc() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Ренегаты"; // name for character;
		// GexLib must hold at least 251 hexagons for this fixed index; every renegade starts on
		// the same hexagon.
		CurGexChar = Gexa.GexLib[250]; // current hexagon
		TaskGexChar = Gexa.GexLib[250]; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Renegade64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// The name is a first name, a space, a nickname and the suffix; picks "A" and "B" give "A
		// B, Ренегат".
		CharUnits.name = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + ' ' + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", Ренегат"; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Ренегаты; // type character
		TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Renegade64");
		Skill = 0; // skill character

		// inventory
		SuitChar = new BanditJacket(); // costume character
		WeaponChar = new Obres(); // weapon character
		// The slots are cleared before the bandage is placed, so that the loop does not overwrite
		// it.
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}

		// Level0 (Марш)
		if(SceneManager.GetActiveScene().name != "Marsh")
			{
				// Outside "Marsh" the renegade gets skill 2 instead of 0 and swaps to a leather
				// cloak and a Winchester. In "Marsh" the jacket, the sawn-off and skill 0 remain.
				Skill = 2;
				SuitChar = new LeatherCloak();
				WeaponChar = new Winchester1300();
			}
		// Slot 0 is filled after the clearing loop, so CharBackpack needs at least one slot, and
		// the bandage always ends up first.
		CharBackpack[0] = new BandageItem(); // med kit
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 12; // number of type character

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/human/deathBandit");
		// Left and right steps use two different gravel clips.
		AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
		AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
		// Each pain clip is an independent pick from NameCharacter.PainHuman, so left and right
		// may coincide.
		AudioPain_L = NameCharacter.PainHuman[Random.Range(0, NameCharacter.PainHuman.Length - 1)];
		AudioPain_R = NameCharacter.PainHuman[Random.Range(0, NameCharacter.PainHuman.Length - 1)];
		//Yell
		NPSattackVoice = new List<AudioClip>();
		// In load order, indexes 0 to 8 hold the nine attack clips and indexes 9 to 18 hold the
		// ten detour clips.
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_1"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_2"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_3"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_4"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_5"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_6"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_7"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_8"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_9"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_1"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_2"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_3"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_4"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_5"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_6"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_7"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_8"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_9"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_10"));
	}
};

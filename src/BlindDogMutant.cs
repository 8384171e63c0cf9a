/*
 * Builds a computer-controlled blind dog. The constructor first picks a random hexagon from
 * Gexa.GexLib, then clones the CharacterIcon prefab and places that icon on the hexagon's game
 * object. It names the dog from two picks of NameCharacter.NameMutantLib and fills every inventory
 * slot with an EmptySlotItem before equipping its suit and fangs. Last, it loads its death, step
 * and pain clips from Resources.
 */
using System.Collections.Generic;
using UnityEngine;

public class BlindDogMutant : Character {
	public BlindDogMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Слепой пес"; // name for character;
		// The hexagon must be chosen before the icon is moved, because the icon's position is
		// copied from CurGexChar.GexGO.
		CurGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count - 1)]; // current hexagon
		// The target starts as the hexagon the dog already stands on.
		TaskGexChar = CurGexChar; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Dog64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// The two name picks are independent and may repeat; picks "A" and "B" give "Слепой пес,
		// A, B".
		CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)] + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)]; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Пес; // type character
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new BlindDogSuit();
		WeaponChar = new DogFangWeapon();
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 9; // number of type character
		Cash = 0;

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/monsters/bdog_hurt_0");
		AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/bdog_groan_0");
		AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/bdog_idle_1");
		AudioPain_L = (AudioClip)Resources.Load("Sound/monsters/bdog_hurt_0");
		AudioPain_R = (AudioClip)Resources.Load("Sound/monsters/bdog_panic_0");
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

/*
 * Builds a computer-controlled snork on the fixed hexagon 150 of Gexa.GexLib. It clones the
 * CharacterIcon prefab onto that hexagon, names it from two NameCharacter.NameMutantLib picks and
 * stores an icon texture. It clears the inventory, equips rags and the LegSnork weapon, and puts a
 * bandage in the first backpack slot. Its sound clips are loaded from Resources.
 */
using System.Collections.Generic;
using UnityEngine;

public class SnorkMutant : Character {
	public SnorkMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Снорк"; // name for character;
		// GexLib needs at least 151 hexagons for this index; all snorks built here start together.
		CurGexChar = Gexa.GexLib[150]; // current hexagon
		TaskGexChar = Gexa.GexLib[150]; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Snork64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// Two independent picks, so "A" and "B" give "Снорк, A, B" and repeats can occur.
		CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)] + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)]; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Снорк; // type character
		TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Snork64");
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new SnorkRagsSuit();
		WeaponChar = new LegSnork();
		// This is placed after the clearing loops, which would otherwise replace it; it needs a
		// backpack of at least one slot.
		CharBackpack[0] = new BandageItem(); // med kit
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 10; // number of type character
		Cash = 0;

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/monsters/snork_idle_2");
		AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/snork_attack_1");
		AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/snork_idle_2");
		AudioPain_L = (AudioClip)Resources.Load("Sound/monsters/snork_attack_hit_0");
		AudioPain_R = (AudioClip)Resources.Load("Sound/monsters/snork_idle_0");
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

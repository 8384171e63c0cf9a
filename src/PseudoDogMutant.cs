/*
 * Builds a computer-controlled pseudodog on a random hexagon of Gexa.GexLib. It clones the
 * CharacterIcon prefab onto that hexagon and names it with two independent picks from
 * NameCharacter.NameMutantFemenineLib. It clears the inventory to empty items, equips its suit and
 * weapon, and loads howl, idle and death clips from Resources.
 */
using System.Collections.Generic;
using UnityEngine;

public class PseudoDogMutant : Character {
	public PseudoDogMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Псевдособака"; // name for character;
		// Chosen before the icon is created and moved, since the icon's position depends on it.
		CurGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count - 1)]; // current hexagon
		TaskGexChar = CurGexChar; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/PseudoDog64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// Picks "A" and "B" give "Псевдособака, A, B"; both picks can land on the same entry.
		CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)] + ", " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)]; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Псевдособака; // type character
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		// Both arrays must be allocated before this constructor body runs; afterwards no slot is
		// null.
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new PseudoDogSuit();
		WeaponChar = new WeaPseudoDog();
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 9; // number of type character
		Cash = 0;

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/monsters/pdog_death_1");
		AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/pdog_aggression_1");
		AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/pdog_idle_2");
		AudioPain_L = (AudioClip)Resources.Load("Sound/monsters/pdog_howl_0");
		AudioPain_R = (AudioClip)Resources.Load("Sound/monsters/pdog_howl_2");
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

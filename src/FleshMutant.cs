/*
 * Builds a computer-controlled flesh mutant on a randomly chosen hexagon of Gexa.GexLib. It clones
 * the CharacterIcon prefab and places the icon at that hexagon. Unlike the male-name mutants, it
 * draws two name parts from NameCharacter.NameMutantFemenineLib. It then empties every inventory
 * slot, equips its hide suit and weapon, and loads its sound clips from Resources.
 */
using System.Collections.Generic;
using UnityEngine;

public class FleshMutant : Character {
	public FleshMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Плоть"; // name for character;
		// This is picked first because the icon position below is read from CurGexChar.GexGO.
		CurGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count - 1)]; // current hexagon
		TaskGexChar = CurGexChar; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Flesh64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// The two picks from the feminine list are independent, so picks "A" and "B" give "Плоть,
		// A, B", and a name may repeat.
		CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)] + ", " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)]; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Плоть; // type character
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		// The backpack and artefact-container arrays must already exist here; each slot gets its
		// own EmptySlotItem instance.
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new FleshHideSuit();
		WeaponChar = new WeaFlesh();
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 9; // number of type character
		Cash = 0;

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/monsters/flesh_death_0");
		AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/flesh_idle_3");
		AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/flesh_idle_1");
		AudioPain_L = (AudioClip)Resources.Load("Sound/monsters/flesh_pain_0");
		AudioPain_R = (AudioClip)Resources.Load("Sound/monsters/flesh_pain_3");
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

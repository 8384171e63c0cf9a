/*
 * Builds a computer-controlled controller on the fixed hexagon 150 of Gexa.GexLib. It clones and
 * positions the CharacterIcon prefab, names it from one NameCharacter.NameMutantLib pick, stores
 * an icon texture, empties the inventory and equips its suit and arm weapon. Its pain clips come
 * from a shared list in NameCharacter rather than from fixed resource paths, and it is given two
 * attack yells.
 */
using System.Collections.Generic;
using UnityEngine;

public class ControllerMutant : Character {
	public ControllerMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Контролер"; // name for character;
		// GexLib must hold at least 151 hexagons for this index to be valid.
		CurGexChar = Gexa.GexLib[150]; // current hexagon
		TaskGexChar = Gexa.GexLib[150]; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Controler64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)]; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Контролер; // type character
		TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Controler64");
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new ControllerSuit();
		WeaponChar = new ControlerArm();
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 10; // number of type character
		Cash = 0;

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/monsters/controller_die_0");
		AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/controller_presence_1_l");
		AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/controller_tube_prepare");
		// Left and right pain clips are drawn independently from NameCharacter.PainControler, so
		// both may be the same clip.
		AudioPain_L = NameCharacter.PainControler[Random.Range(0, NameCharacter.PainControler.Count - 1)];
		AudioPain_R = NameCharacter.PainControler[Random.Range(0, NameCharacter.PainControler.Count - 1)];
		//Yell
		NPSattackVoice = new List<AudioClip>();
		// The attack-voice list, created empty just above, ends with two clips at indexes 0 and 1
		// in this load order.
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/monsters/controller_script_attack_0"));
		NPSattackVoice.Add((AudioClip)Resources.Load("Sound/monsters/controller_script_attack_1"));
	}
}

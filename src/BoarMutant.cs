/*
 * Builds a computer-controlled boar on a randomly chosen hexagon of Gexa.GexLib. Its icon is
 * cloned from the CharacterIcon prefab and placed at that hexagon's game object. The boar is named
 * from two picks of NameCharacter.NameMutantLib. All backpack and artefact-container slots are
 * emptied before its hide suit and tusk weapon are set, and its sound clips are loaded from
 * Resources.
 */
using System.Collections.Generic;
using UnityEngine;

public class BoarMutant : Character {
	public BoarMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Кабан"; // name for character;
		// This must run before the icon is positioned, which reads CurGexChar.GexGO.
		CurGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count - 1)]; // current hexagon
		TaskGexChar = CurGexChar; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Hog64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// The two picks are independent and may match, e.g. "Кабан, A, A".
		CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)] + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)]; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Кабан; // type character
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		// Both arrays must already be allocated when this body runs, or the loops throw;
		// afterwards no slot is left null.
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new BoarHideSuit();
		WeaponChar = new BoarTuskWeapon();
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 9; // number of type character
		Cash = 0;

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/monsters/boar_death_0");
		AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/boar_idle_1");
		AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/boar_idle_2");
		AudioPain_L = (AudioClip)Resources.Load("Sound/monsters/boar_pain_3");
		AudioPain_R = (AudioClip)Resources.Load("Sound/monsters/boar_panic_1");
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

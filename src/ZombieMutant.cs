/*
 * Builds a computer-controlled zombified human on the fixed hexagon 150 of Gexa.GexLib. It clones
 * the CharacterIcon prefab onto that hexagon and forms a human-style name with a zombified suffix.
 * It clears the inventory, equips rags and a Winchester, and puts a bandage in backpack slot 0.
 * Its sounds mix clips loaded from Resources with random picks from NameCharacter.StepZomby.
 */
using System.Collections.Generic;
using UnityEngine;

public class ZombieMutant : Character {
	public ZombieMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Зомби"; // name for character;
		// This index requires GexLib to hold at least 151 hexagons.
		CurGexChar = Gexa.GexLib[150]; // current hexagon
		TaskGexChar = Gexa.GexLib[150]; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Zomby64");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// Picks "A" from NameCharLib and "B" from NickCharLib give "A B, Зомбированный".
		CharUnits.name = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + ' ' + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", Зомбированный"; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Зомби; // type character
		TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Zomby64");
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new ZombieRagsSuit();
		WeaponChar = new Winchester1300();
		// This is set after the clearing loops so it is not overwritten, which requires at least
		// one backpack slot.
		CharBackpack[0] = new BandageItem(); // med kit
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 10; // number of type character
		
		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/human/zombie_take_damage_3");
		// Both StepZomby picks, here and for AudioPain_R, are drawn independently, so they may
		// return the same clip.
		AudioStep_L = NameCharacter.StepZomby[Random.Range(0, NameCharacter.StepZomby.Length - 1)];
		AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
		AudioPain_L = (AudioClip)Resources.Load("Sound/monsters/zombie_take_damage_3");
		AudioPain_R = NameCharacter.StepZomby[Random.Range(0, NameCharacter.StepZomby.Length - 1)];
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

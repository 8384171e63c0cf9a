using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Placeholder character with type None. It has no cell, icon, name or sounds, so code using it
/// must not touch those fields.
/// </summary>
public class EmptyCharacter : Character {
	public EmptyCharacter() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = string.Empty; // name for character;
		TypeChar = TypeCharacter.None; // type character
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		// Slots are still filled so inventory code sees empty items, not nulls.
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new DefaultSuit(); // costume character
		WeaponChar = new NoneWeapon(); // weapon character
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

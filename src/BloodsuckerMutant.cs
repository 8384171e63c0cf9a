/*
 * Builds a computer-controlled bloodsucker on the fixed hexagon 150 of Gexa.GexLib. It clones the
 * CharacterIcon prefab, moves the icon onto that hexagon, and names it with one pick from
 * NameCharacter.NameMutantLib. It also stores an icon texture, fills the inventory with empty
 * items, equips its suit and the LegSnork weapon, and loads its sound clips from Resources.
 */
using System.Collections.Generic;
using UnityEngine;

public class BloodsuckerMutant : Character {
	public BloodsuckerMutant() : base()
	{
		// main
		ControlGamer = false; // control of gamer
		NameCharac = "Кровосос"; // name for character;
		// A fixed index, so GexLib must hold at least 151 hexagons or this line throws; every
		// bloodsucker built here starts on that same hexagon.
		CurGexChar = Gexa.GexLib[150]; // current hexagon
		TaskGexChar = Gexa.GexLib[150]; // task hexagon
		CharUnits = Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
		CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/BloodsuckerVar");
		CharUnits.transform.position = CurGexChar.GexGO.transform.position; // object in world
		// Only one name pick is used here, so the name "A" gives "Кровосос, A".
		CharUnits.name = NameCharac + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)]; // name character
		NameU = CharUnits.name;
		TypeChar = TypeCharacter.Кровосос; // type character
		// The same resource path as the sprite is loaded again, this time as a Texture2D for
		// TextureChar.
		TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/BloodsuckerVar");
		Skill = 0; // skill character

		// inventory
		for(int i = 0; i < ArtContainers.Length; ++i) {ArtContainers[i] = new EmptySlotItem();}
		for(int i = 0; i < CharBackpack.Length; ++i) {CharBackpack[i] = new EmptySlotItem();}
		SuitChar = new BloodsuckerSuit();
		WeaponChar = new LegSnork();
		ArtChar = new EmptySlotItem(); // artefact character
		DetectorChar = new EmptySlotItem(); // detector character
		
		// other
		TypeChInt = 10; // number of type character
		Cash = 0;

		// audio
		AudioDeath = (AudioClip)Resources.Load("Sound/monsters/Bloodsucker_die_0");
		AudioStep_L = (AudioClip)Resources.Load("Sound/monsters/Bloodsucker_idle_0");
		AudioStep_R = (AudioClip)Resources.Load("Sound/monsters/bloodsucker_script_attack_0");
		AudioPain_L = (AudioClip)Resources.Load("Sound/monsters/Bloodsucker_hit_2");
		AudioPain_R = (AudioClip)Resources.Load("Sound/monsters/Bloodsucker_eat_1");
		//Yell
		NPSattackVoice = new List<AudioClip>();
	}
}

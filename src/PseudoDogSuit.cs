/*
 * Defines a suit armour item with fixed values. It sits between the blind dog and bloodsucker
 * skins with Protection 34.
 */
using UnityEngine;

public class PseudoDogSuit : ArmorItem {
	public PseudoDogSuit () {
		NameSubject = "Шкура псевдособаки";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/IconChar/PseudoDogSkin");
		IconCharacter =(Texture2D) Resources.Load ("Sprites/IconChar/PseudoDogSkin");
		IconCharacterDead =(Texture2D) Resources.Load ("Sprites/IconChar/Mutant128Dead");
		AudioSlot =(AudioClip)Resources.Load("Sprites/Sound/Suit/inv_ruck");
		CostSubject = 1000;
		// Weighs 7, like the controller suit, though its Protection is much lower.
		WeightSubject = 7;
		Protection = 34f;
		XRayProtection = 2;
		ProtectionFromEject = 10;
		TypeSubj=TypeSubject.Suit;

	}
}

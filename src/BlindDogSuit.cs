/*
 * Defines a suit armour item. The constructor fills the inherited fields with fixed values, so
 * every new instance has the same name, icons, cost, weight and protection figures.
 */
using UnityEngine;

public class BlindDogSuit : ArmorItem {
	public BlindDogSuit () {
		NameSubject = "Шкура слепого пса";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/IconChar/DogSkin128");
		IconCharacter =(Texture2D) Resources.Load ("Sprites/IconChar/DogSkin128");
		IconCharacterDead =(Texture2D) Resources.Load ("Sprites/IconChar/Mutant128Dead");

		CostSubject = 1000;
		WeightSubject = 10;
		Protection = 25f;
		XRayProtection = 2;
		ProtectionFromEject = 10;
		TypeSubj=TypeSubject.Suit;
	}
}

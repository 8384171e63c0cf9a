/*
 * Defines a suit armour item with fixed stats. One texture serves as both the inventory picture
 * and the living character icon, and the dead icon is the shared mutant sprite.
 */
using UnityEngine;

public class BloodsuckerSuit : ArmorItem {
	public BloodsuckerSuit () {
		NameSubject = "Шкура кровососа";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/IconChar/Bloodsucker128");
		IconCharacter =(Texture2D) Resources.Load ("Sprites/IconChar/Bloodsucker128");
		IconCharacterDead =(Texture2D) Resources.Load ("Sprites/IconChar/Mutant128Dead");
		AudioSlot =(AudioClip)Resources.Load("Sprites/Sound/Suit/inv_ruck");
		CostSubject = 1000;
		WeightSubject = 1;
		// Protection is 65 here, against 25 for the blind dog skin, while the weight is only 1.
		Protection = 65f;
		XRayProtection = 10;
		ProtectionFromEject=30;
		TypeSubj=TypeSubject.Suit;
	}
}

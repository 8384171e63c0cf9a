/*
 * Defines a suit armour item with fixed values. At 80 it has the highest Protection of the suits
 * here and weighs 7.
 */
using UnityEngine;

public class ControllerSuit : ArmorItem {
	public ControllerSuit () {
		NameSubject = "Защита контролера";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/IconChar/Controler128");
		IconCharacter =(Texture2D) Resources.Load ("Sprites/IconChar/Controler128");
		IconCharacterDead =(Texture2D) Resources.Load ("Sprites/IconChar/Mutant128Dead");
		// The audio path starts under Sprites, like the other mutant suits that set AudioSlot.
		AudioSlot = (AudioClip)Resources.Load("Sprites/Sound/Suit/inv_ruck");
		CostSubject = 1000;
		WeightSubject = 7;
		Protection = 80f;
		XRayProtection = 10;
		ProtectionFromEject=30;
		TypeSubj=TypeSubject.Suit;
	}
}

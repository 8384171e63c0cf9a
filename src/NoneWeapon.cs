/*
 * Defines the empty weapon placeholder. Every sprite is the blank slot image, and damage, range,
 * cost, weight and wear are all zero.
 */
using UnityEngine;

public class NoneWeapon : ConstructorWeapon {

	public NoneWeapon () {
		NameSubject = "None";
		AudioSlot = (AudioClip) Resources.Load ("Sound/Suit/inv_belt");
		TextureSubject = (Texture2D) Resources.Load ("Sprites/OtherSprite/Slot128");
		TextureSubjectSniper= (Texture2D) Resources.Load ("Sprites/OtherSprite/Slot128");
		CartridgesImage=(Texture2D) Resources.Load ("Sprites/OtherSprite/Slot128");
		CostSubject = 0;
		// The empty description means nothing is shown for this item.
		DescriptionSubject = "";
		Damage = 0;
		Range =0;
		// TypeWeapon.None sets it apart from the Gun and Weapon kinds used by real weapons.
		Type_Weapon =  TypeWeapon.None;
		WeightSubject = 0;
		Wear = 0;
	}
}

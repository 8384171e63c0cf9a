/*
 * Defines the drinking water item. Its Thirst 25 is the only positive Thirst in this document, and
 * Sanitation, XRayProtection, Bleeding and Hunger are all set to zero explicitly.
 */
using UnityEngine;

public class WaterBottleItem : ItemData {
	public WaterBottleItem(){
		NameSubject = "Бутылка воды";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/water");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		AudioFire = (AudioClip)Resources.Load ("Sound/Suit/inv_properties");
		CostSubject = 80;
		DescriptionSubject = "Полулитровая бутылка питьевой воды.";
		WeightSubject = 0.4f;
		Sanitation = 0f;
		XRayProtection = 0;
		Bleeding = 0f;
		TypeSubj = TypeSubject.OtherSubject;
		Hunger = 0;
		Thirst = 25;
	}
}

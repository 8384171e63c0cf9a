/*
 * Defines the basic first-aid kit, the cheapest of the three kits at 270 against 325 and 420, with
 * Sanitation 25 and Bleeding -1.
 */
using UnityEngine;

public class FirstAidKitItem : ItemData {
	public FirstAidKitItem(){
		NameSubject = "Аптечка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/aptechka");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		AudioFire = (AudioClip)Resources.Load ("Sound/Suit/inv_properties");
		CostSubject = 270;
		DescriptionSubject = "Универсальный медицинский набор.";
		WeightSubject = 0.25f;
		Sanitation = 25f;
		Bleeding = -1f;
		TypeSubj = TypeSubject.OtherSubject;
	}
}

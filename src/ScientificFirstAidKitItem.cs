/*
 * Sets up the costliest first-aid kit, at 420. It is the only kit that also assigns a negative
 * XRaySanitation (-2), alongside Sanitation 30 and Bleeding -2.
 */
using UnityEngine;

public class ScientificFirstAidKitItem : ItemData {
	public ScientificFirstAidKitItem(){
		NameSubject = "Аптечка научная";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/aptechkaNeo");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		AudioFire = (AudioClip)Resources.Load ("Sound/Suit/inv_properties");
		CostSubject = 420;
		DescriptionSubject = "Специализированный медицинский набор, разработанный для условий зоны.";
		WeightSubject = 0.25f;
		Sanitation = 30f;
		XRaySanitation = -2;
		Bleeding = -2f;
		TypeSubj = TypeSubject.OtherSubject;
	}
}

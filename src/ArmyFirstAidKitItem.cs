/*
 * Sets up the army first-aid kit, which differs from FirstAidKitItem only in its values: cost 325
 * against 270, Sanitation 33 against 25 and Bleeding -3 against -1.
 */
using UnityEngine;

public class ArmyFirstAidKitItem : ItemData {
	public ArmyFirstAidKitItem(){
		NameSubject = "Аптечка армейская";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/aptechkaArm");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		AudioFire = (AudioClip)Resources.Load ("Sound/Suit/inv_properties");
		CostSubject = 325;
		DescriptionSubject = "Специализированный армейский медицинский набор.";
		WeightSubject = 0.25f;
		Sanitation = 33f;
		Bleeding = -3f;
		TypeSubj = TypeSubject.OtherSubject;
	}
}

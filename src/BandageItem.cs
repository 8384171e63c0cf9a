/*
 * Configures the bandage. Unlike the kits, it assigns no AudioFire, so that member keeps whatever
 * the base class set.
 */
using UnityEngine;

public class BandageItem : ItemData {
	public BandageItem(){
		NameSubject = "Бинт";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/bint");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 25;
		DescriptionSubject = "Перевязочный материал.";
		WeightSubject = 0.1f;
		Sanitation = 5f;
		Bleeding = -5f;
		TypeSubj = TypeSubject.OtherSubject;
	}
}

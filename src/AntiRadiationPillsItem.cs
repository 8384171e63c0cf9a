/*
 * Builds the anti-radiation pills entry. The constructor body runs after the ItemData constructor,
 * so the values set here override any defaults from the base class.
 */
using UnityEngine;

public class AntiRadiationPillsItem : ItemData {
	public AntiRadiationPillsItem(){
		NameSubject = "Антирадиационные препараты";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/antiXray");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		AudioFire = (AudioClip)Resources.Load ("Sound/Suit/inv_properties");
		CostSubject = 450;
		DescriptionSubject = "Снижают воздействие радиации на организм.";
		WeightSubject = 0.1f;
		Sanitation = 0f;
		// -4 is the most negative XRaySanitation in this document.
		XRaySanitation = -4;
		Bleeding = 0f;
		TypeSubj = TypeSubject.OtherSubject;
		Hunger = 0;
		Thirst = -1;
	}
}

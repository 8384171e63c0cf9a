/*
 * Sets up the energy drink with Doping 1, the only Doping assignment in this document, together
 * with a negative Hunger of -4.
 */
using UnityEngine;

public class EnergyDrinkItem : ItemData {
	public EnergyDrinkItem(){
		NameSubject = "Энергетический напиток";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/nonstop");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 250;
		DescriptionSubject = "Позволяет сделать силовой рывок, когда силы уже на исходе.";
		WeightSubject = 0.6f;
		Doping = 1;
		Hunger = -4;
		TypeSubj = TypeSubject.OtherSubject;
	}
}

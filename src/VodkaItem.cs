/*
 * Sets up vodka with three negative values: XRaySanitation -1, Hunger -2 and Thirst -1. It makes
 * no AudioFire assignment.
 */
using UnityEngine;

public class VodkaItem : ItemData {
	public VodkaItem(){
		NameSubject = "Водка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/vodka");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 150;
		DescriptionSubject = "Обыкновенная водка. Вроде не паленая...";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.OtherSubject;
		XRaySanitation = -1;
		Hunger = -2;
		Thirst = -1;
	}
}

/*
 * Defines the food item with the highest Hunger here, 25, at cost 120. Thirst is explicitly set to
 * 0.
 */
using UnityEngine;

public class StewItem : ItemData {
	public StewItem(){
		NameSubject = "Тушенка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/stew");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 120;
		DescriptionSubject = "Консервы с растащенного сталкерами армейского склада.";
		WeightSubject = 0.4f;
		Sanitation = 0f;
		TypeSubj = TypeSubject.OtherSubject;
		Hunger = 25;
		Thirst = 0;
	}
}

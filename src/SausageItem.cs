/*
 * Defines a food item with Hunger 20, between BreadItem's 15 and StewItem's 25. It sets no
 * AudioFire, so that member keeps its base value.
 */
using UnityEngine;

public class SausageItem : ItemData {
	public SausageItem(){
		NameSubject = "Колбаса";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/kolbasa");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 50;
		DescriptionSubject = "Дешевая колбаса из смеси соевого заменителя и курятины. За неимением лучшего сойдет...";
		WeightSubject = 0.3f;
		Sanitation = 0f;
		TypeSubj = TypeSubject.OtherSubject;
		Hunger = 20;
		Thirst = 0;
	}
}

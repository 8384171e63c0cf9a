/*
 * Defines bread, the only non-artefact item here that uses the inv_belt slot sound. Its single
 * effect value is Hunger 15.
 */
using UnityEngine;

public class BreadItem : ItemData {
	public BreadItem(){
		NameSubject = "Хлеб";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/bread");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 20;
		DescriptionSubject = "Кто-то умудряется печь батоны на территории зоны.";
		WeightSubject = 0.2f;
		Sanitation = 0f;
		TypeSubj = TypeSubject.OtherSubject;
		Hunger = 15;
	}
}

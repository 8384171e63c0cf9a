/*
 * Declares the cheapest mutant part in this document, at cost 600. Like the other mutant parts, it
 * sets only name, texture, sound, price, weight and category.
 */
using UnityEngine;

public class FleshEyeItem : MutantPartBase {
	public FleshEyeItem(){
		NameSubject = "Глаз плоти";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/FleshEye");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 600;
		DescriptionSubject = "Обладает рядом полезных свойств, механизм которых науке не известен. Можно выручить за него немного денег...";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.MutantsSubject;
	}
}

/*
 * Declares a mutant part at cost 1250 and weight 0.4. It sets only display, sound, price, weight
 * and the MutantsSubject category.
 */
using UnityEngine;

public class SnorkFootItem : MutantPartBase {
	public SnorkFootItem(){
		NameSubject = "Стопа снорка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/snorkleg");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 1250;
		DescriptionSubject = "В отличии от человеческой, обладает большим количеством сухожилий...";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.MutantsSubject;
	}
}

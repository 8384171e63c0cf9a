/*
 * Declares a mutant part at cost 1200 and weight 0.3, the lightest mutant part here. No stat
 * members are assigned.
 */
using UnityEngine;

public class ZombieHandItem : MutantPartBase {
	public ZombieHandItem(){
		NameSubject = "Рука зомби";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/zombiehand");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 1200;
		DescriptionSubject = "Практической пользы не представляет, однако ее можно продать ученым...";
		WeightSubject = 0.3f;
		TypeSubj = TypeSubject.MutantsSubject;
	}
}

/*
 * Describes a mutant part whose constructor sets only display, sound, price, weight and category
 * members, with no effect values.
 */
using UnityEngine;

public class BlindDogTailItem : MutantPartBase {
	public BlindDogTailItem(){
		NameSubject = "Хвост слепого пса";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/hvost");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 1000;
		// This string is the same as PseudoDogTailItem's description. The two items differ in
		// texture, cost (1000 against 1300) and weight.
		DescriptionSubject = "Устойчивость кожи мутировавших собак к химическому и электрическому воздействию давно обратила на себя внимание учёных. Из-за отсутствия жировых отложений хвосты собак наиболее подходят для лабораторных исследований.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.MutantsSubject;
	}
}

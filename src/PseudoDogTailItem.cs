/*
 * Defines the most expensive and heaviest mutant part, at cost 1300 and weight 0.5. It reuses
 * BlindDogTailItem's description word for word but has a different texture path.
 */
using UnityEngine;

public class PseudoDogTailItem : MutantPartBase {
	public PseudoDogTailItem(){
		NameSubject = "Хвост псевдособаки";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/hvost2");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 1300;
		DescriptionSubject = "Устойчивость кожи мутировавших собак к химическому и электрическому воздействию давно обратила на себя внимание учёных. Из-за отсутствия жировых отложений хвосты собак наиболее подходят для лабораторных исследований.";
		WeightSubject = 0.5f;
		TypeSubj = TypeSubject.MutantsSubject;
	}
}

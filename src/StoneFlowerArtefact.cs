/*
 * Builds a 4000-cost artefact with Protection 5, Bleeding -2 and Force 5. These are the same three
 * kinds of stat as JellyfishArtefact and NightStarArtefact, with values between theirs.
 */
using UnityEngine;

public class StoneFlowerArtefact : ArtefactBase {
	public StoneFlowerArtefact(){
		NameSubject = "Каменный цветок";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/stoneflower");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 4000;
		// The \n puts the first sentence on its own line.
		DescriptionSubject = "Способствует увеличению силы, защиты и остановке кровотечения.\nТакой артефакт можно найти в немногих участакх Зоны. Вкрапления металлических соединений дают красивую игру света. Рассматривание этого артефакта в свете костра ночью замечательно успокаивает.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Protection = 5f;
		Bleeding = -2f;
		Force = 5f;
		XrayNegatife = 1;
	}
}

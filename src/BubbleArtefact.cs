/*
 * Creates the most expensive artefact in this document, at cost 10000. Its only stat is
 * XRaySanitation 5.
 */
using UnityEngine;

public class BubbleArtefact : ArtefactBase {
	public BubbleArtefact(){
		NameSubject = "Пузырь";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/BubbleArt");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 10000;
		DescriptionSubject = "Артефакт представляет из себя несколько соединенных полых образований органической природы. Выделяет газообразное вещество, способное нейтрализовать радиоактивные частицы в организме человека. Ввиду высокой эффективности пользуется огромным спросом.";
		WeightSubject = 0.7f;
		TypeSubj = TypeSubject.Artefact;
		// This value is positive, while the consumables that set XRaySanitation use negative
		// values such as -4.
		XRaySanitation = 5;
	}
}

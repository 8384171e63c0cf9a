/*
 * Creates a 2000-cost artefact with Protection 4 and Bleeding -1. Like the other 2000-cost
 * artefacts, it has no XrayNegatife.
 */
using UnityEngine;

public class ThornArtefact : ArtefactBase {
	public ThornArtefact(){
		NameSubject = "Колючка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/koluchka");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 2000;
		DescriptionSubject = "Увеличивает защиту и немного останавливает кровь.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Protection = 4f;
		Bleeding = -1f;
	}
}

/*
 * Creates an 8000-cost artefact with the same Protection 8, Bleeding -3 and XrayNegatife 2 as
 * NightStarArtefact but with no Force value. Force therefore keeps whatever the base constructors
 * set.
 */
using UnityEngine;

public class SeaUrchinArtefact : ArtefactBase {
	public SeaUrchinArtefact(){
		NameSubject = "Морской ёж";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/seahog");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 8000;
		DescriptionSubject = "Существенно увеличивает защиту и останавливает кровь. Ученые заметили, что состав этого формирования обладает критической стабильностью, и добиться создания такого артефакта в условиях лаборатории в ближайшие десятилетия нереально.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Protection = 8f;
		Bleeding = -3f;
		XrayNegatife = 2;
	}
}

/*
 * Defines a 4000-cost artefact whose only stat values are Force 7 and XrayNegatife 1. Members it
 * leaves unassigned, such as Protection and Bleeding, keep their base-class values.
 */
using UnityEngine;

public class DummyArtefact : ArtefactBase {
	public DummyArtefact(){
		NameSubject = "Пустышка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/dummy");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 4000;
		DescriptionSubject = "Ранее этот артефакт считался хламом Зоны, лишённым каких-либо определённых свойств или характеристик. Но недавно было открыто, что при постоянном контакте с телом человека данный артефакт оказывает позитивное стимулирующее воздействие на нервную систему. Радиоактивен.";
		WeightSubject = 0.4f;
		Force = 7f;
		TypeSubj = TypeSubject.Artefact;
		XrayNegatife = 1;
	}
}

/*
 * Defines a 2000-cost artefact with three stats. Its Protection 2.5 is the only fractional
 * Protection in this document; the others are Bleeding -1 and Force 3.
 */
using UnityEngine;

public class JellyfishArtefact : ArtefactBase {
	public JellyfishArtefact(){
		NameSubject = "Медуза";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/medusa");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 2000;
		DescriptionSubject = "Обладает положительными эффектами увеличения силы, защиты и остановки кровотечения.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Protection = 2.5f;
		Bleeding = -1f;
		Force = 3f;
	}
}

/*
 * Defines a 4000-cost artefact that pairs Bleeding -4 with Sanitation 2. These are the same two
 * kinds of value as MicaArtefact, at lower magnitudes and with a lower XrayNegatife of 1.
 */
using UnityEngine;

public class SlimerArtefact : ArtefactBase {
	public SlimerArtefact(){
		NameSubject = "Слизняк";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/slimer");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 4000;
		DescriptionSubject = "Негативные свойства этого артефакта компенсируются тем, что он повышает свёртываемость крови. Такой артефакт нечасто можно встретить, и за него дают неплохую цену.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Bleeding = -4f;
		Sanitation = 2f;
		XrayNegatife = 1;
	}
}

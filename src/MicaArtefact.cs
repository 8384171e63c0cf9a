/*
 * Sets up an 8000-cost artefact whose Bleeding -7 is the most negative in this document. It also
 * assigns Sanitation 3 and XrayNegatife 2.
 */
using UnityEngine;

public class MicaArtefact : ArtefactBase {
	public MicaArtefact(){
		NameSubject = "Слюда";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/sluda");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 8000;
		DescriptionSubject = "Останавливает кровотечение практически полностью. Крайне полезен в условиях зоны, к тому же его можно продать за хорошую цену.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Bleeding = -7f;
		Sanitation = 3f;
		XrayNegatife = 2;
	}
}

/*
 * Configures a 2000-cost artefact with Protection 2 and XRayProtection 1. These are half of
 * FlashArtefact's 4 and 2, at half its cost of 4000.
 */
using UnityEngine;

public class SparklerArtefact : ArtefactBase {
	public SparklerArtefact(){
		NameSubject = "Бенгальский огонь";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/bengalfire1");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 2000;
		DescriptionSubject = "Немного увеличивет пулевую и радиационную защиту. Довольно распространённый и недорогой артефакт. Тем не менее ценится среди исследователей Зоны за его свойства.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Protection = 2f;
		XRayProtection = 1;
	}
}

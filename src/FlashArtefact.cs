/*
 * Configures a 4000-cost artefact that sets both Protection 4 and XRayProtection 2. Flash,
 * Moonlight and Sparkler are the only artefacts here that assign XRayProtection.
 */
using UnityEngine;

public class FlashArtefact : ArtefactBase {
	public FlashArtefact(){
		NameSubject = "Вспышка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/flash");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 4000;
		DescriptionSubject = "Увеличивает пулевую и радиационную защиту. Сталкеры используют его с большой охотой из-за его неплохих качеств. Неплохая цена и приятный внешний вид делают его интересным для коллекционеров.";
		WeightSubject = 0.4f;
		Protection = 4f;
		TypeSubj = TypeSubject.Artefact;
		XrayNegatife = 1;
		XRayProtection = 2;
	}
}

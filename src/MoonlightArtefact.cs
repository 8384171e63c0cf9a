/*
 * Configures an 8000-cost artefact with Protection 6 and XRayProtection 3, the highest
 * XRayProtection here. The \n in its description puts the first sentence on its own line.
 */
using UnityEngine;

public class MoonlightArtefact : ArtefactBase {
	public MoonlightArtefact(){
		NameSubject = "Лунный свет";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/moonlight");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 8000;
		DescriptionSubject = "Существенно увеличивает пулевую и радиационную защиту.\nВырожденный случай активности аномалии ''Электра''. Видимо, такую замечательную округлую форму можно получить, если подвергнуть аномалию термовоздействию. Дорогой артефакт.";
		WeightSubject = 0.4f;
		Protection = 6f;
		TypeSubj = TypeSubject.Artefact;
		XrayNegatife = 2;
		XRayProtection = 3;
	}
}

/*
 * Builds an 8000-cost artefact that ties SeaUrchinArtefact for the highest Protection, 8. It also
 * sets Bleeding -3, Force 8 and XrayNegatife 2.
 */
using UnityEngine;

public class NightStarArtefact : ArtefactBase {
	public NightStarArtefact(){
		NameSubject = "Ночная звезда";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/nightstar");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 8000;
		// The \n breaks the text after its first sentence.
		DescriptionSubject = "Увеличивает силу, защиту и остановливает кровотечение.\nИспользование артефакта требует нейтрализации смертельного радиоактивного излучения. Дорогой и редкостный, но чрезвычайно интересный для научных экспедиций и прочих исследователей активности Зоны.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Protection = 8f;
		Bleeding = -3f;
		Force = 8f;
		XrayNegatife = 2;
	}
}

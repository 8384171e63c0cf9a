/*
 * Creates a 6000-cost artefact with XRaySanitation 2, a smaller value than BubbleArtefact's 5 at
 * cost 10000. It sets no XrayNegatife.
 */
using UnityEngine;

public class GrayMossArtefact : ArtefactBase {
	public GrayMossArtefact(){
		NameSubject = "Серый мох";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/grayMoss");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 6000;
		DescriptionSubject = "Артефакт представляет из себя образование органической природы, внешне похожее на обыкновенный мох. При воздействии радиации, меняет изначальный зеленый цвет на серый и излучает свечение изнутри. Нейтрализует радиоактивные частицы в организме человека. Ввиду эффективности пользуется хорошим спросом.";
		// The weight 0.7 matches BubbleArtefact, the only other artefact above the 0.4 used
		// elsewhere.
		WeightSubject = 0.7f;
		TypeSubj = TypeSubject.Artefact;
		XRaySanitation = 2;
	}
}

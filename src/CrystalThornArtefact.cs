/*
 * Builds an artefact that combines Protection 6 with Bleeding -2, plus XrayNegatife 1, the value
 * every 4000-cost artefact in this document carries.
 */
using UnityEngine;

public class CrystalThornArtefact : ArtefactBase {
	public CrystalThornArtefact(){
		NameSubject = "Кристальная колючка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/crystalkol");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 4000;
		// The \n puts the first sentence on its own line. Inside a C# string, '' is two literal
		// apostrophes.
		DescriptionSubject = "Увеличивает защиту и останавливает кровь.\nРезультат взаимодействия аномалии ''Ржавые волосы'' и тела невнимательного сталкера. Шипастый артефакт колет тело владельца, как бы его не крепить. Довольно распространённый и дешёвый.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.Artefact;
		Protection = 6f;
		Bleeding = -2f;
		XrayNegatife = 1;
	}
}

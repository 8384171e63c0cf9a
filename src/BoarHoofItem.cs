/*
 * Sets up a sellable mutant part with cost 800, weight 0.4 and the MutantsSubject category. No
 * stat members are assigned.
 */
using UnityEngine;

public class BoarHoofItem : MutantPartBase {
	public BoarHoofItem(){
		NameSubject = "Копыто кабана";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Subject/kabanleg");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_ruck");
		CostSubject = 800;
		DescriptionSubject = "Испольуется учеными для изготовления ряда лекарств, одно из которых - противорадиационные препараты.";
		WeightSubject = 0.4f;
		TypeSubj = TypeSubject.MutantsSubject;
	}
}

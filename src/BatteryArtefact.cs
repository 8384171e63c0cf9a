/*
 * Fills an ArtefactBase-derived artefact with Force 4 at cost 2000. Like the other 2000-cost
 * artefacts here, it leaves XrayNegatife unset and uses the inv_belt slot sound.
 */
using UnityEngine;

public class BatteryArtefact : ArtefactBase {
	public BatteryArtefact(){
		NameSubject = "Батарейка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/batareyka");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 2000;
		DescriptionSubject = "Известно, что в состав этого артефакта входят диэлектрические элементы, однако при каких физических условиях он формируется, науке пока не известно. Ценится среди жителей и гостей Зоны за способность оказывать на организм человека тонизирующее воздействие.";
		WeightSubject = 0.4f;
		Force = 4f;
		TypeSubj = TypeSubject.Artefact;
	}
}

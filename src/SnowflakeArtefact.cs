/*
 * Sets up an 8000-cost artefact with Force 12, the highest Force in this document. Like the other
 * 8000-cost artefacts, it has XrayNegatife 2.
 */
using UnityEngine;

public class SnowflakeArtefact : ArtefactBase {
	public SnowflakeArtefact(){
		NameSubject = "Снежинка";
		TextureSubject = (Texture2D)Resources.Load ("Sprites/Artefacts/icefly");
		AudioSlot = (AudioClip)Resources.Load ("Sound/Suit/inv_belt");
		CostSubject = 8000;
		DescriptionSubject = "Внешне артефакт похож на «Колобок». Существует мнение что это и есть «Колобок», свойства которого усилились после воздействия мощного электрического поля. Благодаря своим качествам способен резко увеличивать мышечный тонус носителя. Радиоактивен.";
		WeightSubject = 0.4f;
		Force = 12f;
		TypeSubj = TypeSubject.Artefact;
		XrayNegatife = 2;
	}
}

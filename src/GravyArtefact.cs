/*
 * Configures an artefact item in its constructor with its sprite, belt sound, price 4000,
 * description, weight 0.4 and three effect values.
 */
using UnityEngine;

/// <summary>
/// Грави
/// </summary>
public class GravyArtefact : ArtefactBase
{	
	public GravyArtefact() {
		NameSubject			   		= "Грави"	;	
		TextureSubject					= Resources.Load("Sprites/Artefacts/gravy") as Texture2D;	
		AudioSlot					= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		CostSubject					= 4000;
		DescriptionSubject			= "При ношении, раны затягиваются быстрее, увеличивает защиту.";
		WeightSubject	= 0.4f;	
		TypeSubj		= ItemData.TypeSubject.Artefact;	
		Sanitation		= 2;
		Protection		= 8;
		XrayNegatife	= 1;
	}
}

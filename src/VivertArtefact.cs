/*
 * Configures an artefact in its constructor with its sprite, price, description, belt sound,
 * weight 0.4, Sanitation 1 and Protection 5.
 */
using UnityEngine;


/// <summary>
/// Выверт
/// </summary>
public class VivertArtefact : ArtefactBase
{	
	public VivertArtefact() {
		NameSubject			   		= "Выверт"	;	
		TextureSubject					= Resources.Load("Sprites/Artefacts/vivert") as Texture2D;	
		CostSubject					= 2000;
		DescriptionSubject			= "При контакте с телом, помогает заживлению ран и немного улучшает защиту";
		AudioSlot					= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		WeightSubject	= 0.4f;	
		TypeSubj		= ItemData.TypeSubject.Artefact;	
		Sanitation		= 1;
		Protection		= 5;
	}
}

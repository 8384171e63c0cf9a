/*
 * Configures an artefact in its constructor: sprite, belt sound, price, description, weight, and
 * Sanitation 4 with XrayNegatife 1 but no Protection.
 */
using UnityEngine;

/// <summary>
/// Ломоть мяса
/// </summary>
public class MeatChunkArtefact : ArtefactBase 
{	
	public MeatChunkArtefact() {
		NameSubject			   		= "Ломоть мяса"	;	
		TextureSubject					= Resources.Load("Sprites/Artefacts/meat") as Texture2D;
		AudioSlot					= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		CostSubject					= 4000;
		DescriptionSubject			= "Стимулирует усиленный рост клеток, тем самым хорошо способствует заживлению ран. С другой стороны, молодые клетки организма более восприимчивы ко многим видам физического урона. Артефакт попадается нечасто, но его нельзя назвать уникальным." ;
		WeightSubject	= 0.4f;	
		TypeSubj		= ItemData.TypeSubject.Artefact;	
		// Sanitation 4 is second only to Soul's 7 among these artefacts.
		Sanitation		= 4;
		XrayNegatife	= 1;
	}
}

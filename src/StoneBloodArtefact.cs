/*
 * Sets up an artefact in its constructor with sprite, belt sound, price, description and weight,
 * and a single effect value, Sanitation 2.
 */
using UnityEngine;

/// <summary>
/// Кровь камня
/// </summary>
public class StoneBloodArtefact : ArtefactBase
{	
	public StoneBloodArtefact() {
		NameSubject			   		= "Кровь камня"	;	
		TextureSubject					= Resources.Load("Sprites/Artefacts/stoneblood") as Texture2D;	
		AudioSlot					= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		CostSubject					= 2000;
		DescriptionSubject			= "Представляет собой довольно уродливое красноватое образование из спресованных и причудливо изогнутых полимеризированных останков растений, почвы и костей. Помогает заживлению ран." ;
		// Weight is 0.5 here, against 0.4 for most other artefacts.
		WeightSubject	= 0.5f;	
		TypeSubj		= ItemData.TypeSubject.Artefact;	
		Sanitation		= 2;	
	}
}

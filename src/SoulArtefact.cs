/*
 * Configures an artefact in its constructor: sprite, belt sound, price, a description joined from
 * two literals, weight 1, Sanitation 7 and XrayNegatife 2.
 */
using UnityEngine;

/// <summary>
/// Душа
/// </summary>
public class SoulArtefact : ArtefactBase
{	
	public SoulArtefact() {
		NameSubject			   		= "Душа"	;	
		TextureSubject					= Resources.Load("Sprites/Artefacts/soul1") as Texture2D;	
		AudioSlot					= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		CostSubject					= 9000;
		DescriptionSubject			= "Способствует быстрому заживлению ран.  " + 
		"Найти такой артефакт удается лишь единицам, и мало кто его вообще видел. Он имеет приятную форму и не менее приятную цену. Многие сталкеры оставляют его для себя, так как при серьезном ренении, очень может пригодиться..." ;
		// Weight 1 makes this the heaviest artefact here; the others weigh 0.4 or 0.5.
		WeightSubject	= 1;	
		TypeSubj		= ItemData.TypeSubject.Artefact;	
		Sanitation		= 7;	
		XrayNegatife	= 2;
	}
}

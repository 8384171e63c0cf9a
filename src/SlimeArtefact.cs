/*
 * Sets up an artefact in its constructor; it is the only artefact here with a Bleeding value, set
 * to -2, alongside Sanitation 1.
 */
using UnityEngine;

public class SlimeArtefact : ArtefactBase
{	
	public SlimeArtefact() {
		NameSubject			   		= "Слизь"	;	
		TextureSubject					= Resources.Load("Sprites/Artefacts/slime") as Texture2D;	
		AudioSlot					= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		CostSubject					= 2000;
		DescriptionSubject			= "При ношении его на поясе раны меньше кровоточат, что способствует скорейшему выздоровлению.";
		WeightSubject	= 0.4f;	
		TypeSubj		= ItemData.TypeSubject.Artefact;
		Bleeding		= -2;
		Sanitation		= 1;	    
	}
}

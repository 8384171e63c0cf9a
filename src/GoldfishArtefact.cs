/*
 * Sets up an artefact in its constructor: icon, belt sound, price, description, weight, and its
 * Sanitation, Protection and XrayNegatife values.
 */
using UnityEngine;

/// <summary>
/// Золотая рыбка
/// </summary>
public class GoldfishArtefact : ArtefactBase 
{	
	public GoldfishArtefact() {
		NameSubject			   		= "Золотая рыбка"	;	
		TextureSubject					= Resources.Load("Sprites/Artefacts/goldfish") as Texture2D;	
		AudioSlot					= Resources.Load("Sound/Suit/inv_belt") as AudioClip;
		CostSubject					= 8000;
		DescriptionSubject			= "Существенно помогает заживлению ран и ощутимо увеличивет защиту. Решай, что хуже - радиация или ножевые ранения, и выбирай из двух зол меньшее. Во всяком случае артефакт можно дорого продать." ;
		WeightSubject	= 0.4f;	
		TypeSubj		= ItemData.TypeSubject.Artefact;	
		Sanitation		= 3;
		// Protection 12 is the highest among these artefacts; MeatChunk and Soul set none.
		Protection		= 12;
		XrayNegatife	= 2;
	}
}

/*
 * Defines a lower-grade energy cell item typed as a cartridge. It is identical in weight to the
 * accumulators but cheaper.
 */
using UnityEngine;

public class HandicraftBatteries: ConstructorCartridge{
	public HandicraftBatteries(){
		NameSubject = "Кустарные батареи";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/gauss-ammo-hm");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/gauss-ammo-hm");
		CartridgesImage =(Texture2D) Resources.Load ("Sprites/Cartridges/gauss-ammo-hm");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Cost 30 against 70 for the accumulators, while WeightSubject stays the same 0.009.
		CostSubject = 30;
		// The doubled apostrophes are two literal characters in the string, not an escape.
		DescriptionSubject = "Энергетические элементы пониженной ёмкости, использующие в качестве источника энергии капсулированный фрагмант артефакта ''Вспышка''. Пониженная ёмкость обусловлена кустарными условиями изготовления элементов при отсутствии специального оборудования.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.009f;

	}
}

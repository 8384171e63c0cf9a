/*
 * Defines an energy cell item typed as a cartridge, so it goes through the same cartridge fields
 * as bullets.
 */
using UnityEngine;

public class GausAccumulator: ConstructorCartridge{
	public GausAccumulator(){
		NameSubject = "Аккумуляторы";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/accumulator");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/accumulator");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/accumulator");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Costs 70, against 30 for the handicraft batteries, which share the same weight of 0.009.
		CostSubject = 70;
		DescriptionSubject = "Энергетические элементы, использующие в качестве источника энергии капсулированный фрагмент артефакта «Вспышка». Изготовлены в заводских условиях при помощи высокотехнологичного оборудования.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.009f;

	}
}

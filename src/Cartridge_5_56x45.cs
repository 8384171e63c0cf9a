/*
 * Defines a rifle cartridge item. The constructor sets a name, one sprite used three times, a draw
 * sound, cost, description, type and weight.
 */
using UnityEngine;

public class Cartridge_5_56x45: ConstructorCartridge{
	public Cartridge_5_56x45(){
		NameSubject = "5,56x45 мм";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/5-56x45");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/5-56x45");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/5-56x45");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Cost 10 per round, above the 5.45 round at 7, with weight 0.005.
		CostSubject = 10;
		DescriptionSubject = "Малоимпульсный натовский патрон калибра 5,56х45 мм, разработанный для ведения прицельного огня очередями. Известен под индексом SS109. Обладает прекрасными баллистическими характеристиками.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.005f;

	}
}

/*
 * Defines a rifle cartridge item by filling inherited fields. Its name is written with a Latin x
 * and a comma as the decimal mark, unlike the pistol rounds.
 */
using UnityEngine;

public class Cartridge_5_45x39: ConstructorCartridge{
	public Cartridge_5_45x39(){
		// Any weapon naming this round as CartridgeType has to spell it exactly like this, comma
		// and Latin x included.
		NameSubject = "5,45x39 мм";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/5-45x39");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/5-45x39");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/5-45x39");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Costs 7 per round and weighs 0.004.
		CostSubject = 7;
		DescriptionSubject = "Армейский патрон калибра 5.45x39 мм 7Н10 с пулей повышенной пробиваемости используется в автоматических винтовках стран Варшавского договора. Благодаря уменьшению импульса отдачи и увеличению дальности полета пули обеспечивает более высокую точность боя в сравнении со старым патроном калибра 7,62 мм.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.004f;

	}
}

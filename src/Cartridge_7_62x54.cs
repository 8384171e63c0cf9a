/*
 * Defines a sniper cartridge item. It has the highest cost and weight of all the cartridges here,
 * 30 and 0.008 per round.
 */
using UnityEngine;

public class Cartridge_7_62x54: ConstructorCartridge{
	public Cartridge_7_62x54 () {
		// The name carries a suffix after the calibre, so any CartridgeType referring to it must
		// include that suffix too.
		NameSubject = "7,62x54 мм 7H1";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/7.62x54-7H1");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/7.62x54-7H1");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/7.62x54-7H1");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Costs 30 per round, the same as the handicraft batteries.
		CostSubject = 30;
		DescriptionSubject = "Специально разработанный снайперский патрон калибра 7,62 мм. Пуля оснащена стальным сердечником. В сравнении со стандартным патроном того же калибра обладает улучшенными баллистическими характеристиками и повышенной пробивающей способностью.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.008f;

	}
}

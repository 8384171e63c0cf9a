/*
 * Defines a shotgun cartridge item by filling inherited fields in its constructor. One sprite is
 * loaded three times, for the inventory texture, the fire button and the cartridge image.
 */
using UnityEngine;

public class Cartridge12x70: ConstructorCartridge{
	public Cartridge12x70(){
		// Obres stores this same text as its CartridgeType and appends it to its description.
		NameSubject = "12х70 дробь";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/12x70drob");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/12x70drob");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/12x70drob");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		CostSubject = 2;
		DescriptionSubject = "Обычный патрон 12-го калибра, снаряжённый дробью диаметром 6 мм. На близких дистанциях обладает огромным убойным и останавливающим действием. Предназначен для стрельбы только из гладкоствольного оружия.";
		TypeSubj=TypeSubject.Catridge;
		// Each round weighs 0.006, the heaviest of the pistol and shotgun cartridges shown here.
		WeightSubject=0.006f;

	}
}

/*
 * Defines a pistol cartridge item whose constructor sets its name, three identical sprites, a draw
 * sound, cost, description, item type and weight.
 */
using UnityEngine;

public class Cartridge9x18: ConstructorCartridge{
	public Cartridge9x18(){
		// WeaponItem stores this exact text, including its letter х, as CartridgeType.
		NameSubject = "9х18 мм";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/9x18");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/9x18");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/9x18");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Costs 2 per round and weighs 0.002, the cheapest and lightest pistol round here.
		CostSubject = 2;
		DescriptionSubject = "Патрон с оболочечной пулей - со стальным сердечником и свинцовой рубашкой под металлической оболочкой. Обладает хорошим останавливающим действием, однако малоэффективен против бронежилетов.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.002f;

	}
}

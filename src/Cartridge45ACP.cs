/*
 * Defines a cartridge item for the .45 pistols by filling inherited fields. The cartridge image
 * loads a different asset, 45ACPo, from the inventory texture and fire button.
 */
using UnityEngine;

public class Cartridge45ACP: ConstructorCartridge{
	public Cartridge45ACP(){
		// The same text is stored as CartridgeType by M1911A1, M1911A1unique and USP45Compact.
		NameSubject = ".45 АСР";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/45ACP");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/45ACP");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/45ACPo");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Costs 4 per round, against 2 or 3 for the 9 mm rounds.
		CostSubject = 4;
		DescriptionSubject = "Патрон калибра .45 с оболочечной пулей остаётся популярным уже более сотни лет. Тяжёлая пуля при относительно слабом пороховом заряде летит с не слишком большой скоростью, но обладает значительным останавливающим действием.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.004f;

	}
}

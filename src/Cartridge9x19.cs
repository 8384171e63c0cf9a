/*
 * Defines a pistol cartridge item; the constructor loads one sprite three times and sets cost,
 * description, type and a per-round weight of 0.003.
 */
using UnityEngine;

public class Cartridge9x19: ConstructorCartridge{
	public Cartridge9x19(){
		// WaltherP99 stores this exact text as its CartridgeType and shows it in its description.
		NameSubject = "9х19 мм";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/9x19zmo");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/9x19zmo");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/9x19zmo");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		// Cost 3 sits between the 9x18 round at 2 and the .45 round at 4.
		CostSubject = 3;
		DescriptionSubject = "Стандартный патрон калибра 9х19 мм с оболочечной пулей. Обладает хорошими баллистическими характеристиками и при этом недорог в изготовлении, что и обусловило широкое его распространение. Малоэффективен против бронежилетов.";
		TypeSubj=TypeSubject.Catridge;
		WeightSubject=0.003f;

	}
}

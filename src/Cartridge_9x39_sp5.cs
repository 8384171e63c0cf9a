/*
 * Defines a subsonic cartridge item by filling inherited fields in the constructor.
 */
using UnityEngine;

public class Cartridge_9x39_sp5 : ConstructorCartridge {
	public Cartridge_9x39_sp5 () {
		// The name and the sprite file name describe different variants, so a search by sprite
		// name will not find this class.
		NameSubject = "9х39 мм СП-5";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Cartridges/9x39-PAB-9");
		FireButton=(Texture2D) Resources.Load ("Sprites/Cartridges/9x39-PAB-9");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/9x39-PAB-9");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/generic_draw");
		CostSubject = 9;
		DescriptionSubject = "Дозвуковой «снайперский» патрон СП-5 оснащён пулей с биметаллической оболочкой. Полость позади стального сердечника заполнена свинцом. Требует использования глушителя для обеспечения бесшумной стрельбы. Распространён в странах Варшавского договора.";
		TypeSubj=TypeSubject.Catridge;
		// Weighs 0.002 per round, like the 9x18 round, although it costs 9.
		WeightSubject=0.002f;
	}
}

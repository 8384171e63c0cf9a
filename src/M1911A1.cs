/*
 * Defines a pistol item. The constructor loads its sprites and three sounds, sets the round it
 * uses, builds a description that names that round, then sets combat and inventory figures.
 */
using UnityEngine;

public class M1911A1 : ConstructorWeapon {
	public M1911A1 () {
		NameSubject = "Кора 919";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/M1911A1");
		FireButton =(Texture2D) Resources.Load ("Sprites/Weapon/pmFire");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/45ACP");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/walther_draw");
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/colt1911_shot");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/colt1911_reload");
		CostSubject = 1200;
		// Must match the Cyrillic ".45 АСР" in Cartridge45ACP.
		CartridgeType = ".45 АСР";
		// The description reads CartridgeType when this line runs, so the assignment above has to
		// come first. Reordering them would append whatever the field held before.
		DescriptionSubject = "Классический автоматический ''кольт'', с честью прошедший все вооружённые конфликты ХХ века и уверенно вошедший в новое столетие. Невысокая ёмкость магазина в определённой степени компенсируется использованием мощного патрона. Патроны: "+CartridgeType;
		Damage = 9;
		Range = 2;
		Type_Weapon = TypeWeapon.Gun;
		// The magazine holds seven rounds.
		CartridgeInMagazineFull = 7;
		// Copying the full size makes the pistol start loaded with 7 rounds. This only works after
		// the line above.
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		WeightSubject = 1.1f;
		TypeSubj = TypeSubject.Weapon;
		Wear = 0.2f;
		// Every weapon in these files sets this false; none of them enables it.
		PossibilityOfInstallation=false;
	}
}

using UnityEngine;

/// <summary>
/// Defines an improved variant of M1911A1 with the same damage, range, magazine and base weight. It
/// adds a higher cost, its own texture, a weight adjustment and upgrade markers.
/// </summary>
public class M1911A1unique : ConstructorWeapon {
	public M1911A1unique () {
		NameSubject = "Кольт сталкера";
		TextureSubject =(Texture2D) Resources.Load ("Sprites/Weapon/M1911A1unique");
		FireButton =(Texture2D) Resources.Load ("Sprites/Weapon/pmFire");
		CartridgesImage = (Texture2D) Resources.Load ("Sprites/Cartridges/45ACP");
		AudioSlot = (AudioClip) Resources.Load ("Sound/weapons/walther_draw");
		AudioFire = (AudioClip) Resources.Load ("Sound/weapons/colt1911_shot");
		AudioReload = (AudioClip) Resources.Load ("Sound/weapons/colt1911_reload");
		CostSubject = 1500;
		// Must match Cartridge45ACP's NameSubject.
		CartridgeType =".45 АСР";
		// Appends CartridgeType, so it must stay below that assignment or the round name is lost
		// from the text.
		DescriptionSubject = "Классический автоматический ''кольт''. Отличается высоким качеством подгонки деталей, материалы заменены на облегченные аналоги. На затворной раме, выгравирована надпись: ''Вольные сталкеры''. Уникальный экземпляр, таких днем с огнем не сыщешь. Патроны: "+CartridgeType;
		Damage = 9;
		Range = 2;
		Type_Weapon = TypeWeapon.Gun;
		CartridgeInMagazineFull = 7;
		Cartridge = CartridgeInMagazineFull;
		AutomaticFire = false;
		// The base weight stays 1.1, the same as M1911A1. The lighter build is kept separately in
		// WeightUpGrade.
		WeightSubject = 1.1f;
		// Negative, at minus 0.3, and among these files only this pistol sets it.
		WeightUpGrade = -0.3f;
		UpGrade = 1;
		// Along with UpGrade = 1, this marks the item as modified. Neither field is set by any
		// other weapon here.
		SingModification = true;
		TypeSubj = TypeSubject.Weapon;
		Wear = 0.2f;
		PossibilityOfInstallation=false;
	}
}

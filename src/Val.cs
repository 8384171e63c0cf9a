/*
 * Configures a 9х39 automatic weapon in its constructor by setting ConstructorWeapon's inherited
 * fields. It shares the cartridge image and all three sounds with the Vintores class. Where that
 * class fires single shots from 10 rounds, this one sets AutomaticFire true and a 20-round
 * magazine.
 */
using System;
using UnityEngine;

public class Val : ConstructorWeapon
{
    public Val() : base()
    {
        NameSubject = "ВАЛ";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/Val");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/Val-sniper");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/aksuFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/9x39-PAB-9");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/vintorez_shoot2");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/vintorez_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/vintorez_reload");
        CostSubject = 12000;
        CartridgeType = "9х39 мм СП-5";
        DescriptionSubject = "Создан на базе бесшумной снайперской винтовки «Винторез», от которой отличается складным прикладом, штатной возможностью вести огонь очередями, а также более ёмким магазином. Изначально предназначался для применения спецподразделениями в условиях, требующих бесшумной и беспламенной стрельбы. Патроны: " + CartridgeType;
        Damage = 16;	
        Range = 4;
        PossibilityOfInstallation = false;
        // SightInstallation is true while PossibilityOfInstallation is false, the same pairing the
        // Vintores class uses.
        SightInstallation = true;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 20;	
        // Copies 20, so the magazine starts full.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 2.5f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.2f;
        RateOfFire = 0.7f;
    }

}

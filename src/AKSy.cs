/*
 * Configures a compact 5,45 weapon in its constructor by filling ConstructorWeapon's inherited
 * fields. Compared with the AK74 class it sets a lower cost, Damage 12, Range 3 and weight 2.7. It
 * loads its own shot and reload clips but reuses the same draw sound.
 */
using System;
using UnityEngine;

public class AKSy : ConstructorWeapon
{
    
    public AKSy() : base()
    {
        NameSubject = "АКС 74у";
        TextureSubject = Resources.Load<Texture2D>("Sprites/Weapon/aks-y");
        TextureSubjectSniper = Resources.Load<Texture2D>("Sprites/Weapon/aks-y-sniper");
        FireButton = Resources.Load<Texture2D>("Sprites/Weapon/aksuFire");
        CartridgesImage = Resources.Load<Texture2D>("Sprites/Cartridges/5-45x39");
        AudioFire = Resources.Load<AudioClip>("Sound/weapons/ak74u_shot_3");
        AudioSlot = Resources.Load<AudioClip>("Sound/weapons/ak74_draw");
        AudioReload = Resources.Load<AudioClip>("Sound/weapons/ak74u_reload");
        CostSubject = 1500;
        CartridgeType = "5,45x39 мм";
        // Ends with CartridgeType, which must already hold its text when this line runs.
        DescriptionSubject = "По своим габаритам и массе близок к пистолетам-пулемётам, однако он является представителем автоматов. Достоинства: малые габариты и довольно высокая пробивающая способность. Главные недостатки - малая прицельная дальность и склонность к быстрому перегреву при стрельбе очередями. Патроны: " + CartridgeType;
        Damage = 12;	
        Range = 3;
        Type_Weapon = TypeWeapon.Weapon;
        CartridgeInMagazineFull = 30;	
        // Runs after CartridgeInMagazineFull, so the copied value is 30 and the magazine starts
        // full.
        Cartridge = CartridgeInMagazineFull;
        AutomaticFire = true;
        WeightSubject = 2.7f;
        TypeSubj = TypeSubject.Weapon;
        Wear = 0.1f;
        RateOfFire = 0.6f;
        PossibilityOfInstallation = true;
    }

}

/*
 * Configures the strongest Seva-family suit item, with fixed stats written over the ArmorItem
 * defaults once the base constructor has run.
 */
using UnityEngine;

public class SevaMonolithSuit : ArmorItem
{
    public SevaMonolithSuit() : base()
    {
        NameSubject = "Научный костюм «Броня Монолита»";
        TextureSubject = Resources.Load("Sprites/Suit/SevaMonolith") as Texture2D;
        IconCharacter = Resources.Load("Sprites/IconChar/iconCharSevaMonolith") as Texture2D;
        IconCharacterDead = Resources.Load("Sprites/IconChar/iconCharDead128") as Texture2D;
        AudioSlot = Resources.Load("Sound/weapons/generic_draw") as AudioClip;
        CostSubject = 29000;
        DescriptionSubject = "Полностью готовые к бою бронекостюмы группировки «Монолит». Имеет усовершенственную систему замкнутого дыхания. Пулестойкость тут дошла до самой высокой степени для научного костюма. Прокаченная версия может тягаться с экзоскелетом в плане пулестойкости и превосходит в плане защиты от аномалий.";
        WeightSubject = 7.5f;
        Protection = 68;
        ProtectionFromEject = 10;
        XRayProtection = 5;
        TypeSubj = ItemData.TypeSubject.Suit;
        // ArtContainer 3 is the largest value among all the suits shown; most others use 1 or 2,
        // and some set 0 or leave it unset.
        ArtContainer = 3;
        PsiProtection = 1;
    }
}

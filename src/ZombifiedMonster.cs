/*
 * Describes the drop from zombified humans as an inventory entry, with name, icon and lore text
 * only.
 */
using UnityEngine;

public class ZombifiedMonster : MutantPartBase
{
    // Дроп с зомби
    public ZombifiedMonster()
    {
        NameSubject = "Зомбированные";
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/iconZombySuit128");
        DescriptionSubject = "Те, кто подвергся длительному воздействию излучателей в ''Янтаре'' или некоторых других " +
            "секторах. Неосторожные сталкеры быстро сходят с ума, превращаясь в бродячие полутрупы. Их много бродит по Зоне, некоторые" +
            " добираются даже до периметра. Так или иначе, помочь им уже невозможно: процесс разрушения личности необратим.";

        // Typed None like every creature drop, so cost, weight and sound are left to
        // MutantPartBase.
        TypeSubj = ItemData.TypeSubject.None;
    }
}

/*
 * Describes the drop from a snork as an inventory entry, setting name, icon and lore text with no
 * special type.
 */
using UnityEngine;

public class SnorkMonster : MutantPartBase
{
    // Дроп со снорка
    public SnorkMonster()
    {
        NameSubject = "Снорк";
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/SnorkSkin");
        // The lore is split over three literals. The first two end with a space or comma-space so
        // the joined text reads continuously.
        DescriptionSubject = "Эти существа, судя по всему, некогда были людьми. Снорки ведут совершенно животный образ жизни, " +
            "слабо отличающиеся от хищных монстров Зоны. Передвигаются они на четырёх конечностях, подпрыгивая над землёй и постоянно нюхая её," +
            " чтобы уловить запах жертвы. Молниеносные рефлексы и гипертрофированные мышцы позволяют сноркам совершать длинные точные прыжки и за несколько секунд разрывать жертву в клочья.";

        // TypeSubject.None marks it as a creature drop rather than a detector, document or quest
        // item.
        TypeSubj = ItemData.TypeSubject.None;
    }
}

/*
 * Describes the drop from a controller as an inventory entry. It fills only the inherited name,
 * icon and lore fields.
 */
using UnityEngine;

public class ControllerMonster : MutantPartBase
{
    // Дроп с контролера
    public ControllerMonster()
    {
        NameSubject = "Контролер";
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/Controler128");
        DescriptionSubject = "Редкий мутант, встречающийся близко к центру Зоны. Внешне напоминает гуманоида с непропорционально увеличенной" +
            " головой. Обладает развитым восприятием, а также способностью контролировать поведение менее развитых живых существ. Матёрые особи" +
            " способны брать под контроль даже людей. Это опасный противник, встречи с котрым боятся даже самые опытные сталкеры.";

        // None is the type shared by all creature drops in this document. It keeps them apart from
        // detectors, documents and quest items.
        TypeSubj = ItemData.TypeSubject.None;
    }
}

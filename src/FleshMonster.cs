/*
 * Describes the drop from a flesh creature as an inventory entry, with name, icon and lore text
 * and no special item type.
 */
using UnityEngine;

public class FleshMonster : MutantPartBase
{
    // Дроп с плоти
    public FleshMonster()
    {
        NameSubject = "Плоть";
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/FleshSkin");
        // The doubled apostrophes are two ordinary characters inside a C# string, not an escape.
        // The word therefore appears wrapped in '' marks when displayed.
        DescriptionSubject = "Домашние свиньи, подвергшиеся сильной мутации, которых сталкеры называют ''плотью'' - один " +
            "из самых наглядных примеров надругательства Зоны над природой. У этих существ сформировался чешуйчато-костный " +
            "защитный покров, значительно увеличилась способность организма к регенерации, усложнилась нервная система. Как " +
            "и обычная свинья, ''плоть'' всеядна, поэтому, будучи голодной, вполне может напасть на сталкера.";

        // Cost and weight are left to MutantPartBase, as for every creature drop.
        TypeSubj = ItemData.TypeSubject.None;
    }
}

/*
 * Describes the drop from a pseudo-dog as an inventory entry, filling name, icon and lore text
 * only.
 */
using UnityEngine;

public class PseudoDogMonster : MutantPartBase
{
    // Дроп с псевдопса
    public PseudoDogMonster()
    {
        NameSubject = "Псевдособака";
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/PseudoDogSkin");
        // The five literals are joined with +. Spaces at the piece boundaries keep the words
        // separate in the resulting description.
        DescriptionSubject = "Несмотря на название, псевдособаки произошли от волков. Дикие животные, " +
            "обитавшие в лесах Зоны на момент катастрофы, стали родоначальниками одного из самых опасных видов" +
            " мутантов. Эти существа ведут территориальный образ жизни и яростно атакуют любого, кто вторгается " +
            "в их владения. Молниеносная реакция, неимоверная подвижность и острые зубы делают псевдособаку очень " +
            "серьёзным противником, против которого тяжело устоять даже крупному мутанту или хорошо вооружённому сталкеру.";

        // No cost, weight or sound is set, so these come from MutantPartBase, as for the other
        // creature drops.
        TypeSubj = ItemData.TypeSubject.None;
    }
}

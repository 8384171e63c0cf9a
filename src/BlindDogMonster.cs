/*
 * Describes the drop from a blind dog as an inventory entry. The constructor fills only the name,
 * icon and lore text inherited from MutantPartBase and gives it no special item type.
 */
using UnityEngine;

public class BlindDogMonster : MutantPartBase
{
    // Дроп со слепого пса
    public BlindDogMonster()
    {
        NameSubject = "Слепой пес";
        // Resources.Load looks up the path inside a Resources folder, without a file extension,
        // and returns null if no Texture2D is found there, so a wrong path leaves the icon null.
        TextureSubject = Resources.Load<Texture2D>("Sprites/IconChar/DogSkin128");
        DescriptionSubject = "Длительное влияние Зоны, привело обычных собак к мутации. Основные физиологические" +
            " изменения коснулись зрения - оно оказалось почти бесполезным после стремительного усиления чутья:" +
            " например, слепые щенки выживали в Зоне не хуже, а то и лучше соих зрячих собратьев. В результате " +
            "обычные собаки вскоре выродились здесь полностью. Слепые псы прекрасно распознают и обходят " +
            "аномалии, радиацию и другие невидимые опасности. Как и их предки, слепые псы охотятся стаями.";

        // TypeSubject.None keeps this drop out of the Detector, InformationSubject and
        // QuestSubject categories used by other items. Cost, weight and sound are not set here, so
        // they keep whatever MutantPartBase gives.
        TypeSubj = ItemData.TypeSubject.None;
    }
}

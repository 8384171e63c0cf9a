/*
 * Builds a non-player character of the TypeCharacter.Военные kind entirely in the constructor,
 * filling the inherited Character fields with a start cell from Gexa.GexLib, an icon object placed
 * on that cell, a random display name, a fixed loadout and sound clips. The steps run in
 * dependency order: the cell is set before the icon is positioned, the icon name before NameU, and
 * the empty slots before the backpack bandage.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArmyCharacter : Character
{
    public ArmyCharacter()
    {
        ControlGamer = false;
        NameCharac = "Военные";
        // The current and task cells start as the same Gexa.GexLib entry. CurGexChar must be set
        // before the icon below reads its GameObject position.
        CurGexChar = Gexa.GexLib[36];
        TaskGexChar = Gexa.GexLib[36];
        // Each construction instantiates a fresh icon from the prefab, so every ArmyCharacter adds
        // its own GameObject to the scene.
        CharUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Army64");
        CharUnits.transform.position = CurGexChar.GexGO.transform.position;
        // The name is a random RankLib entry, a space, a random SurnameCharLib entry and a fixed
        // suffix. NameU copies it afterwards, so it must be built first.
        CharUnits.name = NameCharacter.RankLib[UnityEngine.Random.Range(0, NameCharacter.RankLib.Length - 1)] + " " +
                         NameCharacter.SurnameCharLib[UnityEngine.Random.Range(0, NameCharacter.SurnameCharLib.Length - 1)] + ", Военный";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Военные;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Army64");
        Skill = 0;
        // Every art container and backpack slot first gets its own EmptySlotItem. The bandage goes
        // into slot 0 only after these loops, because the loops would otherwise overwrite it.
        for (int i = 0; i < ArtContainers.Length; i++)
        {
            ArtContainers[i] = new EmptySlotItem();
        }
        for (int i = 0; i < CharBackpack.Length; i++)
        {
            CharBackpack[i] = new EmptySlotItem();
        }
        SuitChar = new ArmySuit();
        WeaponChar = new AKSy();
        CharBackpack[0] = new BandageItem();
        ArtChar = new EmptySlotItem();
        DetectorChar = new EmptySlotItem();
        TypeChInt = 3;
        AudioDeath = (AudioClip)Resources.Load("Sound/human/deathArmy");
        AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
        // The two pain clips are drawn independently from PainHuman, so both can end up as the
        // same clip.
        AudioPain_L = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        AudioPain_R = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        // A new list of 18 clips is built for each character, with attack lines followed by fire
        // lines. A path with no clip in Resources makes Load return null, which is added as a null
        // entry rather than raising an error.
        NPSattackVoice = new List<AudioClip>();
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_many_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_many_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_many_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_many_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_many_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_many_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_one_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_one_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_one_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_one_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/attack/attack_one_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/fire/fire_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/fire/fire_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/fire/fire_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/fire/fire_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/army/fire/fire_5"));

    }
}

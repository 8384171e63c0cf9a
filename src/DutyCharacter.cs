/*
 * Builds a non-player TypeCharacter.Долг character in its constructor by filling the inherited
 * Character fields: the start cell, a freshly instantiated icon on that cell, a random name, the
 * loadout and the sounds. The loadout starts as UniversalProtectionSuit with Bekas12 at Skill 0.
 * It rises to Skill 2 with AK74 when the active scene is one of five listed names, while the suit
 * stays the same everywhere. Unlike the army, bandit and mercenary constructors, this one fills
 * the detector slot with an OtklikDetector instead of an empty item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class DutyCharacter : Character
{
    public DutyCharacter()
    {
        ControlGamer = false;
        NameCharac = "Долг";
        // Current and task cells share one Gexa.GexLib entry. The icon below takes its position
        // from this cell, so it must be set first.
        CurGexChar = Gexa.GexLib[406];
        TaskGexChar = Gexa.GexLib[406];
        // Each DutyCharacter instantiates its own icon object from the prefab and then swaps its
        // sprite.
        CharUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Dolg64");
        CharUnits.transform.position = CurGexChar.GexGO.transform.position;
        // The name is a random NameCharLib entry, a space, a random NickCharLib entry and the
        // faction suffix, and NameU copies it afterwards.
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " +
                         NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", Долг";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Долг;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Dolg64");
        Skill = 0;
        // All art containers and backpack slots get separate EmptySlotItem instances before slot 0
        // receives the bandage further down.
        for (int i = 0; i < ArtContainers.Length; i++)
        {
            ArtContainers[i] = new EmptySlotItem();
        }
        for (int i = 0; i < CharBackpack.Length; i++)
        {
            CharBackpack[i] = new EmptySlotItem();
        }
        SuitChar = new UniversalProtectionSuit();
        WeaponChar = new Bekas12();
        // Scene names must match exactly. For example, in Bar the result is Skill 2 with AK74,
        // while any unlisted scene keeps Skill 0 and Bekas12.
        if (SceneManager.GetActiveScene().name == "Bar" || SceneManager.GetActiveScene().name == "Military" ||
            SceneManager.GetActiveScene().name == "DarkValley" || SceneManager.GetActiveScene().name == "Radar" ||
            SceneManager.GetActiveScene().name == "RedForest")
        {
            Skill = 2;
            WeaponChar = new AK74();
        }
        // This runs after the emptying loops so the bandage survives.
        CharBackpack[0] = new BandageItem();
        ArtChar = new EmptySlotItem();
        DetectorChar = new OtklikDetector();
        TypeChInt = 4;
        AudioDeath = (AudioClip)Resources.Load("Sound/human/deathDuty");
        AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
        // Left and right pain clips are picked separately and may coincide.
        AudioPain_L = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        AudioPain_R = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        // The list holds 21 clips: six attack, three attack_many and six attack_one lines, then
        // six backup lines. A path with no clip adds a null entry.
        NPSattackVoice = new List<AudioClip>();
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_many_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_many_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_many_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_one_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_one_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_one_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_one_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_one_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/attack/attack_one_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/backup/backup_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/backup/backup_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/backup/backup_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/backup/backup_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/backup/backup_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/duty/backup/backup_6"));
    }
}

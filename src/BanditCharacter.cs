/*
 * Builds a non-player TypeCharacter.Бандиты character in its constructor, like the other Character
 * subclasses, but chooses skill, suit and weapon from the active scene name. The defaults (Skill
 * 0, BanditJacket, Obres) are set first and then overwritten by up to three scene checks, so the
 * order of those blocks decides the final loadout. Inventory slots are emptied before the bandage
 * goes into backpack slot 0. The voice list holds attack and detour lines.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class BanditCharacter : Character
{
    public BanditCharacter()
    {
        ControlGamer = false;
        NameCharac = "Бандиты";
        // Current and task cells share one Gexa.GexLib entry, and the icon below is moved onto
        // that cell's GameObject, so this must come first.
        CurGexChar = Gexa.GexLib[272];
        TaskGexChar = Gexa.GexLib[272];
        CharUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Bandit64C");
        CharUnits.transform.position = CurGexChar.GexGO.transform.position;
        // The display name is a random NameCharLib entry, a space, a random NickCharLib entry and
        // the faction suffix. NameU then copies it.
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " +
                         NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", Бандит";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Бандиты;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Bandit64C");
        Skill = 0;
        // These defaults remain in any scene the checks below do not match, Kordon included.
        SuitChar = new BanditJacket();
        WeaponChar = new Obres();
        for (int i = 0; i < ArtContainers.Length; i++)
        {
            ArtContainers[i] = new EmptySlotItem();
        }
        for (int i = 0; i < CharBackpack.Length; i++)
        {
            CharBackpack[i] = new EmptySlotItem();
        }
        
        // Scene names are compared as exact strings, so a scene under any other name keeps the
        // defaults.
        if (SceneManager.GetActiveScene().name == "Dump")
        {
            Skill = 0;
            WeaponChar = new TOZ34();
        }
        // This block runs in every scene except Kordon but only acts on Dump. Because it comes
        // after the block above, a Dump bandit ends with Skill 2, LeatherCloak and Winchester1300.
        if (SceneManager.GetActiveScene().name != "Kordon")
        {
            if (SceneManager.GetActiveScene().name == "Dump")
            {
                Skill = 2;
                SuitChar = new LeatherCloak();
                WeaponChar = new Winchester1300();
            }
        }
        // DarkValley gives the highest skill set here: Skill 4, LeatherCloak and MP5.
        if (SceneManager.GetActiveScene().name == "DarkValley")
        {
            Skill = 4;
            SuitChar = new LeatherCloak();
            WeaponChar = new MP5();
        }
        // This comes after the emptying loops, so the bandage is not overwritten.
        CharBackpack[0] = new BandageItem();
        ArtChar = new EmptySlotItem();
        DetectorChar = new EmptySlotItem();
        TypeChInt = 2;
        AudioDeath = (AudioClip)Resources.Load("Sound/human/deathBandit");
        AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
        AudioPain_L = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        AudioPain_R = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        // The list holds 19 clips, nine attack lines then ten detour lines, and is loaded fresh
        // for each bandit. A missing path adds a null entry.
        NPSattackVoice = new List<AudioClip>();
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_7"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_8"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/attack/attack_9"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_7"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_8"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_9"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/bandit/detour/detour_10"));
    }
}

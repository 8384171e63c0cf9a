/*
 * Builds a non-player TypeCharacter.Наемники character in its constructor, setting the inherited
 * Character fields in a fixed order. It sets the start cell, instantiates an icon and moves it
 * onto that cell, copies a random name into NameU, empties the inventory and adds one bandage,
 * then sets a fixed loadout and sound clips. Unlike the bandit and duty constructors, it never
 * reads the active scene, so every mercenary gets MercenarySuit, Winchester1300 and Skill 0. Its
 * voice list is the largest here at 53 clips, drawn from the stalker sound folders.
 */
using System.Collections.Generic;
using UnityEngine;

public class MercenaryCharacter : Character
{
    public MercenaryCharacter()
    {
        ControlGamer = false;
        NameCharac = "Наемники";
        // The current and task cells start as the same Gexa.GexLib entry. The icon position below
        // is read from this cell, so the order matters.
        CurGexChar = Gexa.GexLib[256];
        TaskGexChar = Gexa.GexLib[256];
        // A new icon GameObject is instantiated for each mercenary, and its sprite is replaced
        // with the faction image.
        CharUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon"));
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Mercenaries64");
        CharUnits.transform.position = CurGexChar.GexGO.transform.position;
        // The name is built from a random NameCharLib entry, a space, a random NickCharLib entry
        // and the faction suffix, then copied into NameU.
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " +
                         NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", Наемник";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Наемники;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Mercenaries64");
        Skill = 0;
        // Each art container and backpack slot gets its own EmptySlotItem. The bandage is placed
        // into slot 0 only after these loops, since they would overwrite it.
        for (int i = 0; i < ArtContainers.Length; i++)
        {
            ArtContainers[i] = new EmptySlotItem();
        }
        for (int i = 0; i < CharBackpack.Length; i++)
        {
            CharBackpack[i] = new EmptySlotItem();
        }
        // There are no scene checks, so this loadout applies in every scene.
        SuitChar = new MercenarySuit();
        WeaponChar = new Winchester1300();
        CharBackpack[0] = new BandageItem();
        ArtChar = new EmptySlotItem();
        DetectorChar = new EmptySlotItem();
        // Each of the four constructors here writes a different TypeChInt value (2, 3, 4, 5), and
        // this one uses 5.
        TypeChInt = 5;
        // Only the death clip is specific to this faction. The gravel step sounds are the same
        // paths the other constructors load.
        AudioDeath = (AudioClip)Resources.Load("Sound/human/deathMercenary");
        AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
        // The two pain clips are drawn independently from PainHuman, so both sides can get the
        // same clip.
        AudioPain_L = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        AudioPain_R = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        // A new list is built per mercenary, with clips grouped by folder in this order: 13
        // attack, 15 attack0, 6 backup, 6 backup0, 7 enemy and 6 fire. A path with no clip in
        // Resources adds a null entry.
        NPSattackVoice = new List<AudioClip>();
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_many_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_many_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_many_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_many_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_one_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_one_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_one_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_one_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack/attack_one_5"));
        // The attack0 folder contributes 15 clips: plain attack lines, then attack_many, then
        // attack_one lines.
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_many_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_many_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_many_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_many_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_one_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_one_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_one_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_one_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/attack0/attack_one_5"));
        // Two folders of six clips each follow, backup first and then backup0.
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup/backup_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup/backup_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup/backup_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup/backup_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup/backup_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup/backup_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup0/backup_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup0/backup_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup0/backup_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup0/backup_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup0/backup_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/backup0/backup_6"));
        // Seven enemy lines come next, and six fire lines close the list at 53 entries.
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_7"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_6"));
    }
}

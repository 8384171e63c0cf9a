/*
 * Builds units for a hex-map game. The base Character class holds one unit's state: its hexes,
 * equipment, a 4-slot artifact array, a 20-slot backpack, its audio clips and its status values.
 * Most of that state sits behind pass-through properties, and some setters clamp the value they
 * receive. Each of the three subclasses sets up a complete unit in its constructor. It spawns an
 * icon GameObject from Resources at its hex's position, fills every slot with an EmptySlotItem,
 * then puts a starting item in backpack slot 0 and loads its clips. The constructors index
 * Gexa.GexLib and the NameCharacter arrays, so those must already be filled when a unit is
 * created.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds one unit's state. It has no constructor logic of its own, so the arrays and clips stay
/// empty or null until a subclass constructor fills them.
/// </summary>
public class Character {
    /// <summary>
    /// TypeChar stores one of these values. TypeChInt is set separately by each subclass and does
    /// not follow this enum's ordinal: Одиночки is ordinal 2 here, but LonerCharacter sets
    /// TypeChInt to 1.
    /// </summary>
    public enum TypeCharacter {
        None,
        Странник,
        Одиночки,
        Бандиты,
        Военные,
        Долг,
        Наемники,
        Свобода,
        Чистое_небо,
        Монолит,
        Зомби,
        Плоть,
        Пес,
        Псевдособака,
        Снорк,
        Кабан,
        Кровосос,
        Контролер,
        Мутанты,
        Ученые,
        Ренегаты,
    }
    string             curMap;

    bool              controlGamer;//gamer or npc flag control
    AudioClip         audioDeath, audioStepL, audioStepR, audioPainL, audioPainR;
    /// <summary>
    /// Stays null until a subclass assigns a list, and LonerCharacter is the only subclass shown
    /// that adds clips to it.
    /// </summary>
    List<AudioClip>   npsAttackVoice;
    TypeCharacter typeChar = TypeCharacter.None;
    int typeChInt;
    /// <summary>
    /// The current hex, the task hex and the aggressor hex are independent references; the
    /// subclasses start the task hex equal to the current hex.
    /// </summary>
    ConstructorGex curGexChar, taskGexChar, aggressorGexChar;
    string aggressor;
    Texture2D textureChar;
    GameObject charUnits;
    int skill;
    ItemData suitChar, weaponChar, artChar, detectorChar;
    float bleeding = 0;
    /// <summary>
    /// These four counters can only be set to zero or more through their properties.
    /// </summary>
    int diseaseXRay, chemicalBurn, burn, pritectionEjectEffect;
    bool alarm, bonus;
    int ageOfDeath;
    int psiProtection;
    float accuracy;
    int andurance;
    float healthAdditional;
    bool life = true;
    /// <summary>
    /// NameCharac is a fixed per-type name, while NameU copies the icon GameObject's name, which
    /// for LonerCharacter includes a random name and nickname.
    /// </summary>
    string nameCharac = string.Empty, nameU = string.Empty;
    /// <summary>
    /// These defaults equal the caps in the CurHealth, Satiety and Thirst setters, so a new unit
    /// starts at maximum health, satiety and thirst.
    /// </summary>
    int cash = 1800;
    float curHealth = 50f;
    int satiety = 65, thirst = 65;

    /// <summary>
    /// The sizes are fixed at 4 and 20, and the elements are null until a subclass fills them. The
    /// setters replace the whole array, so any length can be swapped in later.
    /// </summary>
    ItemData[] artContainers = new ItemData[4];
    ItemData[] charBackpack = new ItemData[20];
    public List<AudioClip> NPSattackVoice {
        get { return npsAttackVoice; }
        set { npsAttackVoice = value; }
    }

    public float Accuracy {
        get { return accuracy; }
        set { accuracy = value; }
    }

    public int Andurance {
        get { return andurance; }
        set { andurance = value; }
    }

    public float HealthAdditional {
        get { return healthAdditional; }
        // Caps the value at 100 but sets no lower bound: 120 is stored as 100 and -5 as -5. A NaN
        // fails both comparisons and leaves the old value in place.
        set {
            if (value <= 100) { healthAdditional = value; }
            if (value > 100) { healthAdditional = 100; }
        }
    }

    public AudioClip AudioPain_R {
        get { return audioPainR; }
        set { audioPainR = value; }
    }

    public AudioClip AudioPain_L {
        get { return audioPainL; }
        set { audioPainL = value; }
    }

    public AudioClip AudioStep_L {
        get { return audioStepL; }
        set { audioStepL = value; }
    }

    public AudioClip AudioStep_R {
        get { return audioStepR; }
        set { audioStepR = value; }
    }

    public AudioClip AudioDeath {
        get { return audioDeath; }
        set { audioDeath = value; }
    }

    public bool Bonus {
        get { return bonus; }
        set { bonus = value; }
    }

    public int AgeOfDeath {
        get { return ageOfDeath; }
        set { ageOfDeath = value; }
    }

    public bool Alarm {
        get { return alarm; }
        set { alarm = value; }
    }

    public ItemData[] ArtContainers {
        get { return artContainers; }
        set { artContainers = value; }
    }

    public ItemData[] CharBackpack {
        get { return charBackpack; }
        set { charBackpack = value; }
    }

    /// <summary>
    /// Like ChemicalBurnCh, BurnCh and PritectionEjectEffect, this raises negatives to 0 with no
    /// upper bound: -3 is stored as 0 and 250 as 250.
    /// </summary>
    public int DiseaseXRay {
        get { return diseaseXRay; }
        set { if (value >= 0) { diseaseXRay = value; } if (value < 0) { diseaseXRay = 0; } }
    }

    public int ChemicalBurnCh {
        get { return chemicalBurn; }
        set { if (value >= 0) { chemicalBurn = value; } if (value < 0) { chemicalBurn = 0; } }
    }

    public int BurnCh{
        get { return burn; }
        set { if (value >= 0) { burn = value; } if (value < 0) { burn = 0; } }
    }

    public bool ControlGamer {
        get { return controlGamer; }
        set { controlGamer = value; }
    }

    public bool Life {
        get { return life; }
        set { life = value; }
    }

    public int PritectionEjectEffect {
        get { return pritectionEjectEffect; }
        set { if (value >= 0) { pritectionEjectEffect = value; } if (value < 0) { pritectionEjectEffect = 0; } }
    }

    /// <summary>
    /// Stops at zero from below, so a bleeding rate that is lowered step by step ends at 0 rather
    /// than going negative. A NaN leaves the value unchanged.
    /// </summary>
    public float Bleeding {
        get { return bleeding; }
        set { if (value >= 0) { bleeding = value; } if (value < 0) { bleeding = 0; } }
    }

    public TypeCharacter TypeChar {
        get { return typeChar; }
        set { typeChar = value; }
    }

    public string NameCharac {
        get { return nameCharac; }
        set { nameCharac = value; }
    }

    public string NameU {
        get { return nameU; }
        set { nameU = value; }
    }

    public string Aggressor {
        get { return aggressor; }
        set { aggressor = value; }
    }

    public ConstructorGex CurGexChar {
        get { return curGexChar; }
        set { curGexChar = value; }
    }

    public ConstructorGex TaskGexChar {
        get { return taskGexChar; }
        set { taskGexChar = value; }
    }

    public ConstructorGex AggressorGexChar {
        get { return aggressorGexChar; }
        set { aggressorGexChar = value; }
    }

    public Texture2D TextureChar {
        get { return textureChar; }
        set { textureChar = value; }
    }

    public GameObject CharUnits {
        get { return charUnits; }
        set { charUnits = value; }
    }

    public int Skill {
        get { return skill; }
        set { skill = value; }
    }

    public int PSIprotection {
        get { return psiProtection; }
        // Clamps into 0 to 4: -2 becomes 0, 3 stays 3 and 7 becomes 4.
        set { if (value < 0) { psiProtection = 0; } if (value >= 0 && value <= 4) { psiProtection = value; } if (value > 4) { psiProtection = 4; } }
    }

    public ItemData SuitChar {
        get { return suitChar; }
        set { suitChar = value; }
    }

    public ItemData WeaponChar {
        get { return weaponChar; }
        set { weaponChar = value; }
    }

    public ItemData ArtChar {
        get { return artChar; }
        set { artChar = value; }
    }

    public ItemData DetectorChar {
        get { return detectorChar; }
        set { detectorChar = value; }
    }

    /// <summary>
    /// Has no clamp, so the balance can go negative when a caller subtracts more than it holds.
    /// </summary>
    public int Cash {
        get { return cash; }
        set { cash = value; }
    }

    public float CurHealth {
        get { return curHealth; }
        // Caps at 50 with no lower bound, so damage that goes past zero is stored as a negative
        // number, and a NaN leaves the value unchanged.
        set { if(value <= 50) { curHealth = value; } if (value > 50) {curHealth = 50; } }
    }

    public int TypeChInt {
        get { return typeChInt; }
        set { typeChInt = value; }
    }

    public string CurMap {
        get { return curMap; }
        set { curMap = value; }
    }

    public int Satiety {
        get { return satiety; }
        // Satiety and Thirst both cap at 65 and keep any lower value, including negatives.
        set { if (value <= 65) { satiety = value; } if (value > 65) { satiety = 65; } }
    }

    public int Thirst
    {
        get { return thirst; }
        set { if (value <= 65) { thirst = value; } if (value > 65) { thirst = 65; } }
    }

}

/// <summary>
/// A player-controlled unit that starts on hex 203, wears a LeatherJacket, holds a WeaponItem and
/// carries an EnergyDrinkItem.
/// </summary>
public class WandererCharacter : Character {
    public WandererCharacter() {
        ControlGamer = true;
        // The task hex starts out equal to the current hex.
        CurGexChar = Gexa.GexLib[203];
        TaskGexChar = CurGexChar;
        CharUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon")) as GameObject;
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");
        // This reads CurGexChar, so the hex must be assigned before the icon is positioned.
        CharUnits.transform.position = CurGexChar.GexGO.transform.position;

        NameCharac = "Странник";
        CharUnits.name = "Странник";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Странник;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/GasMask64A");
        Skill = 0;
        SuitChar = new LeatherJacket();
        WeaponChar = new WeaponItem();
        ArtChar = new EmptySlotItem();
        DetectorChar = new EmptySlotItem();
        TypeChInt = 0;

        // Fills every slot so that no artifact or backpack element is left null.
        for(int i = 0; i < ArtContainers.Length; i ++) {
            ArtContainers[i] = new EmptySlotItem();
        }
        for(int q = 0; q < CharBackpack.Length; q ++) {
            CharBackpack[q] = new EmptySlotItem();
        }
        // Goes after the fill loop, because the loop would otherwise overwrite slot 0 with an
        // empty item.
        CharBackpack[0] = new EnergyDrinkItem();

        AudioDeath = (AudioClip)Resources.Load("Sound/human/die2");
        AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
        // The int overload of Random.Range excludes its upper bound, so with Length - 1 the index
        // falls in 0 to Length - 2. For example, with 5 clips it picks from indices 0 to 3. The
        // left and right clips are drawn independently and can be the same clip.
        AudioPain_L = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        AudioPain_R = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        // Left empty, so this unit has no attack voices.
        NPSattackVoice = new List<AudioClip>();
    }
}

/// <summary>
/// A second player-controlled unit, also starting on hex 203. It differs from WandererCharacter in
/// its icon, its TypeChar and TypeChInt values, its gear, its detector and its death sound.
/// </summary>
public class ChemistCharacter : Character {
    public ChemistCharacter() {
        ControlGamer = true;
        CurGexChar = Gexa.GexLib[203];
        TaskGexChar = CurGexChar;
        CharUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon")) as GameObject;
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Ecolog64");
        CharUnits.transform.position = CurGexChar.GexGO.transform.position;
        NameCharac = "Химик";
        CharUnits.name = "Химик";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Ученые;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/Ecolog64");
        Skill = 0;
        SuitChar = new EcologSuit();
        // ArtChar and DetectorChar are assigned after the slot arrays in this constructor. That
        // order does not matter, because they are separate fields from the arrays.
        WeaponChar = new TOZ34();

        for (int i = 0; i < ArtContainers.Length; i++) {
            ArtContainers[i] = new EmptySlotItem();
        }
        for (int q = 0; q < CharBackpack.Length; q++) {
            CharBackpack[q] = new EmptySlotItem();
        }
        // Slot 0 is replaced after the fill loop, as in WandererCharacter.
        CharBackpack[0] = new BandageItem();

        ArtChar = new EmptySlotItem();
        DetectorChar = new OtklikDetector();
        TypeChInt = 11;

        AudioDeath = (AudioClip)Resources.Load("Sound/human/deathEcolog");
        AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
        AudioPain_L = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        AudioPain_R = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        // An empty list, so this unit has no attack voices either.
        NPSattackVoice = new List<AudioClip>();
    }
}

/// <summary>
/// An NPC unit that starts on hex 161. Its gear and skill depend on the scene that is active when
/// it is constructed, and it is the only subclass that loads attack voices.
/// </summary>
public class LonerCharacter : Character {
    public LonerCharacter() {
        ControlGamer = false;
        NameCharac = "Одиночки";
        CurGexChar = Gexa.GexLib[161];
        TaskGexChar = Gexa.GexLib[161];
        CharUnits = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/CharacterIcon")) as GameObject;
        CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/StalkerIcon64");
        CharUnits.transform.position = CurGexChar.GexGO.transform.position;
        // The name joins a random first name, a random nickname and a fixed suffix. Each index
        // uses the same exclusive upper bound as the pain clips, so it falls in 0 to Length - 2.
        CharUnits.name = NameCharacter.NameCharLib[UnityEngine.Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[UnityEngine.Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", Одиночки";
        NameU = CharUnits.name;
        TypeChar = TypeCharacter.Одиночки;
        TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/StalkerIcon64");
        Skill = 0;

        for(int i = 0; i < ArtContainers.Length; i ++) {
            ArtContainers[i] = new EmptySlotItem();
        }
        for(int q = 0; q < CharBackpack.Length; q ++) {
            CharBackpack[q] = new EmptySlotItem();
        }
        // The defaults are set first and the scene checks then override them. In Kordon: Skill 0,
        // LeatherJacket, WeaponItem. In Dump: Skill 1, LeatherJacket, MP135. In any other scene:
        // Skill 3, ArmorSuitOne, MP135.
        SuitChar = new LeatherJacket();
        WeaponChar = new WeaponItem();
        if (SceneManager.GetActiveScene().name == "Dump") {
            Skill = 1;
            WeaponChar = new MP135();
        }
        // The nested checks send every scene except Kordon and Dump to the highest tier.
        if (SceneManager.GetActiveScene().name != "Kordon") {
            if (SceneManager.GetActiveScene().name != "Dump") {
                Skill = 3;
                SuitChar = new ArmorSuitOne();
                WeaponChar = new MP135();
            }
        }
        // Comes after the fill loop, so the bandage stays in slot 0.
        CharBackpack[0] = new BandageItem();
        ArtChar = new EmptySlotItem();
        DetectorChar = new OtklikDetector();
        TypeChInt = 1;

        AudioDeath = (AudioClip)Resources.Load("Sound/human/deathNetral");
        AudioStep_L = (AudioClip)Resources.Load("Sound/human/new_gravel1");
        AudioStep_R = (AudioClip)Resources.Load("Sound/human/new_gravel2");
        AudioPain_L = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        AudioPain_R = NameCharacter.PainHuman[UnityEngine.Random.Range(0, NameCharacter.PainHuman.Length - 1)];
        NPSattackVoice = new List<AudioClip>();

        // Adds 53 clips in a fixed order: 13 from attack, 15 from attack0, 6 from backup, 6 from
        // backup0, 7 from enemy and 6 from fire. Resources.Load returns null for a missing path,
        // and the cast passes the null through, so a missing asset adds a null entry instead of
        // throwing.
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


        // The backup clips come after all the attack clips in the list, so index-based picks over
        // the list draw from every group alike.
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

        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_6"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/enemy/enemy_7"));

        // The fire clips close the list, so they hold its last six indices, 47 to 52.
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_1"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_2"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_3"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_4"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_5"));
        NPSattackVoice.Add((AudioClip)Resources.Load("Sound/humanAttack/stalker/fire/fire_6"));
    }
}

/*
 * Builds the game's fixed catalogues each time Unity calls Awake on this component. It first
 * creates three empty working lists and passes SaveLoad.SaveName to StartGame. It then fills
 * Dealers with thirteen ConstructorDealer entries, each carrying texts, two textures, a pair of
 * Enemy values and a grid of offered items. After that it fills lists of artefacts, weapons,
 * suits, mutant parts and several encyclopedia groups. Every entry is a newly constructed object,
 * and each list keeps the order of its Add calls, so code that reads an entry by position depends
 * on the order of the blocks below.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Data : MonoBehaviour
{
    /// <summary>
    /// Unity calls Awake once per component instance when it loads, before any Start on that
    /// instance. Passing SaveLoad.SaveName to StartGame is the only place this method reads outside
    /// state; everything else is construction and assignment. Each catalogue field gets a new list
    /// rather than being cleared. Code that kept a reference to an earlier list therefore still
    /// sees the old contents after this runs. Nothing here guards against running twice: a second
    /// call simply rebuilds every list from scratch.
    /// </summary>
    private void Awake()
    {
        // OldTask is created before StartGame is called, so StartGame finds an empty list here
        // instead of whatever the field held before Awake.
        OldTask = new List<string>();
        // Points and CharacterD are also replaced with fresh empty lists ahead of StartGame. Their
        // element types are ConstructorPoints and Character.
        Points = new List<ConstructorPoints>();
        Points.Clear();
        CharacterD = new List<Character>();
        CharacterD.Clear();
        // StartGame receives the save name before Dealers, Artefacts, Weapons and the encyclopedia
        // lists are rebuilt further down. Any reads StartGame makes from those fields therefore
        // happen before this method has filled them.
        StartGame(SaveLoad.SaveName);
        // Dealers is filled by the thirteen braced blocks that follow. An entry's index is its
        // block's position in the source: 0 for the first block, 12 for the last. Inserting,
        // removing or moving a block shifts the index of every entry after it.
        Dealers = new List<ConstructorDealer>();
        {
            // Each braced block declares its own local named dealer. The closing brace ends that
            // scope, which lets the next block reuse the name. All fields are set before the final
            // Dealers.Add, so the entry goes into the list already complete.
            var dealer = new ConstructorDealer();
            // This is the one entry whose NameDealer is string.Empty. Every later block assigns a
            // non-empty name.
            dealer.NameDealer = string.Empty;
            dealer.NameGroup = "Странник";
            dealer.DescriptionGroup = "Сталкер, вернувшийся в Зону отчуждения и члены его группы. О них почти ничего не известно.";
            // Resources.Load takes a path relative to a Resources folder, without the file
            // extension, and returns null if no Texture2D is found there. The result is not
            // checked. A mistyped path therefore leaves ImageChar or IconGroup null instead of
            // failing here.
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharJacket128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/GasMask64A");
            // This first entry sets only its names, its description and its two textures.
            // TextChar, Enemy0, Enemy1 and every Product cell keep whatever ConstructorDealer's
            // constructor puts in them. Dealers was empty before this call, so the entry lands at
            // index 0.
            Dealers.Add(dealer);
        }
        {
            // The second entry, which lands at index 1. From this block on, every block sets
            // TextChar, Enemy0 and Enemy1 and fills its Product grid one cell at a time.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Торговец";
            dealer.NameGroup = "Одиночки";
            dealer.DescriptionGroup =
                "Сталкеры, исследующие Зону в одиночку. Таких большинство, поскольку членство в группировке отбирает драгоценное время, тем самым уменьшая заработок; кроме того, некоторые просто по натуре своей склонны к одиночеству и независимости.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconStalkerSuit128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/StalkerIcon64");
            // TextChar holds a single line of text for this entry. It is plain text, with no
            // placeholders or formatting markers.
            dealer.TextChar = "Привет, сталкер! Чего тебе? Работа, новости, информация, снаряга?";
            // Enemy0 and Enemy1 are plain integers. In the twelve blocks that set them, the values
            // lie between 1 and 12, and the two are never equal within one entry. This entry uses
            // 2 and 3.
            dealer.Enemy0 = 2;
            dealer.Enemy1 = 3;
            // Product is indexed as [row, column]. Across all blocks, rows 0 to 9 and columns 0 to
            // 24 are written, so Product must accept at least 10 rows and 25 columns, or the first
            // out-of-range assignment throws while Awake runs. Row 0 of this entry starts with
            // three goods.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new BandageItem();
            dealer.Product[0, 2] = new WaterBottleItem();
            // Columns 3 to 19 of row 0 each get their own EmptySlotItem, 17 cells in all. As a
            // result, every one of the first 20 columns holds an object created here, not whatever
            // ConstructorDealer left, and no two cells share an instance.
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 puts goods in columns 0 to 18 and EmptySlotItem only in column 19. A type such
            // as BandageItem shows up in many rows. Each cell still gets its own new object, so
            // changing the item in one cell leaves the others untouched.
            dealer.Product[1, 0] = new MercenarySuit();
            dealer.Product[1, 1] = new LeatherJacket();
            dealer.Product[1, 2] = new EcologSuit();
            dealer.Product[1, 3] = new TOZ34();
            dealer.Product[1, 4] = new Obres();
            dealer.Product[1, 5] = new OtklikDetector();
            dealer.Product[1, 6] = new FirstAidKitItem();
            dealer.Product[1, 7] = new BandageItem();
            dealer.Product[1, 8] = new BreadItem();
            dealer.Product[1, 9] = new AntiRadiationPillsItem();
            dealer.Product[1, 10] = new StewItem();
            dealer.Product[1, 11] = new SausageItem();
            dealer.Product[1, 12] = new VodkaItem();
            dealer.Product[1, 13] = new WaterBottleItem();
            dealer.Product[1, 14] = new Cartridge9x18();
            dealer.Product[1, 15] = new Cartridge9x19();
            dealer.Product[1, 16] = new Cartridge12x70();
            dealer.Product[1, 17] = new Cartridge_5_45x39();
            dealer.Product[1, 18] = new Cartridge_5_56x45();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 follows the same shape as row 1: goods in columns 0 to 18, with a single
            // EmptySlotItem closing the row at column 19.
            dealer.Product[2, 0] = new ArmySuit();
            dealer.Product[2, 1] = new ArmorSuitOne();
            dealer.Product[2, 2] = new MercenarySuit();
            dealer.Product[2, 3] = new AKSy();
            dealer.Product[2, 4] = new RGD5();
            dealer.Product[2, 5] = new AntiRadiationPillsItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new FirstAidKitItem();
            dealer.Product[2, 9] = new BandageItem();
            dealer.Product[2, 10] = new VodkaItem();
            dealer.Product[2, 11] = new SausageItem();
            dealer.Product[2, 12] = new VOG25();
            dealer.Product[2, 13] = new WaterBottleItem();
            dealer.Product[2, 14] = new Cartridge9x18();
            dealer.Product[2, 15] = new Cartridge9x19();
            dealer.Product[2, 16] = new Cartridge12x70();
            dealer.Product[2, 17] = new Cartridge_5_45x39();
            dealer.Product[2, 18] = new Cartridge_5_56x45();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 ends at column 19 with a good in that cell, not filler. The only filler in the
            // row is the one cell noted below.
            dealer.Product[3, 0] = new ArmorSuitOne();
            dealer.Product[3, 1] = new ArmySuit();
            dealer.Product[3, 2] = new AK74();
            dealer.Product[3, 3] = new AKSy();
            dealer.Product[3, 4] = new Bekas12();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new BandageItem();
            dealer.Product[3, 7] = new ScientificFirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new VodkaItem();
            dealer.Product[3, 10] = new VOG25();
            dealer.Product[3, 11] = new RGD5();
            dealer.Product[3, 12] = new F1();
            // This EmptySlotItem at column 13 sits between goods. Filler in a row is therefore not
            // always a run at the end, and code that walks a row meets empty slots mid-row as well
            // as at its tail.
            dealer.Product[3, 13] = new EmptySlotItem();
            dealer.Product[3, 14] = new Cartridge9x18();
            dealer.Product[3, 15] = new Cartridge9x19();
            dealer.Product[3, 16] = new Cartridge12x70();
            dealer.Product[3, 17] = new Cartridge_5_45x39();
            dealer.Product[3, 18] = new Cartridge_5_56x45();
            dealer.Product[3, 19] = new Cartridge45ACP();
            // Row 4 is the first row of this entry with no EmptySlotItem at all: columns 0 to 19
            // all hold goods. The same goods type can take two cells of one row, as at columns 3
            // and 10 here. Each is a separate object.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new RGD5();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new MedvedDetector();
            dealer.Product[4, 6] = new AK74();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new ScientificFirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new RGD5();
            dealer.Product[4, 11] = new VOG25();
            dealer.Product[4, 12] = new WaterBottleItem();
            dealer.Product[4, 13] = new Cartridge45ACP();
            dealer.Product[4, 14] = new Cartridge9x18();
            dealer.Product[4, 15] = new Cartridge9x19();
            dealer.Product[4, 16] = new Cartridge12x70();
            dealer.Product[4, 17] = new Cartridge_5_45x39();
            dealer.Product[4, 18] = new Cartridge_5_56x45();
            dealer.Product[4, 19] = new Cartridge_9x39_sp5();
            // Row 5 has 20 goods in columns 0 to 19. The cell that follows pushes it past the
            // 20-column width of rows 0 to 4.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new AnabioticItem();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new AntiRadiationPillsItem();
            dealer.Product[5, 4] = new Cartridge_9x39_sp5();
            dealer.Product[5, 5] = new MedvedDetector();
            dealer.Product[5, 6] = new AK74();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new FirstAidKitItem();
            dealer.Product[5, 10] = new VOG25();
            dealer.Product[5, 11] = new RGD5();
            dealer.Product[5, 12] = new VodkaItem();
            dealer.Product[5, 13] = new Cartridge45ACP();
            dealer.Product[5, 14] = new WaterBottleItem();
            dealer.Product[5, 15] = new Cartridge9x19();
            dealer.Product[5, 16] = new Cartridge12x70();
            dealer.Product[5, 17] = new Cartridge_5_45x39();
            dealer.Product[5, 18] = new Cartridge_5_56x45();
            dealer.Product[5, 19] = new Cartridge9x18();
            // Column 20 makes row 5 the first row of this entry with 21 cells. Row lengths differ
            // between rows and between entries, ending anywhere from column 19 to column 24. A
            // loop with a fixed bound of 20 would never reach this cell.
            dealer.Product[5, 20] = new GausAccumulator();
            // Rows 6 and 7 also end at column 20. Both hold goods in every cell from 0 to 20, with
            // no filler.
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new AnabioticItem();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new Cartridge_9x39_sp5();
            dealer.Product[6, 5] = new Vintores();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new MedvedDetector();
            dealer.Product[6, 8] = new F1();
            dealer.Product[6, 9] = new ScientificFirstAidKitItem();
            dealer.Product[6, 10] = new StewItem();
            dealer.Product[6, 11] = new VodkaItem();
            dealer.Product[6, 12] = new VOG25();
            dealer.Product[6, 13] = new WaterBottleItem();
            dealer.Product[6, 14] = new Cartridge45ACP();
            dealer.Product[6, 15] = new Cartridge9x19();
            dealer.Product[6, 16] = new Cartridge12x70();
            dealer.Product[6, 17] = new Cartridge_5_45x39();
            dealer.Product[6, 18] = new Cartridge_5_56x45();
            dealer.Product[6, 19] = new Cartridge9x18();
            dealer.Product[6, 20] = new GausAccumulator();
            dealer.Product[7, 0] = new ArmorSuitOne();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new VelesDetector();
            dealer.Product[7, 4] = new Vintores();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new Cartridge_9x39_sp5();
            dealer.Product[7, 8] = new F1();
            dealer.Product[7, 9] = new Cartridge45ACP();
            dealer.Product[7, 10] = new VOG25();
            dealer.Product[7, 11] = new BreadItem();
            dealer.Product[7, 12] = new AntiRadiationPillsItem();
            dealer.Product[7, 13] = new WaterBottleItem();
            dealer.Product[7, 14] = new Cartridge_7_62x54();
            dealer.Product[7, 15] = new Cartridge9x19();
            dealer.Product[7, 16] = new Cartridge12x70();
            dealer.Product[7, 17] = new Cartridge_5_45x39();
            dealer.Product[7, 18] = new Cartridge_5_56x45();
            dealer.Product[7, 19] = new Cartridge9x18();
            dealer.Product[7, 20] = new GausAccumulator();
            // Row 8 reaches column 21, so it has 22 cells, one more than rows 5 to 7.
            dealer.Product[8, 0] = new WaterBottleItem();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new VelesDetector();
            dealer.Product[8, 4] = new SevaSuit();
            dealer.Product[8, 5] = new Vintores();
            dealer.Product[8, 6] = new AK74();
            dealer.Product[8, 7] = new ArmySuit();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new AntiRadiationPillsItem();
            dealer.Product[8, 11] = new Cartridge45ACP();
            dealer.Product[8, 12] = new AnabioticItem();
            dealer.Product[8, 13] = new VodkaItem();
            dealer.Product[8, 14] = new Cartridge_9x39_sp5();
            dealer.Product[8, 15] = new Cartridge9x19();
            dealer.Product[8, 16] = new Cartridge12x70();
            dealer.Product[8, 17] = new Cartridge_5_45x39();
            dealer.Product[8, 18] = new Cartridge_5_56x45();
            dealer.Product[8, 19] = new Cartridge_7_62x54();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new EcologGreenSuit();
            // Row 9 runs from column 0 to column 24, 25 cells in all, the longest row of this
            // entry. Together with the other rows that reach column 24, it sets the minimum column
            // count Product must have.
            dealer.Product[9, 0] = new AnabioticItem();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new Vintores();
            dealer.Product[9, 3] = new F1();
            dealer.Product[9, 4] = new ExoskeletonSuit();
            dealer.Product[9, 5] = new ScientificFirstAidKitItem();
            dealer.Product[9, 6] = new StewItem();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new VelesDetector();
            dealer.Product[9, 10] = new AntiRadiationPillsItem();
            dealer.Product[9, 11] = new Cartridge45ACP();
            dealer.Product[9, 12] = new Cartridge_9x39_sp5();
            dealer.Product[9, 13] = new VOG25();
            dealer.Product[9, 14] = new OC14Storm();
            dealer.Product[9, 15] = new Cartridge9x19();
            dealer.Product[9, 16] = new Cartridge12x70();
            dealer.Product[9, 17] = new Cartridge_5_45x39();
            dealer.Product[9, 18] = new Cartridge_5_56x45();
            dealer.Product[9, 19] = new Cartridge_7_62x54();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new Cartridge9x18();
            dealer.Product[9, 22] = new SPAS12();
            dealer.Product[9, 23] = new RGD5();
            dealer.Product[9, 24] = new WaterBottleItem();
            // Added as the second entry, index 1. Its grid grows from 20 cells in rows 0 to 4 to
            // 25 cells in row 9.
            Dealers.Add(dealer);
        }
        {
            // The third entry, index 2 once added. Its grid ranges from 20 cells in rows 0 to 6 up
            // to 22 cells in rows 7 to 9.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Барыга";
            dealer.NameGroup = "Бандиты";
            dealer.DescriptionGroup =
                "Представители криминального мира, пришедшие в Зону по разным причинам: заработать на продаже артефактов, скрыться от закона, купить или продать оружие. В Зоне много подобного элемента уровнем от шпаны до серьёзных уголовников. В большинстве своём объединены в банды. Хотя единой бандитской организации в Зоне до сих пор нет, сильно докучают рядовым сталкерам.";
            // The ImageChar path here is reused by the entry at index 12, so both entries load a
            // texture from the same Resources path.
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharCloak128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Bandit64C");
            dealer.TextChar = "Чего надо?";
            // Enemy0 is 1 and Enemy1 is 3. The entry at index 8 uses the same pair.
            dealer.Enemy0 = 1;
            dealer.Enemy1 = 3;
            // Row 0 of this entry holds only two goods, VodkaItem and FirstAidKitItem. Columns 2
            // to 19 are filler, 18 cells.
            dealer.Product[0, 0] = new VodkaItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Filler in this entry shrinks row by row. Row 0 has 18 EmptySlotItem cells, row 1 has
            // 6 (columns 14 to 19), row 2 has 4, row 3 has 2, row 4 has 1 and row 5 has none.
            dealer.Product[1, 0] = new VodkaItem();
            dealer.Product[1, 1] = new BanditJacket();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new Obres();
            dealer.Product[1, 6] = new LeatherCloak();
            dealer.Product[1, 7] = new TOZ34();
            dealer.Product[1, 8] = new OtklikDetector();
            dealer.Product[1, 9] = new WaterBottleItem();
            dealer.Product[1, 10] = new Cartridge9x18();
            dealer.Product[1, 11] = new Cartridge9x19();
            dealer.Product[1, 12] = new Cartridge12x70();
            dealer.Product[1, 13] = new Cartridge_5_45x39();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 holds goods in columns 0 to 15 and filler in 16 to 19. That is two more goods
            // than row 1.
            dealer.Product[2, 0] = new VodkaItem();
            dealer.Product[2, 1] = new OtklikDetector();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new MP5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new AntiRadiationPillsItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new LeatherCloak();
            dealer.Product[2, 9] = new Winchester1300();
            dealer.Product[2, 10] = new WaterBottleItem();
            dealer.Product[2, 11] = new Cartridge9x18();
            dealer.Product[2, 12] = new Cartridge9x19();
            dealer.Product[2, 13] = new Cartridge12x70();
            dealer.Product[2, 14] = new Cartridge_5_45x39();
            dealer.Product[2, 15] = new Cartridge_5_56x45();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 has goods in columns 0 to 17, leaving only columns 18 and 19 as filler.
            dealer.Product[3, 0] = new Winchester1300();
            dealer.Product[3, 1] = new OtklikDetector();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new Obres();
            dealer.Product[3, 4] = new MP5();
            dealer.Product[3, 5] = new LeatherCloak();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new EnergyDrinkItem();
            dealer.Product[3, 10] = new AntiRadiationPillsItem();
            dealer.Product[3, 11] = new WaterBottleItem();
            dealer.Product[3, 12] = new Cartridge9x18();
            dealer.Product[3, 13] = new Cartridge9x19();
            dealer.Product[3, 14] = new Cartridge12x70();
            dealer.Product[3, 15] = new Cartridge_5_45x39();
            dealer.Product[3, 16] = new Cartridge_5_56x45();
            dealer.Product[3, 17] = new Cartridge45ACP();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            // Row 4 has goods in columns 0 to 18. Its single EmptySlotItem is at column 19.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new OtklikDetector();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new EnergyDrinkItem();
            dealer.Product[4, 4] = new MP5();
            dealer.Product[4, 5] = new MercenarySuit();
            dealer.Product[4, 6] = new Winchester1300();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new AntiRadiationPillsItem();
            dealer.Product[4, 11] = new WaterBottleItem();
            dealer.Product[4, 12] = new Cartridge9x18();
            dealer.Product[4, 13] = new Cartridge9x19();
            dealer.Product[4, 14] = new Cartridge12x70();
            dealer.Product[4, 15] = new Cartridge_5_45x39();
            dealer.Product[4, 16] = new Cartridge_5_56x45();
            dealer.Product[4, 17] = new Cartridge_9x39_sp5();
            dealer.Product[4, 18] = new Cartridge45ACP();
            dealer.Product[4, 19] = new EmptySlotItem();
            // Row 5 is the first row of this entry with goods in all 20 cells from column 0 to 19.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new BanditJacket();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new EnergyDrinkItem();
            dealer.Product[5, 4] = new MP5();
            dealer.Product[5, 5] = new BanditVeteranSuit();
            dealer.Product[5, 6] = new MercenarySuit();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new AntiRadiationPillsItem();
            dealer.Product[5, 9] = new ScientificFirstAidKitItem();
            dealer.Product[5, 10] = new AnabioticItem();
            dealer.Product[5, 11] = new LeatherCloak();
            dealer.Product[5, 12] = new WaterBottleItem();
            dealer.Product[5, 13] = new Cartridge_9x39_sp5();
            dealer.Product[5, 14] = new Cartridge9x18();
            dealer.Product[5, 15] = new Cartridge9x19();
            dealer.Product[5, 16] = new Cartridge12x70();
            dealer.Product[5, 17] = new Cartridge_5_45x39();
            dealer.Product[5, 18] = new Cartridge_5_56x45();
            dealer.Product[5, 19] = new Cartridge45ACP();
            dealer.Product[6, 0] = new BanditJacket();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new MercenarySuit();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new AnabioticItem();
            dealer.Product[6, 5] = new BanditVeteranSuit();
            dealer.Product[6, 6] = new Lr300mlRifle();
            dealer.Product[6, 7] = new Cartridge45ACP();
            dealer.Product[6, 8] = new VodkaItem();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new AntiRadiationPillsItem();
            dealer.Product[6, 11] = new BreadItem();
            dealer.Product[6, 12] = new WaterBottleItem();
            dealer.Product[6, 13] = new Cartridge_9x39_sp5();
            dealer.Product[6, 14] = new Cartridge9x18();
            dealer.Product[6, 15] = new Cartridge9x19();
            dealer.Product[6, 16] = new Cartridge12x70();
            dealer.Product[6, 18] = new Cartridge_5_45x39();
            dealer.Product[6, 19] = new Cartridge_5_56x45();
            // Row 7 goes past column 19 and ends at column 21, giving 22 cells. Rows 8 and 9 end
            // at the same column.
            dealer.Product[7, 0] = new Lr300mlRifle();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BanditVeteranSuit();
            dealer.Product[7, 4] = new AKSy();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new Cartridge45ACP();
            dealer.Product[7, 7] = new ArmySuit();
            dealer.Product[7, 8] = new MP5();
            dealer.Product[7, 9] = new MercenarySuit();
            dealer.Product[7, 10] = new AK74();
            dealer.Product[7, 11] = new Cartridge9x19();
            dealer.Product[7, 12] = new AntiRadiationPillsItem();
            dealer.Product[7, 13] = new VOG25();
            dealer.Product[7, 14] = new RGD5();
            dealer.Product[7, 15] = new F1();
            dealer.Product[7, 16] = new FamasF1();
            dealer.Product[7, 17] = new WaterBottleItem();
            dealer.Product[7, 18] = new Cartridge_5_45x39();
            dealer.Product[7, 19] = new Cartridge_5_56x45();
            dealer.Product[7, 20] = new GausAccumulator();
            dealer.Product[7, 21] = new WaltherP99();
            dealer.Product[8, 0] = new Lr300mlRifle();
            dealer.Product[8, 1] = new LeatherCloak();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new Cartridge45ACP();
            dealer.Product[8, 4] = new MercenarySuit();
            dealer.Product[8, 5] = new BanditVeteranSuit();
            dealer.Product[8, 6] = new AK74();
            dealer.Product[8, 7] = new ArmySuit();
            dealer.Product[8, 8] = new EnergyDrinkItem();
            dealer.Product[8, 9] = new ScientificFirstAidKitItem();
            dealer.Product[8, 10] = new AntiRadiationPillsItem();
            dealer.Product[8, 11] = new AnabioticItem();
            // Product can hold artefact types such as SoulArtefact alongside ordinary goods.
            // Product's element type must therefore accept them. The object made here is separate
            // from the SoulArtefact object added to Artefacts later in this method.
            dealer.Product[8, 12] = new SoulArtefact();
            dealer.Product[8, 13] = new StewItem();
            dealer.Product[8, 14] = new WaterBottleItem();
            dealer.Product[8, 15] = new Cartridge9x19();
            dealer.Product[8, 16] = new Cartridge_5_45x39();
            dealer.Product[8, 17] = new Cartridge_5_56x45();
            dealer.Product[8, 18] = new Cartridge_7_62x54();
            dealer.Product[8, 19] = new Cartridge_9x39_sp5();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new WaltherP99();
            // Row 9 has 22 goods from column 0 to 21 and no filler. This entry never reaches
            // columns 22 to 24, so those cells keep the value ConstructorDealer gave them.
            dealer.Product[9, 0] = new MercenarySuit();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new VelesDetector();
            dealer.Product[9, 3] = new Lr300mlRifle();
            dealer.Product[9, 4] = new BanditVeteranSuit();
            dealer.Product[9, 5] = new ScientificFirstAidKitItem();
            dealer.Product[9, 6] = new StewItem();
            dealer.Product[9, 7] = new AnabioticItem();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new Cartridge_7_62x54();
            dealer.Product[9, 10] = new Cartridge45ACP();
            dealer.Product[9, 11] = new AntiRadiationPillsItem();
            dealer.Product[9, 12] = new RGD5();
            dealer.Product[9, 13] = new VOG25();
            dealer.Product[9, 14] = new F1();
            dealer.Product[9, 15] = new Cartridge_9x39_sp5();
            dealer.Product[9, 16] = new Val();
            dealer.Product[9, 17] = new WaterBottleItem();
            dealer.Product[9, 18] = new Cartridge_5_45x39();
            dealer.Product[9, 19] = new Cartridge_5_56x45();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new WaltherP99();
            // The third entry, index 2. Dealers now holds three entries.
            Dealers.Add(dealer);
        }
        {
            // The fourth entry, index 3 once added. Its rows 1 to 3 each start with WeaponItem at
            // column 0.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Прапор";
            dealer.NameGroup = "Военные";
            dealer.DescriptionGroup =
                "Солдаты регулярных армейских частей. Охраняют подходы к закрытой территории Зоны, патрулируя периметр, расстреливая мутантов и отлавливая мародёров. Армейский спецназ - элитные подразделения. Как правило, высаживаются в Зоне для проведения спасательных и специальных операций. ";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharBerill128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Army64");
            dealer.TextChar = "Слушаю тебя. Информация? Работа? Снаряга?";
            // Enemy0 is 2 and Enemy1 is 6. The next entry, at index 4, uses the same two numbers
            // in the opposite order.
            dealer.Enemy0 = 2;
            dealer.Enemy1 = 6;
            // Row 0 holds three goods, BreadItem, FirstAidKitItem and WaterBottleItem. Columns 3
            // to 19 are filler.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new WaterBottleItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // WeaponItem at column 0 is followed by an EmptySlotItem at column 1, so this row has
            // a gap before its other goods. Columns 14 to 19 are filler too, 7 empty cells in all.
            dealer.Product[1, 0] = new WeaponItem();
            dealer.Product[1, 1] = new EmptySlotItem();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new AKSy();
            dealer.Product[1, 6] = new EnergyDrinkItem();
            dealer.Product[1, 7] = new OtklikDetector();
            dealer.Product[1, 8] = new RGD5();
            dealer.Product[1, 9] = new WaterBottleItem();
            dealer.Product[1, 10] = new Cartridge9x18();
            dealer.Product[1, 11] = new Cartridge12x70();
            dealer.Product[1, 12] = new Cartridge9x19();
            dealer.Product[1, 13] = new Cartridge_5_45x39();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 has filler at columns 1, 10, 18 and 19. Empty slots are spread through the
            // row, not only gathered at its end.
            dealer.Product[2, 0] = new WeaponItem();
            dealer.Product[2, 1] = new EmptySlotItem();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new Bekas12Tactical();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new BreadItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new AntiRadiationPillsItem();
            dealer.Product[2, 9] = new OtklikDetector();
            dealer.Product[2, 10] = new EmptySlotItem();
            dealer.Product[2, 11] = new VodkaItem();
            dealer.Product[2, 12] = new WaterBottleItem();
            dealer.Product[2, 13] = new Cartridge9x18();
            dealer.Product[2, 14] = new Cartridge_5_45x39();
            dealer.Product[2, 15] = new Cartridge_7_62x54();
            dealer.Product[2, 16] = new Cartridge12x70();
            dealer.Product[2, 17] = new Cartridge_5_56x45();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 starts with WeaponItem at column 0, as rows 1 and 2 do. Its filler sits at
            // columns 18 and 19.
            dealer.Product[3, 0] = new WeaponItem();
            dealer.Product[3, 1] = new LeatherJacket();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new Bekas12Tactical();
            dealer.Product[3, 4] = new AKSy();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new VodkaItem();
            dealer.Product[3, 10] = new AntiRadiationPillsItem();
            dealer.Product[3, 11] = new RGD5();
            dealer.Product[3, 12] = new WaterBottleItem();
            dealer.Product[3, 13] = new Cartridge9x18();
            dealer.Product[3, 14] = new Cartridge_5_45x39();
            dealer.Product[3, 15] = new Cartridge_7_62x54();
            dealer.Product[3, 16] = new Cartridge12x70();
            dealer.Product[3, 16] = new Cartridge_9x39_sp5();
            dealer.Product[3, 17] = new Cartridge45ACP();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            // From row 4 on, column 0 holds a concrete good instead of WeaponItem. Row 4's only
            // filler is at column 19.
            dealer.Product[4, 0] = new AK74();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new Obres();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new BerylSuit();
            dealer.Product[4, 6] = new SausageItem();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new RGD5();
            dealer.Product[4, 11] = new F1();
            dealer.Product[4, 12] = new AntiRadiationPillsItem();
            dealer.Product[4, 13] = new Cartridge9x18();
            dealer.Product[4, 14] = new Cartridge_5_45x39();
            dealer.Product[4, 15] = new Cartridge_7_62x54();
            dealer.Product[4, 16] = new Cartridge12x70();
            dealer.Product[4, 17] = new Cartridge_9x39_sp5();
            dealer.Product[4, 18] = new Cartridge45ACP();
            dealer.Product[4, 19] = new EmptySlotItem();
            // Row 5 has 20 goods from column 0 to 19. The same type can appear twice in one row,
            // as at columns 1 and 10 here, each a separate object.
            dealer.Product[5, 0] = new SausageItem();
            dealer.Product[5, 1] = new F1();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new Cartridge45ACP();
            dealer.Product[5, 4] = new AKSy();
            dealer.Product[5, 5] = new BerylSuit();
            dealer.Product[5, 6] = new AK74();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new FirstAidKitItem();
            dealer.Product[5, 10] = new F1();
            dealer.Product[5, 11] = new BreadItem();
            dealer.Product[5, 12] = new AnabioticItem();
            dealer.Product[5, 13] = new VodkaItem();
            dealer.Product[5, 14] = new WaterBottleItem();
            dealer.Product[5, 15] = new Cartridge9x18();
            dealer.Product[5, 16] = new Cartridge_5_45x39();
            dealer.Product[5, 17] = new Cartridge_7_62x54();
            dealer.Product[5, 18] = new Cartridge_9x39_sp5();
            dealer.Product[5, 19] = new Cartridge12x70();
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new AKSy();
            dealer.Product[6, 5] = new BerylSuit();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new ArmySuit();
            dealer.Product[6, 8] = new MP5();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new RGD5();
            dealer.Product[6, 11] = new BreadItem();
            dealer.Product[6, 12] = new VodkaItem();
            dealer.Product[6, 13] = new VOG25();
            dealer.Product[6, 14] = new Cartridge45ACP();
            dealer.Product[6, 15] = new Cartridge9x18();
            dealer.Product[6, 16] = new Cartridge_5_45x39();
            dealer.Product[6, 17] = new Cartridge_7_62x54();
            dealer.Product[6, 18] = new Cartridge_9x39_sp5();
            dealer.Product[6, 19] = new Cartridge12x70();
            // Row 7 reaches column 20 and row 8 reaches column 21. Neither row has any filler.
            dealer.Product[7, 0] = new ArmorSuitOne();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new AKSy();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new ArmySuit();
            dealer.Product[7, 8] = new MP5();
            dealer.Product[7, 9] = new FirstAidKitItem();
            dealer.Product[7, 10] = new RGD5();
            dealer.Product[7, 11] = new WaterBottleItem();
            dealer.Product[7, 12] = new BreadItem();
            dealer.Product[7, 13] = new Cartridge45ACP();
            dealer.Product[7, 14] = new Cartridge_5_56x45();
            dealer.Product[7, 15] = new Cartridge9x18();
            dealer.Product[7, 16] = new Cartridge_5_45x39();
            dealer.Product[7, 17] = new Cartridge_7_62x54();
            dealer.Product[7, 18] = new Cartridge_9x39_sp5();
            dealer.Product[7, 19] = new Cartridge12x70();
            dealer.Product[7, 20] = new GausAccumulator();
            dealer.Product[8, 0] = new ArmorSuitOne();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new BerylSuit();
            dealer.Product[8, 4] = new SevaSuit();
            // An artefact type stands in this row among the suits and weapons. The object is its
            // own instance, apart from the GravyArtefact later added to Artefacts.
            dealer.Product[8, 5] = new GravyArtefact();
            dealer.Product[8, 6] = new AK74();
            dealer.Product[8, 7] = new ArmySuit();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new RGD5();
            dealer.Product[8, 11] = new BreadItem();
            dealer.Product[8, 12] = new Cartridge45ACP();
            // GausAccumulator takes column 13 and again column 20 in this row. The two cells hold
            // two different objects of the same type.
            dealer.Product[8, 13] = new GausAccumulator();
            dealer.Product[8, 14] = new Cartridge_5_56x45();
            dealer.Product[8, 15] = new Cartridge9x18();
            dealer.Product[8, 16] = new Cartridge_5_45x39();
            dealer.Product[8, 17] = new Cartridge_7_62x54();
            dealer.Product[8, 18] = new Cartridge_9x39_sp5();
            dealer.Product[8, 19] = new Cartridge12x70();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new WaltherP99();
            // Row 9 ends at column 22, giving 23 cells. It is the longest row of this entry.
            dealer.Product[9, 0] = new F1();
            dealer.Product[9, 1] = new BulatSuit();
            dealer.Product[9, 2] = new BerylSuit();
            dealer.Product[9, 3] = new AK74();
            dealer.Product[9, 4] = new ExoskeletonSuit();
            dealer.Product[9, 5] = new FirstAidKitItem();
            dealer.Product[9, 6] = new SausageItem();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new OC14Storm();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new BreadItem();
            dealer.Product[9, 12] = new WaterBottleItem();
            dealer.Product[9, 13] = new Cartridge45ACP();
            dealer.Product[9, 14] = new ScientificFirstAidKitItem();
            dealer.Product[9, 15] = new Cartridge9x18();
            dealer.Product[9, 16] = new Cartridge_5_45x39();
            dealer.Product[9, 17] = new Cartridge_7_62x54();
            dealer.Product[9, 18] = new Cartridge_9x39_sp5();
            dealer.Product[9, 19] = new Cartridge12x70();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new WaltherP99();
            dealer.Product[9, 22] = new BandageItem();
            // The fourth entry, index 3.
            Dealers.Add(dealer);
        }
        {
            // The fifth entry, index 4 once added. Its grid grows from 20 cells in rows 0 to 4 to
            // 25 cells in row 9.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Завсклада долга";
            dealer.NameGroup = "Долг";
            dealer.DescriptionGroup =
                "Явно военизированная группировка, отличающаяся строгой дисциплиной: её члены живут фактически по уставу. Только представители «Долга» не торгуют уникальными порождениями Зоны с внешним миром: по слухам, все найденные этими людьми артефакты сдаются учёным. Большинство операций группировки связаны с истреблением монстров, поэтому рейды «Долга» нередко избавляют рядовых сталкеров от многих насущных проблем.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharPC596_128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Dolg64");
            dealer.TextChar = "Здорово! Что тебе предложить?";
            // Enemy0 is 6 and Enemy1 is 2.
            dealer.Enemy0 = 6;
            dealer.Enemy1 = 2;
            // Row 0 holds two goods, BreadItem and BandageItem. Columns 2 to 19 are filler.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new BandageItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 starts with WeaponItem at column 0. Its filler is at column 10 and at columns
            // 15 to 19, 6 cells in all.
            dealer.Product[1, 0] = new WeaponItem();
            dealer.Product[1, 1] = new MP5();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new Bekas12Tactical();
            dealer.Product[1, 6] = new AKSy();
            dealer.Product[1, 7] = new OtklikDetector();
            dealer.Product[1, 8] = new AntiRadiationPillsItem();
            dealer.Product[1, 9] = new WaterBottleItem();
            dealer.Product[1, 10] = new EmptySlotItem();
            dealer.Product[1, 11] = new Cartridge9x18();
            dealer.Product[1, 12] = new Cartridge9x19();
            dealer.Product[1, 13] = new Cartridge12x70();
            dealer.Product[1, 14] = new Cartridge_5_45x39();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 has no WeaponItem and starts with a detector type at column 0. Its filler is
            // at column 10 and at columns 16 to 19.
            dealer.Product[2, 0] = new OtklikDetector();
            dealer.Product[2, 1] = new MP5();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new Bekas12Tactical();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new BreadItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new RGD5();
            dealer.Product[2, 9] = new AKSy();
            dealer.Product[2, 10] = new EmptySlotItem();
            dealer.Product[2, 11] = new Cartridge9x18();
            dealer.Product[2, 12] = new Cartridge9x19();
            dealer.Product[2, 13] = new Cartridge12x70();
            dealer.Product[2, 14] = new Cartridge_5_45x39();
            dealer.Product[2, 15] = new Cartridge_5_56x45();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 leaves only column 19 as filler. Columns 0 to 18 all hold goods.
            dealer.Product[3, 0] = new OtklikDetector();
            dealer.Product[3, 1] = new AK74();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new Bekas12Tactical();
            dealer.Product[3, 4] = new AKSy();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new VodkaItem();
            dealer.Product[3, 10] = new BreadItem();
            dealer.Product[3, 11] = new WaterBottleItem();
            dealer.Product[3, 12] = new Cartridge9x18();
            dealer.Product[3, 13] = new Cartridge9x19();
            dealer.Product[3, 14] = new Cartridge12x70();
            dealer.Product[3, 15] = new Cartridge_5_45x39();
            dealer.Product[3, 16] = new Cartridge_5_56x45();
            dealer.Product[3, 17] = new Cartridge45ACP();
            dealer.Product[3, 18] = new SPAS12();
            dealer.Product[3, 19] = new EmptySlotItem();
            // Row 4 is the first row of this entry with goods in all 20 cells from column 0 to 19.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new AN94();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new UniversalProtectionSuit();
            dealer.Product[4, 6] = new AK74();
            dealer.Product[4, 7] = new BerylSuit();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new AntiRadiationPillsItem();
            dealer.Product[4, 10] = new RGD5();
            dealer.Product[4, 11] = new BreadItem();
            dealer.Product[4, 12] = new Cartridge9x18();
            dealer.Product[4, 13] = new Cartridge9x19();
            dealer.Product[4, 14] = new Cartridge12x70();
            dealer.Product[4, 15] = new Cartridge_5_45x39();
            dealer.Product[4, 16] = new Cartridge_5_56x45();
            dealer.Product[4, 17] = new Cartridge_9x39_sp5();
            dealer.Product[4, 18] = new Cartridge45ACP();
            dealer.Product[4, 19] = new SPAS12();
            // Row 5 reaches column 20. Rows 6 and 7 also end at column 20, and none of the three
            // has filler.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new MedvedDetector();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new AN94();
            dealer.Product[5, 4] = new F1();
            dealer.Product[5, 5] = new BerylSuit();
            dealer.Product[5, 6] = new AnabioticItem();
            dealer.Product[5, 7] = new DutyArmorSuit();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new FirstAidKitItem();
            dealer.Product[5, 10] = new RGD5();
            dealer.Product[5, 11] = new UniversalProtectionSuit();
            dealer.Product[5, 12] = new WaterBottleItem();
            dealer.Product[5, 13] = new Cartridge9x18();
            dealer.Product[5, 14] = new Cartridge9x19();
            dealer.Product[5, 15] = new Cartridge12x70();
            dealer.Product[5, 16] = new Cartridge_5_45x39();
            dealer.Product[5, 17] = new Cartridge_5_56x45();
            dealer.Product[5, 18] = new Cartridge_9x39_sp5();
            dealer.Product[5, 19] = new Cartridge45ACP();
            dealer.Product[5, 20] = new GausAccumulator();
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new AN94();
            dealer.Product[6, 5] = new BerylSuit();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new UniversalProtectionSuit();
            dealer.Product[6, 8] = new DutyArmorSuit();
            dealer.Product[6, 9] = new ScientificFirstAidKitItem();
            dealer.Product[6, 10] = new BreadItem();
            dealer.Product[6, 11] = new MedvedDetector();
            dealer.Product[6, 12] = new SevaDutySuit();
            dealer.Product[6, 13] = new Cartridge9x18();
            dealer.Product[6, 14] = new Cartridge9x19();
            dealer.Product[6, 15] = new Cartridge12x70();
            dealer.Product[6, 16] = new Cartridge_5_45x39();
            dealer.Product[6, 17] = new Cartridge_5_56x45();
            dealer.Product[6, 18] = new Cartridge_9x39_sp5();
            dealer.Product[6, 19] = new Cartridge45ACP();
            dealer.Product[6, 20] = new SPAS12();
            dealer.Product[7, 0] = new ArmorSuitOne();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new AN94();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new UniversalProtectionSuit();
            dealer.Product[7, 8] = new DutyArmorSuit();
            dealer.Product[7, 9] = new ScientificFirstAidKitItem();
            dealer.Product[7, 10] = new RGD5();
            dealer.Product[7, 11] = new MedvedDetector();
            dealer.Product[7, 12] = new WaterBottleItem();
            dealer.Product[7, 13] = new Cartridge9x18();
            dealer.Product[7, 14] = new Cartridge9x19();
            dealer.Product[7, 15] = new Cartridge12x70();
            dealer.Product[7, 16] = new Cartridge_5_45x39();
            dealer.Product[7, 17] = new Cartridge_5_56x45();
            dealer.Product[7, 18] = new Cartridge_9x39_sp5();
            dealer.Product[7, 19] = new Cartridge45ACP();
            dealer.Product[7, 20] = new SPAS12();
            // Row 8 reaches column 22, giving 23 cells.
            dealer.Product[8, 0] = new ArmorSuitOne();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new BerylSuit();
            dealer.Product[8, 4] = new UniversalProtectionSuit();
            dealer.Product[8, 5] = new DutyArmorSuit();
            dealer.Product[8, 6] = new AN94();
            dealer.Product[8, 7] = new VelesDetector();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new RGD5();
            dealer.Product[8, 11] = new Val();
            dealer.Product[8, 12] = new SevaDutySuit();
            dealer.Product[8, 13] = new Cartridge9x18();
            dealer.Product[8, 14] = new Cartridge9x19();
            dealer.Product[8, 15] = new Cartridge12x70();
            dealer.Product[8, 16] = new Cartridge_5_45x39();
            dealer.Product[8, 17] = new Cartridge_5_56x45();
            dealer.Product[8, 18] = new Cartridge_9x39_sp5();
            dealer.Product[8, 19] = new Cartridge45ACP();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new DutyExoskeletonSuit();
            dealer.Product[8, 22] = new WaltherP99();
            // Row 9 runs from column 0 to 24 and fills all 25 cells with goods. It is the widest
            // row of this entry.
            dealer.Product[9, 0] = new VelesDetector();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new F1();
            dealer.Product[9, 3] = new AN94();
            dealer.Product[9, 4] = new FirstAidKitItem();
            dealer.Product[9, 5] = new OC14Storm();
            dealer.Product[9, 6] = new StewItem();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new UniversalProtectionSuit();
            dealer.Product[9, 9] = new DutyArmorSuit();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new BreadItem();
            dealer.Product[9, 12] = new EnergyDrinkItem();
            dealer.Product[9, 13] = new Val();
            dealer.Product[9, 14] = new WaterBottleItem();
            dealer.Product[9, 15] = new Cartridge45ACP();
            dealer.Product[9, 16] = new Cartridge9x18();
            dealer.Product[9, 17] = new Cartridge9x19();
            dealer.Product[9, 18] = new Cartridge12x70();
            dealer.Product[9, 19] = new Cartridge_5_45x39();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new DutyExoskeletonSuit();
            dealer.Product[9, 22] = new Cartridge_9x39_sp5();
            dealer.Product[9, 23] = new WaltherP99();
            dealer.Product[9, 24] = new USP45Compact();
            // The fifth entry, index 4.
            Dealers.Add(dealer);
        }
        {
            // The sixth entry, index 5 once added. Its grid ends at column 19 in rows 0 to 4,
            // column 20 in rows 5 and 6, column 21 in rows 7 and 8, and column 23 in row 9.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Диллер";
            dealer.NameGroup = "Наемники";
            dealer.DescriptionGroup =
                "Самая загадочная и скрытная группировка в Зоне. Профессионалы в своей области, они быстро расправятся с любым сталкером и даже могут полностью ликвидировать небольшую группировку. За свои услуги, судя по всему, берут немалые суммы в деньгах или артефактах.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMersenary128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Mercenaries64");
            dealer.TextChar = "Тебе чего?";
            // Enemy0 is 3 and Enemy1 is 9.
            dealer.Enemy0 = 3;
            dealer.Enemy1 = 9;
            // Row 0 holds three goods, BreadItem, FirstAidKitItem and BandageItem, followed by 17
            // filler cells.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new BandageItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 has 10 filler cells out of 20: column 1 and columns 11 to 19. That is more
            // filler than row 1 of any other entry in this method. Only columns 0 and 2 to 10 hold
            // items.
            dealer.Product[1, 0] = new WeaponItem();
            dealer.Product[1, 1] = new EmptySlotItem();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new MP5();
            dealer.Product[1, 6] = new WaterBottleItem();
            dealer.Product[1, 7] = new Cartridge9x18();
            dealer.Product[1, 8] = new Cartridge9x19();
            dealer.Product[1, 9] = new Cartridge12x70();
            dealer.Product[1, 10] = new Cartridge_5_45x39();
            dealer.Product[1, 11] = new EmptySlotItem();
            dealer.Product[1, 12] = new EmptySlotItem();
            dealer.Product[1, 13] = new EmptySlotItem();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 starts with WeaponItem at column 0. Its goods run through column 13, followed
            // by 6 filler cells.
            dealer.Product[2, 0] = new WeaponItem();
            dealer.Product[2, 1] = new RGD5();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new MP5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new BreadItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new AntiRadiationPillsItem();
            dealer.Product[2, 9] = new AKSy();
            dealer.Product[2, 10] = new Cartridge9x18();
            dealer.Product[2, 11] = new Cartridge9x19();
            dealer.Product[2, 12] = new Cartridge12x70();
            dealer.Product[2, 13] = new Cartridge_5_45x39();
            dealer.Product[2, 14] = new EmptySlotItem();
            dealer.Product[2, 15] = new EmptySlotItem();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 holds goods in columns 0 to 16, with filler in 17 to 19.
            dealer.Product[3, 0] = new SunsetSuit();
            dealer.Product[3, 1] = new MercenarySuit();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new MP5();
            dealer.Product[3, 4] = new AKSy();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new VodkaItem();
            dealer.Product[3, 10] = new WaterBottleItem();
            dealer.Product[3, 11] = new Cartridge12x70();
            dealer.Product[3, 12] = new Cartridge9x18();
            dealer.Product[3, 13] = new Cartridge9x19();
            dealer.Product[3, 14] = new Cartridge_5_45x39();
            dealer.Product[3, 15] = new Cartridge_5_56x45();
            dealer.Product[3, 16] = new Cartridge45ACP();
            dealer.Product[3, 17] = new EmptySlotItem();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            // Row 4 leaves only column 19 as filler.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new Obres();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new MercenarySuit();
            dealer.Product[4, 6] = new SunsetSuit();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new ScientificFirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new BreadItem();
            dealer.Product[4, 11] = new AK74();
            dealer.Product[4, 12] = new Cartridge12x70();
            dealer.Product[4, 13] = new Cartridge9x18();
            dealer.Product[4, 14] = new Cartridge9x19();
            dealer.Product[4, 15] = new Cartridge_5_45x39();
            dealer.Product[4, 16] = new Cartridge_5_56x45();
            dealer.Product[4, 17] = new Cartridge_9x39_sp5();
            dealer.Product[4, 18] = new Cartridge45ACP();
            dealer.Product[4, 19] = new EmptySlotItem();
            // Row 5 reaches column 20 and has no filler. Row 6 has the same width.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new MedvedDetector();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new Obres();
            dealer.Product[5, 4] = new AKSy();
            dealer.Product[5, 5] = new MercenarySuit();
            dealer.Product[5, 6] = new SunsetSuit();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new ArmyFirstAidKitItem();
            dealer.Product[5, 10] = new RGD5();
            dealer.Product[5, 11] = new AK74();
            dealer.Product[5, 12] = new WaterBottleItem();
            dealer.Product[5, 13] = new Cartridge12x70();
            dealer.Product[5, 14] = new Cartridge9x18();
            dealer.Product[5, 15] = new Cartridge9x19();
            dealer.Product[5, 16] = new Cartridge_5_45x39();
            dealer.Product[5, 17] = new Cartridge_5_56x45();
            dealer.Product[5, 18] = new Cartridge_9x39_sp5();
            dealer.Product[5, 19] = new Cartridge45ACP();
            dealer.Product[5, 20] = new GausAccumulator();
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new AKSy();
            dealer.Product[6, 5] = new MercenarySuit();
            dealer.Product[6, 6] = new SunsetSuit();
            dealer.Product[6, 7] = new MedvedDetector();
            dealer.Product[6, 8] = new Cartridge45ACP();
            dealer.Product[6, 9] = new ScientificFirstAidKitItem();
            dealer.Product[6, 10] = new RGD5();
            dealer.Product[6, 11] = new BreadItem();
            dealer.Product[6, 12] = new AK74();
            dealer.Product[6, 13] = new Cartridge12x70();
            dealer.Product[6, 14] = new Cartridge9x18();
            dealer.Product[6, 15] = new Cartridge9x19();
            dealer.Product[6, 16] = new Cartridge_5_45x39();
            dealer.Product[6, 17] = new Cartridge_5_56x45();
            dealer.Product[6, 18] = new Cartridge_9x39_sp5();
            dealer.Product[6, 19] = new Cartridge_7_62x54();
            dealer.Product[6, 20] = new M1911A1();
            dealer.Product[7, 0] = new Cartridge45ACP();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new AKSy();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new SunsetSuit();
            dealer.Product[7, 7] = new MedvedDetector();
            dealer.Product[7, 8] = new MercenarySuit();
            dealer.Product[7, 9] = new FirstAidKitItem();
            dealer.Product[7, 10] = new BreadItem();
            dealer.Product[7, 11] = new AK74();
            dealer.Product[7, 12] = new WaterBottleItem();
            dealer.Product[7, 13] = new Cartridge12x70();
            dealer.Product[7, 14] = new Cartridge9x18();
            dealer.Product[7, 15] = new Cartridge9x19();
            dealer.Product[7, 16] = new Cartridge_5_45x39();
            dealer.Product[7, 17] = new Cartridge_5_56x45();
            dealer.Product[7, 18] = new Cartridge_9x39_sp5();
            dealer.Product[7, 19] = new Cartridge_7_62x54();
            dealer.Product[7, 20] = new GausAccumulator();
            dealer.Product[7, 21] = new M1911A1();
            // Row 8 has EmptySlotItem at columns 11 and 12, between goods on both sides, and then
            // runs to column 21.
            dealer.Product[8, 0] = new Cartridge45ACP();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new MercenaryExoskeletonSuit();
            dealer.Product[8, 4] = new SevaSuit();
            dealer.Product[8, 5] = new Lr300mlRifle();
            dealer.Product[8, 6] = new AK74();
            dealer.Product[8, 7] = new MercenarySuit();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new ArmyFirstAidKitItem();
            dealer.Product[8, 10] = new SunsetSuit();
            dealer.Product[8, 11] = new EmptySlotItem();
            dealer.Product[8, 12] = new EmptySlotItem();
            dealer.Product[8, 13] = new Cartridge12x70();
            dealer.Product[8, 14] = new Cartridge9x18();
            dealer.Product[8, 15] = new Cartridge9x19();
            dealer.Product[8, 16] = new Cartridge_5_45x39();
            dealer.Product[8, 17] = new Cartridge_5_56x45();
            dealer.Product[8, 18] = new Cartridge_9x39_sp5();
            dealer.Product[8, 19] = new Cartridge_7_62x54();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new M1911A1();
            // Row 9 runs from column 0 to 23, 24 cells.
            dealer.Product[9, 0] = new F1();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new Cartridge45ACP();
            dealer.Product[9, 3] = new AK74();
            dealer.Product[9, 4] = new MercenaryExoskeletonSuit();
            dealer.Product[9, 5] = new ScientificFirstAidKitItem();
            dealer.Product[9, 6] = new StewItem();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new Lr300mlRifle();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new BreadItem();
            dealer.Product[9, 12] = new VOG25();
            dealer.Product[9, 13] = new SunsetSuit();
            dealer.Product[9, 14] = new WaterBottleItem();
            dealer.Product[9, 15] = new Cartridge9x19();
            dealer.Product[9, 16] = new Cartridge_5_45x39();
            dealer.Product[9, 17] = new Cartridge_5_56x45();
            dealer.Product[9, 18] = new Cartridge_9x39_sp5();
            dealer.Product[9, 19] = new Cartridge_7_62x54();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new M1911A1();
            dealer.Product[9, 22] = new USP45Compact();
            // PsiBlockadeItem at row 9, column 23 is the only cell holding that type in any
            // Product grid here. The type also appears as the last entry of MedicalEncyclopedia.
            dealer.Product[9, 23] = new PsiBlockadeItem();
            // The sixth entry, index 5.
            Dealers.Add(dealer);
        }
        {
            // The seventh entry, index 6 once added. Its rows end at column 19 from row 0 to 5,
            // and its last row reaches column 24.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Поставщик";
            dealer.NameGroup = "Свобода";
            // Inside this ordinary string literal, each doubled apostrophe is two literal
            // apostrophe characters. It is not an escape sequence, and it does not end the string.
            dealer.DescriptionGroup =
                "Анархисты и сорвиголовы, объявившие себя борцами за свободу на территории Зоны, и поэтому постоянно конфликтующие с армейскими подразделениями, военными сталкерами и группировкой''Долг''. ''Свободовцы'' считают, что информацию о происходящем в Зоне нельзя скрывать от человечества, таким образом оспаривая монополию правительственных организаций на владение местными тайнами и чудесами.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharWindFreedom128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Freedom64new");
            dealer.TextChar = "Привет, сталкер! Чего тебе?";
            // Enemy0 is 4 and Enemy1 is 3.
            dealer.Enemy0 = 4;
            dealer.Enemy1 = 3;
            // Row 0 holds BreadItem and FirstAidKitItem, then filler from column 2 to 19.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Rows 1 and 2 both start with WeaponItem at column 0, and each has filler at columns
            // 14 to 19.
            dealer.Product[1, 0] = new WeaponItem();
            dealer.Product[1, 1] = new BanditVeteranSuit();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new WindOfFreedomSuit();
            dealer.Product[1, 6] = new GuardianOfFreedomSuit();
            dealer.Product[1, 7] = new EnfieldSa80Rifle();
            dealer.Product[1, 8] = new AntiRadiationPillsItem();
            dealer.Product[1, 9] = new WaterBottleItem();
            dealer.Product[1, 10] = new Cartridge9x18();
            dealer.Product[1, 11] = new Cartridge9x19();
            dealer.Product[1, 12] = new Cartridge_5_45x39();
            dealer.Product[1, 13] = new Cartridge12x70();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            dealer.Product[2, 0] = new WeaponItem();
            dealer.Product[2, 1] = new AK74();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new RGD5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new BreadItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new TOZ34();
            dealer.Product[2, 9] = new GuardianOfFreedomSuit();
            dealer.Product[2, 10] = new Cartridge9x18();
            dealer.Product[2, 11] = new Cartridge9x19();
            dealer.Product[2, 12] = new Cartridge12x70();
            dealer.Product[2, 13] = new Cartridge_5_45x39();
            dealer.Product[2, 14] = new EmptySlotItem();
            dealer.Product[2, 15] = new EmptySlotItem();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 starts with a concrete good at column 0. Its filler is at columns 16 to 19.
            dealer.Product[3, 0] = new AntiRadiationPillsItem();
            dealer.Product[3, 1] = new AK74();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new RGD5();
            dealer.Product[3, 4] = new AKSy();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new MedvedDetector();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new GuardianOfFreedomSuit();
            dealer.Product[3, 10] = new WaterBottleItem();
            dealer.Product[3, 11] = new Cartridge9x18();
            dealer.Product[3, 12] = new Cartridge9x19();
            dealer.Product[3, 13] = new Cartridge12x70();
            dealer.Product[3, 14] = new Cartridge_5_45x39();
            dealer.Product[3, 15] = new Cartridge45ACP();
            dealer.Product[3, 16] = new EmptySlotItem();
            dealer.Product[3, 17] = new EmptySlotItem();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            // Row 4 holds goods in columns 0 to 17, leaving columns 18 and 19 as filler.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new F1();
            dealer.Product[4, 4] = new AnabioticItem();
            dealer.Product[4, 5] = new GuardianOfFreedomSuit();
            dealer.Product[4, 6] = new Lr300mlRifle();
            dealer.Product[4, 7] = new MedvedDetector();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new Cartridge9x18();
            dealer.Product[4, 11] = new Cartridge9x19();
            dealer.Product[4, 12] = new Cartridge12x70();
            dealer.Product[4, 13] = new Cartridge_5_45x39();
            dealer.Product[4, 14] = new Cartridge_5_56x45();
            dealer.Product[4, 15] = new Cartridge_9x39_sp5();
            dealer.Product[4, 16] = new Cartridge45ACP();
            dealer.Product[4, 17] = new M1911A1();
            dealer.Product[4, 18] = new EmptySlotItem();
            dealer.Product[4, 19] = new EmptySlotItem();
            // Row 5 fills all 20 cells from column 0 to 19 with goods.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new AnabioticItem();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new F1();
            dealer.Product[5, 4] = new AKSy();
            dealer.Product[5, 5] = new GuardianOfFreedomSuit();
            dealer.Product[5, 6] = new Lr300mlRifle();
            dealer.Product[5, 7] = new MedvedDetector();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new FirstAidKitItem();
            dealer.Product[5, 10] = new RGD5();
            dealer.Product[5, 11] = new Cartridge45ACP();
            dealer.Product[5, 12] = new AntiRadiationPillsItem();
            dealer.Product[5, 13] = new WaterBottleItem();
            dealer.Product[5, 14] = new Cartridge9x18();
            dealer.Product[5, 15] = new Cartridge9x19();
            dealer.Product[5, 16] = new Cartridge12x70();
            dealer.Product[5, 17] = new Cartridge_5_45x39();
            dealer.Product[5, 18] = new Cartridge_5_56x45();
            dealer.Product[5, 19] = new Cartridge_9x39_sp5();
            // Row 6 reaches column 21 with no filler.
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new AKSy();
            dealer.Product[6, 5] = new GuardianOfFreedomSuit();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new VelesDetector();
            dealer.Product[6, 8] = new WindOfFreedomSuit();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new RGD5();
            dealer.Product[6, 11] = new BreadItem();
            dealer.Product[6, 12] = new SevaFreedomSuit();
            dealer.Product[6, 13] = new Cartridge45ACP();
            dealer.Product[6, 14] = new Cartridge9x18();
            dealer.Product[6, 15] = new Cartridge9x19();
            dealer.Product[6, 16] = new Cartridge12x70();
            dealer.Product[6, 17] = new Cartridge_5_45x39();
            dealer.Product[6, 18] = new Cartridge_5_56x45();
            dealer.Product[6, 19] = new Cartridge_9x39_sp5();
            dealer.Product[6, 20] = new GausAccumulator();
            dealer.Product[6, 21] = new M1911A1();
            // Row 7 ends at column 20.
            dealer.Product[7, 0] = new ArmorSuitOne();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new WindOfFreedomSuit();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new VelesDetector();
            dealer.Product[7, 8] = new F1();
            dealer.Product[7, 9] = new FirstAidKitItem();
            dealer.Product[7, 10] = new VOG25();
            dealer.Product[7, 11] = new WaterBottleItem();
            dealer.Product[7, 12] = new Cartridge45ACP();
            dealer.Product[7, 13] = new GausAccumulator();
            dealer.Product[7, 14] = new Cartridge9x18();
            dealer.Product[7, 15] = new Cartridge9x19();
            dealer.Product[7, 16] = new Cartridge12x70();
            dealer.Product[7, 17] = new Cartridge_5_45x39();
            dealer.Product[7, 18] = new Cartridge_5_56x45();
            dealer.Product[7, 19] = new Cartridge_9x39_sp5();
            dealer.Product[7, 20] = new M1911A1();
            dealer.Product[8, 21] = new G36ERifle();
            dealer.Product[8, 0] = new GuardianOfFreedomSuit();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new BerylSuit();
            dealer.Product[8, 4] = new SevaFreedomSuit();
            dealer.Product[8, 5] = new Lr300mlRifle();
            dealer.Product[8, 6] = new WindOfFreedomSuit();
            dealer.Product[8, 7] = new VelesDetector();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new AntiRadiationPillsItem();
            dealer.Product[8, 11] = new WaterBottleItem();
            dealer.Product[8, 12] = new Cartridge45ACP();
            dealer.Product[8, 13] = new G36ERifle();
            dealer.Product[8, 14] = new Cartridge9x18();
            dealer.Product[8, 15] = new Cartridge9x19();
            dealer.Product[8, 16] = new Cartridge12x70();
            dealer.Product[8, 17] = new Cartridge_5_45x39();
            dealer.Product[8, 18] = new Cartridge_5_56x45();
            dealer.Product[8, 19] = new Cartridge_9x39_sp5();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new FreedomExoskeletonSuit();
            dealer.Product[8, 22] = new M1911A1();
            dealer.Product[8, 23] = new SPAS12();
            // Row 9 runs from column 0 to 24, all 25 cells filled with goods.
            dealer.Product[9, 0] = new VelesDetector();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new GuardianOfFreedomSuit();
            dealer.Product[9, 3] = new F1();
            dealer.Product[9, 4] = new SevaFreedomSuit();
            dealer.Product[9, 5] = new FirstAidKitItem();
            dealer.Product[9, 6] = new WindOfFreedomSuit();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new AnabioticItem();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new AntiRadiationPillsItem();
            dealer.Product[9, 12] = new VOG25();
            dealer.Product[9, 13] = new WaterBottleItem();
            dealer.Product[9, 14] = new Cartridge9x18();
            dealer.Product[9, 15] = new Cartridge9x19();
            dealer.Product[9, 16] = new Cartridge12x70();
            dealer.Product[9, 17] = new Cartridge_5_45x39();
            dealer.Product[9, 18] = new Cartridge_5_56x45();
            dealer.Product[9, 19] = new Cartridge_9x39_sp5();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new FreedomExoskeletonSuit();
            dealer.Product[9, 22] = new Cartridge45ACP();
            dealer.Product[9, 23] = new G36ERifle();
            dealer.Product[9, 24] = new USP45Compact();
            // The seventh entry, index 6.
            Dealers.Add(dealer);
        }
        {
            // The eighth entry, index 7 once added. Rows 0 to 4 end at column 19. Rows 5, 6 and 8
            // end at column 21, and row 7 at column 23.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Снабженец";
            dealer.NameGroup = "Чистое небо";
            dealer.DescriptionGroup =
                "Исследователи проявлений Зоны, малоизвестный клан, затерянный где-то в болотах. Достоверно никто не знает, какова их численность, чем они занимаются и какие цели преследуют. Но те редкие сталкеры, что приходили с болот, рассказывают о парнях в камуфляже небесно-синего цвета.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharChN_1_128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/ClearSky64A");
            dealer.TextChar = "Чем помочь тебе?";
            // Enemy0 is 12, the largest value written to either Enemy field in this method. Enemy1
            // is 5.
            dealer.Enemy0 = 12;
            dealer.Enemy1 = 5;
            // Row 0 holds four goods in columns 0 to 3 and 16 filler cells. No other entry's row 0
            // has more goods.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new LeatherJacket();
            dealer.Product[0, 2] = new BandageItem();
            dealer.Product[0, 3] = new EcologSuit();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 starts with WeaponItem at column 0 and has filler at columns 14 to 19.
            dealer.Product[1, 0] = new WeaponItem();
            dealer.Product[1, 1] = new AnabioticItem();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new TOZ34();
            dealer.Product[1, 6] = new MP5();
            dealer.Product[1, 7] = new EcologSuit();
            dealer.Product[1, 8] = new ScientificFirstAidKitItem();
            dealer.Product[1, 9] = new WaterBottleItem();
            dealer.Product[1, 10] = new Cartridge12x70();
            dealer.Product[1, 11] = new Cartridge9x18();
            dealer.Product[1, 12] = new Cartridge12x70();
            dealer.Product[1, 13] = new Cartridge_5_45x39();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 holds goods in columns 0 to 15 and filler in 16 to 19.
            dealer.Product[2, 0] = new AKSy();
            dealer.Product[2, 1] = new LeatherJacket();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new MP5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new BreadItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new RGD5();
            dealer.Product[2, 9] = new Winchester1300();
            dealer.Product[2, 10] = new EnergyDrinkItem();
            dealer.Product[2, 11] = new WaterBottleItem();
            dealer.Product[2, 12] = new Cartridge12x70();
            dealer.Product[2, 13] = new Cartridge9x18();
            dealer.Product[2, 14] = new Cartridge9x19();
            dealer.Product[2, 15] = new Cartridge_5_45x39();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 also ends with filler in columns 16 to 19.
            dealer.Product[3, 0] = new AK74();
            dealer.Product[3, 1] = new MercenarySuit();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new MP5();
            dealer.Product[3, 4] = new AKSy();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new MedvedDetector();
            dealer.Product[3, 7] = new ScientificFirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new ChN1Vest();
            dealer.Product[3, 10] = new WaterBottleItem();
            dealer.Product[3, 11] = new Cartridge12x70();
            dealer.Product[3, 12] = new Cartridge9x18();
            dealer.Product[3, 13] = new Cartridge_5_45x39();
            dealer.Product[3, 14] = new Cartridge45ACP();
            dealer.Product[3, 15] = new SPAS12();
            dealer.Product[3, 16] = new EmptySlotItem();
            dealer.Product[3, 17] = new EmptySlotItem();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            // Row 4 fills all 20 cells with goods, from column 0 to 19.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new Obres();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new ChN1Vest();
            dealer.Product[4, 6] = new AK74();
            dealer.Product[4, 7] = new MedvedDetector();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new RGD5();
            dealer.Product[4, 11] = new Cartridge12x70();
            dealer.Product[4, 12] = new Cartridge9x18();
            dealer.Product[4, 13] = new Cartridge_5_45x39();
            dealer.Product[4, 14] = new Cartridge_5_45x39();
            dealer.Product[4, 15] = new Cartridge_9x39_sp5();
            dealer.Product[4, 16] = new Cartridge45ACP();
            dealer.Product[4, 17] = new M1911A1();
            dealer.Product[4, 18] = new WaltherP99();
            dealer.Product[4, 19] = new SPAS12();
            // Row 5 goes past column 19 and ends at column 21.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new ChN1Vest();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new Obres();
            dealer.Product[5, 4] = new AKSy();
            dealer.Product[5, 5] = new MercenarySuit();
            dealer.Product[5, 6] = new AK74();
            dealer.Product[5, 7] = new MedvedDetector();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new ArmyFirstAidKitItem();
            dealer.Product[5, 10] = new VOG25();
            dealer.Product[5, 11] = new WaterBottleItem();
            dealer.Product[5, 12] = new Cartridge12x70();
            dealer.Product[5, 13] = new Cartridge9x18();
            dealer.Product[5, 14] = new Cartridge_5_45x39();
            dealer.Product[5, 15] = new Cartridge_5_45x39();
            dealer.Product[5, 16] = new Cartridge_5_56x45();
            dealer.Product[5, 17] = new Cartridge_9x39_sp5();
            dealer.Product[5, 18] = new Cartridge45ACP();
            dealer.Product[5, 19] = new M1911A1();
            dealer.Product[5, 20] = new GausAccumulator();
            dealer.Product[5, 21] = new SPAS12();
            // Row 6 ends at column 21. The same suit type takes columns 4 and 9, two separate
            // objects.
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new RadarSuit();
            dealer.Product[6, 5] = new VelesDetector();
            dealer.Product[6, 6] = new F1();
            dealer.Product[6, 7] = new ArmySuit();
            dealer.Product[6, 8] = new ChN1Vest();
            dealer.Product[6, 9] = new RadarSuit();
            dealer.Product[6, 10] = new RGD5();
            dealer.Product[6, 11] = new AntiRadiationPillsItem();
            dealer.Product[6, 12] = new Cartridge12x70();
            dealer.Product[6, 13] = new Cartridge9x18();
            dealer.Product[6, 14] = new Cartridge_5_45x39();
            dealer.Product[6, 15] = new Cartridge_5_45x39();
            dealer.Product[6, 16] = new Cartridge_5_56x45();
            dealer.Product[6, 17] = new Cartridge_9x39_sp5();
            dealer.Product[6, 18] = new FirstAidKitItem();
            dealer.Product[6, 19] = new Cartridge45ACP();
            dealer.Product[6, 20] = new M1911A1();
            dealer.Product[6, 21] = new SPAS12();
            // Row 7 has one filler cell, at column 11, and runs to column 23, 24 cells in all.
            dealer.Product[7, 0] = new VelesDetector();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BerylSuit();
            dealer.Product[7, 3] = new ChN1Vest();
            dealer.Product[7, 4] = new RadarSuit();
            dealer.Product[7, 5] = new ChnThreeSuit();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new ChN1Vest();
            dealer.Product[7, 8] = new VelesDetector();
            dealer.Product[7, 9] = new ScientificFirstAidKitItem();
            dealer.Product[7, 10] = new WaterBottleItem();
            dealer.Product[7, 11] = new EmptySlotItem();
            dealer.Product[7, 12] = new Cartridge12x70();
            dealer.Product[7, 13] = new Cartridge9x18();
            dealer.Product[7, 14] = new Cartridge_5_45x39();
            dealer.Product[7, 15] = new Cartridge_5_45x39();
            dealer.Product[7, 16] = new Cartridge_5_56x45();
            dealer.Product[7, 17] = new Cartridge_9x39_sp5();
            dealer.Product[7, 18] = new EnergyDrinkItem();
            dealer.Product[7, 19] = new BandageItem();
            dealer.Product[7, 20] = new GausAccumulator();
            dealer.Product[7, 21] = new Cartridge45ACP();
            dealer.Product[7, 22] = new M1911A1();
            dealer.Product[7, 23] = new SPAS12();
            // Row 8 has filler at columns 10 and 11, between goods, and ends at column 21.
            dealer.Product[8, 0] = new VelesDetector();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new G36ERifle();
            dealer.Product[8, 3] = new BerylSuit();
            dealer.Product[8, 4] = new ChnThreeSuit();
            dealer.Product[8, 5] = new Lr300mlRifle();
            dealer.Product[8, 6] = new RadarSuit();
            dealer.Product[8, 7] = new ChN1Vest();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new EmptySlotItem();
            dealer.Product[8, 11] = new EmptySlotItem();
            dealer.Product[8, 12] = new Cartridge12x70();
            dealer.Product[8, 13] = new Cartridge9x18();
            dealer.Product[8, 14] = new Cartridge_5_45x39();
            dealer.Product[8, 15] = new Cartridge_5_45x39();
            dealer.Product[8, 16] = new Cartridge_5_56x45();
            dealer.Product[8, 17] = new Cartridge_9x39_sp5();
            dealer.Product[8, 18] = new Cartridge_7_62x54();
            dealer.Product[8, 19] = new Cartridge45ACP();
            dealer.Product[8, 20] = new M1911A1();
            dealer.Product[8, 21] = new SPAS12();
            dealer.Product[9, 22] = new BandageItem();
            dealer.Product[9, 0] = new VelesDetector();
            dealer.Product[9, 1] = new G36ERifle();
            dealer.Product[9, 2] = new F1();
            dealer.Product[9, 3] = new ChN1Vest();
            dealer.Product[9, 4] = new ChnThreeSuit();
            dealer.Product[9, 5] = new FirstAidKitItem();
            dealer.Product[9, 6] = new RadarSuit();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new Lr300mlRifle();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new AntiRadiationPillsItem();
            dealer.Product[9, 12] = new VOG25();
            dealer.Product[9, 13] = new WaterBottleItem();
            dealer.Product[9, 14] = new Cartridge9x18();
            dealer.Product[9, 15] = new Cartridge_5_45x39();
            dealer.Product[9, 16] = new Cartridge_5_45x39();
            dealer.Product[9, 17] = new Cartridge_5_56x45();
            dealer.Product[9, 18] = new Cartridge_9x39_sp5();
            dealer.Product[9, 19] = new Cartridge_7_62x54();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new Cartridge45ACP();
            dealer.Product[9, 22] = new M1911A1();
            dealer.Product[9, 21] = new SPAS12();
            dealer.Product[9, 22] = new BandageItem();
            // The eighth entry, index 7.
            Dealers.Add(dealer);
        }
        {
            // The ninth entry, index 8 once added. Rows 0 to 4 end at column 19, rows 5 and 6 at
            // column 20, row 7 at column 21, and rows 8 and 9 at column 22.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Фанат";
            dealer.NameGroup = "Монолит";
            dealer.DescriptionGroup =
                "Группировка, скорее напоминающая религиозную секту. Большинство сталкеров презирают адептов Монолита, считая их помешанными. Препятствует продвижению сталкеров к центру Зоны.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharMonolit128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Monolith64Var");
            dealer.TextChar = "Зачем пришел?";
            // Enemy0 is 1 and Enemy1 is 3, the same pair as the entry at index 2.
            dealer.Enemy0 = 1;
            dealer.Enemy1 = 3;
            // Row 0 holds BreadItem and FirstAidKitItem, followed by 18 filler cells.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 starts with a concrete good at column 0, not WeaponItem. Its filler is at
            // columns 16 to 19.
            dealer.Product[1, 0] = new AntiRadiationPillsItem();
            dealer.Product[1, 1] = new RGD5();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new MP5();
            dealer.Product[1, 6] = new Winchester1300();
            dealer.Product[1, 7] = new ScientificFirstAidKitItem();
            dealer.Product[1, 8] = new BanditVeteranSuit();
            dealer.Product[1, 9] = new MedvedDetector();
            dealer.Product[1, 10] = new BreadItem();
            dealer.Product[1, 11] = new WaterBottleItem();
            dealer.Product[1, 12] = new Cartridge9x18();
            dealer.Product[1, 13] = new Cartridge12x70();
            dealer.Product[1, 14] = new Cartridge9x19();
            dealer.Product[1, 15] = new Cartridge_5_45x39();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 has goods through column 15 and filler in 16 to 19.
            dealer.Product[2, 0] = new AKSy();
            dealer.Product[2, 1] = new LeatherJacket();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new MP5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new BreadItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new RGD5();
            dealer.Product[2, 9] = new Winchester1300();
            dealer.Product[2, 10] = new BreadItem();
            dealer.Product[2, 11] = new Cartridge9x18();
            dealer.Product[2, 12] = new Cartridge12x70();
            dealer.Product[2, 13] = new Cartridge_5_45x39();
            dealer.Product[2, 14] = new Cartridge9x19();
            dealer.Product[2, 15] = new GausAccumulator();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Rows 3 and 4 each hold goods through column 17 and filler in columns 18 and 19.
            dealer.Product[3, 0] = new MonolithSuit();
            dealer.Product[3, 1] = new MercenarySuit();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new RGD5();
            dealer.Product[3, 4] = new AKSy();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new ScientificFirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new Winchester1300();
            dealer.Product[3, 10] = new WaterBottleItem();
            dealer.Product[3, 11] = new Cartridge9x18();
            dealer.Product[3, 12] = new Cartridge12x70();
            dealer.Product[3, 13] = new Cartridge_5_45x39();
            dealer.Product[3, 14] = new Cartridge9x19();
            dealer.Product[3, 15] = new GausAccumulator();
            dealer.Product[3, 16] = new Cartridge45ACP();
            dealer.Product[3, 17] = new M1911A1();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new Obres();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new MonolithSuit();
            dealer.Product[4, 6] = new AK74();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new ArmyFirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new Cartridge9x18();
            dealer.Product[4, 11] = new Cartridge9x19();
            dealer.Product[4, 12] = new Cartridge12x70();
            dealer.Product[4, 13] = new Cartridge_5_45x39();
            dealer.Product[4, 14] = new Cartridge_9x39_sp5();
            dealer.Product[4, 15] = new GausAccumulator();
            dealer.Product[4, 16] = new Cartridge45ACP();
            dealer.Product[4, 17] = new WaltherP99();
            dealer.Product[4, 18] = new EmptySlotItem();
            dealer.Product[4, 19] = new EmptySlotItem();
            // Row 5 has an EmptySlotItem at column 19 followed by GausAccumulator at column 20. A
            // filler cell can therefore come before the row's last good.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new MonolithSuit();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new F1();
            dealer.Product[5, 4] = new AKSy();
            dealer.Product[5, 5] = new MercenarySuit();
            dealer.Product[5, 6] = new AK74();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new ScientificFirstAidKitItem();
            dealer.Product[5, 10] = new BreadItem();
            dealer.Product[5, 11] = new WaterBottleItem();
            dealer.Product[5, 12] = new Cartridge9x18();
            dealer.Product[5, 13] = new Cartridge9x19();
            dealer.Product[5, 14] = new Cartridge12x70();
            dealer.Product[5, 15] = new Cartridge_5_45x39();
            dealer.Product[5, 16] = new Cartridge_9x39_sp5();
            dealer.Product[5, 17] = new Cartridge45ACP();
            dealer.Product[5, 18] = new M1911A1();
            dealer.Product[5, 19] = new EmptySlotItem();
            dealer.Product[5, 20] = new GausAccumulator();
            // Row 6 fills columns 0 to 20 with goods and has no filler.
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new MonolithSuit();
            dealer.Product[6, 5] = new MercenarySuit();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new AnabioticItem();
            dealer.Product[6, 8] = new ChN1Vest();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new VOG25();
            dealer.Product[6, 11] = new SevaMonolithSuit();
            dealer.Product[6, 12] = new Cartridge9x18();
            dealer.Product[6, 13] = new Cartridge9x19();
            dealer.Product[6, 14] = new Cartridge12x70();
            dealer.Product[6, 15] = new Cartridge_5_45x39();
            dealer.Product[6, 16] = new Cartridge_5_56x45();
            dealer.Product[6, 17] = new Cartridge_9x39_sp5();
            dealer.Product[6, 18] = new Cartridge45ACP();
            dealer.Product[6, 19] = new WaltherP99();
            dealer.Product[6, 20] = new GausAccumulator();
            dealer.Product[7, 0] = new ArmorSuitOne();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new MonolithSuit();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new SvdSniperRifle();
            dealer.Product[7, 8] = new VelesDetector();
            dealer.Product[7, 9] = new ScientificFirstAidKitItem();
            dealer.Product[7, 10] = new RGD5();
            dealer.Product[7, 11] = new AntiRadiationPillsItem();
            dealer.Product[7, 12] = new WaterBottleItem();
            dealer.Product[7, 13] = new Cartridge9x18();
            dealer.Product[7, 14] = new Cartridge9x19();
            dealer.Product[7, 15] = new Cartridge12x70();
            dealer.Product[7, 16] = new Cartridge_5_45x39();
            dealer.Product[7, 17] = new Cartridge_5_56x45();
            dealer.Product[7, 18] = new Cartridge_9x39_sp5();
            dealer.Product[7, 19] = new Cartridge45ACP();
            dealer.Product[7, 20] = new GausAccumulator();
            dealer.Product[7, 21] = new M1911A1();
            // Row 8 has three filler cells in a row, at columns 10 to 12, and then goods through
            // column 22.
            dealer.Product[8, 0] = new ArmorSuitOne();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new BerylSuit();
            dealer.Product[8, 4] = new SevaMonolithSuit();
            dealer.Product[8, 5] = new Lr300mlRifle();
            dealer.Product[8, 6] = new MonolithSuit();
            dealer.Product[8, 7] = new SvdSniperRifle();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new ArmyFirstAidKitItem();
            dealer.Product[8, 10] = new EmptySlotItem();
            dealer.Product[8, 11] = new EmptySlotItem();
            dealer.Product[8, 12] = new EmptySlotItem();
            dealer.Product[8, 13] = new Cartridge9x18();
            dealer.Product[8, 14] = new Cartridge9x19();
            dealer.Product[8, 15] = new Cartridge12x70();
            dealer.Product[8, 16] = new Cartridge_5_45x39();
            dealer.Product[8, 17] = new Cartridge_5_56x45();
            dealer.Product[8, 18] = new Cartridge_9x39_sp5();
            dealer.Product[8, 19] = new Cartridge_7_62x54();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new Cartridge45ACP();
            dealer.Product[8, 22] = new M1911A1();
            // Row 9 holds goods in all 23 cells from column 0 to 22.
            dealer.Product[9, 0] = new VelesDetector();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new SvuRifle();
            dealer.Product[9, 3] = new F1();
            dealer.Product[9, 4] = new MonolithExoskeletonSuit();
            dealer.Product[9, 5] = new FirstAidKitItem();
            dealer.Product[9, 6] = new MonolithSuit();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new GaussGun();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new BreadItem();
            dealer.Product[9, 12] = new AntiRadiationPillsItem();
            dealer.Product[9, 13] = new VOG25();
            dealer.Product[9, 14] = new WaterBottleItem();
            dealer.Product[9, 15] = new SevaMonolithSuit();
            dealer.Product[9, 16] = new Cartridge_5_45x39();
            dealer.Product[9, 17] = new Cartridge_5_56x45();
            dealer.Product[9, 18] = new Cartridge_9x39_sp5();
            dealer.Product[9, 19] = new Cartridge_7_62x54();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new Cartridge45ACP();
            dealer.Product[9, 22] = new M1911A1();
            // The ninth entry, index 8.
            Dealers.Add(dealer);
        }
        {
            // The tenth entry, index 9 once added. Its grid is narrower than the others: every row
            // ends at column 19 except row 9, which ends at column 20.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Излом";
            dealer.NameGroup = "Мутанты";
            dealer.DescriptionGroup = "Попавшие под влияние зоны дикие животные, превратившиеся в настоящих чудовищ и люди - бедняги, над которыми проводили бесчеловечные эксперименты в секретных лабораториях ...";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/Izlom128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/PseudoDog64");
            dealer.TextChar = "Зачем ты тревожишь нас, сталкер?";
            // Enemy0 is 1 and Enemy1 is 2. The entry at index 10 uses the same pair.
            dealer.Enemy0 = 1;
            dealer.Enemy1 = 2;
            // Row 0 holds BreadItem and SausageItem, then filler from column 2 to 19.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new SausageItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 starts with WeaponItem at column 0 and has filler at columns 14 to 19.
            dealer.Product[1, 0] = new WeaponItem();
            dealer.Product[1, 1] = new LeatherJacket();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new SausageItem();
            dealer.Product[1, 6] = new ScientificFirstAidKitItem();
            dealer.Product[1, 7] = new ArmyFirstAidKitItem();
            dealer.Product[1, 8] = new BanditVeteranSuit();
            dealer.Product[1, 9] = new MedvedDetector();
            dealer.Product[1, 10] = new WaterBottleItem();
            dealer.Product[1, 11] = new Cartridge9x18();
            dealer.Product[1, 12] = new Cartridge9x19();
            dealer.Product[1, 13] = new Cartridge12x70();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 starts with a suit type at column 0 and has the same filler run, columns 14 to
            // 19.
            dealer.Product[2, 0] = new MonolithSuit();
            dealer.Product[2, 1] = new RGD5();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new MP5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new AntiRadiationPillsItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new Lr300mlRifle();
            dealer.Product[2, 9] = new Winchester1300();
            dealer.Product[2, 10] = new BreadItem();
            dealer.Product[2, 11] = new Cartridge9x18();
            dealer.Product[2, 12] = new Cartridge9x19();
            dealer.Product[2, 13] = new Cartridge12x70();
            dealer.Product[2, 14] = new EmptySlotItem();
            dealer.Product[2, 15] = new EmptySlotItem();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Rows 3, 4 and 5 each hold goods through column 15 and filler in columns 16 to 19.
            dealer.Product[3, 0] = new MonolithSuit();
            dealer.Product[3, 1] = new MercenarySuit();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new MP5();
            dealer.Product[3, 4] = new Lr300mlRifle();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new Winchester1300();
            dealer.Product[3, 10] = new BreadItem();
            dealer.Product[3, 11] = new Cartridge9x18();
            dealer.Product[3, 12] = new Cartridge9x19();
            dealer.Product[3, 13] = new Cartridge12x70();
            dealer.Product[3, 14] = new Cartridge_5_45x39();
            dealer.Product[3, 15] = new Cartridge45ACP();
            dealer.Product[3, 16] = new EmptySlotItem();
            dealer.Product[3, 17] = new EmptySlotItem();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new Obres();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new MonolithSuit();
            dealer.Product[4, 6] = new AK74();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new ScientificFirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new WaterBottleItem();
            dealer.Product[4, 11] = new Cartridge9x18();
            dealer.Product[4, 12] = new Cartridge9x19();
            dealer.Product[4, 13] = new Cartridge12x70();
            dealer.Product[4, 14] = new Cartridge_5_45x39();
            dealer.Product[4, 15] = new Cartridge45ACP();
            dealer.Product[4, 16] = new EmptySlotItem();
            dealer.Product[4, 17] = new EmptySlotItem();
            dealer.Product[4, 18] = new EmptySlotItem();
            dealer.Product[4, 19] = new EmptySlotItem();
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new MonolithSuit();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new SevaSuit();
            dealer.Product[5, 4] = new UniversalProtectionSuit();
            dealer.Product[5, 5] = new MercenarySuit();
            dealer.Product[5, 6] = new AK74();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new EnergyDrinkItem();
            dealer.Product[5, 9] = new FirstAidKitItem();
            dealer.Product[5, 10] = new Cartridge9x18();
            dealer.Product[5, 11] = new Cartridge9x19();
            dealer.Product[5, 12] = new Cartridge12x70();
            dealer.Product[5, 13] = new Cartridge_5_45x39();
            dealer.Product[5, 14] = new Cartridge_9x39_sp5();
            dealer.Product[5, 15] = new Cartridge45ACP();
            dealer.Product[5, 16] = new EmptySlotItem();
            dealer.Product[5, 17] = new EmptySlotItem();
            dealer.Product[5, 18] = new EmptySlotItem();
            dealer.Product[5, 19] = new EmptySlotItem();
            // Row 6 leaves only column 19 as filler.
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new WindOfFreedomSuit();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new MonolithSuit();
            dealer.Product[6, 5] = new MercenarySuit();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new SevaSuit();
            dealer.Product[6, 8] = new ChN1Vest();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new RGD5();
            dealer.Product[6, 11] = new WaterBottleItem();
            dealer.Product[6, 12] = new Cartridge9x18();
            dealer.Product[6, 13] = new Cartridge9x19();
            dealer.Product[6, 14] = new Cartridge12x70();
            dealer.Product[6, 15] = new Cartridge_5_45x39();
            dealer.Product[6, 16] = new Cartridge_5_56x45();
            dealer.Product[6, 17] = new Cartridge_9x39_sp5();
            dealer.Product[6, 18] = new Cartridge45ACP();
            dealer.Product[6, 19] = new EmptySlotItem();
            // Row 7 has filler at columns 10 and 11 between goods, and again at column 19 at its
            // end.
            dealer.Product[7, 0] = new SevaSuit();
            dealer.Product[7, 1] = new Vintores();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new MonolithSuit();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new SvdSniperRifle();
            dealer.Product[7, 8] = new MercenarySuit();
            dealer.Product[7, 9] = new FirstAidKitItem();
            dealer.Product[7, 10] = new EmptySlotItem();
            dealer.Product[7, 11] = new EmptySlotItem();
            dealer.Product[7, 12] = new Cartridge9x18();
            dealer.Product[7, 13] = new Cartridge9x19();
            dealer.Product[7, 14] = new Cartridge12x70();
            dealer.Product[7, 15] = new Cartridge_5_45x39();
            dealer.Product[7, 16] = new Cartridge_5_56x45();
            dealer.Product[7, 17] = new Cartridge_9x39_sp5();
            dealer.Product[7, 18] = new Cartridge45ACP();
            dealer.Product[7, 19] = new EmptySlotItem();
            // Row 8 has one filler cell at column 11 and goods everywhere else, from column 0 to
            // 19.
            dealer.Product[8, 0] = new Vintores();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new BerylSuit();
            dealer.Product[8, 4] = new SevaSuit();
            dealer.Product[8, 5] = new Lr300mlRifle();
            dealer.Product[8, 6] = new MonolithSuit();
            dealer.Product[8, 7] = new SvdSniperRifle();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new BreadItem();
            dealer.Product[8, 11] = new EmptySlotItem();
            dealer.Product[8, 12] = new Cartridge9x18();
            dealer.Product[8, 13] = new Cartridge9x19();
            dealer.Product[8, 14] = new Cartridge12x70();
            dealer.Product[8, 15] = new Cartridge_5_45x39();
            dealer.Product[8, 16] = new Cartridge_5_56x45();
            dealer.Product[8, 17] = new Cartridge_9x39_sp5();
            dealer.Product[8, 18] = new Cartridge_7_62x54();
            dealer.Product[8, 19] = new Cartridge45ACP();
            // Row 9 runs from column 0 to 20 with one filler cell, at column 13. Column 20 is the
            // widest column this entry writes.
            dealer.Product[9, 0] = new F1();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new Vintores();
            dealer.Product[9, 3] = new VelesDetector();
            dealer.Product[9, 4] = new ExoskeletonSuit();
            dealer.Product[9, 5] = new FirstAidKitItem();
            dealer.Product[9, 6] = new MonolithSuit();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new Lr300mlRifle();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new BreadItem();
            dealer.Product[9, 12] = new WaterBottleItem();
            dealer.Product[9, 13] = new EmptySlotItem();
            dealer.Product[9, 14] = new Cartridge12x70();
            dealer.Product[9, 15] = new Cartridge_5_45x39();
            dealer.Product[9, 16] = new Cartridge_5_56x45();
            dealer.Product[9, 17] = new Cartridge_9x39_sp5();
            dealer.Product[9, 18] = new Cartridge_7_62x54();
            dealer.Product[9, 19] = new OC14Storm();
            dealer.Product[9, 20] = new Cartridge45ACP();
            // The tenth entry, index 9.
            Dealers.Add(dealer);
        }
        {
            // The eleventh entry, index 10 once added. Rows 0 to 4 and 6 to 8 end at column 19,
            // row 5 at column 20, and row 9 at column 22.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Зомби";
            dealer.NameGroup = "Зомби и снорки";
            dealer.DescriptionGroup = "Те, кто подвергся длительному воздействию излучателей в ''Янтаре'' или некоторых других секторах. Неосторожные сталкеры быстро сходят с ума, превращаясь в бродячие полутрупы. Их много бродит по Зоне, некоторые добираются даже до периметра. Так или иначе, помочь им уже невозможно: процесс разрушения личности необратим.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconZombySuit128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Zomby64");
            // TextChar is set to string.Empty here on purpose, unlike the entry at index 0, which
            // never assigns TextChar. This is the one block that gives TextChar an empty value.
            dealer.TextChar = string.Empty;
            // Enemy0 is 1 and Enemy1 is 2, the same pair as the entry just before it.
            dealer.Enemy0 = 1;
            dealer.Enemy1 = 2;
            // Row 0 holds BreadItem and FirstAidKitItem, followed by 18 filler cells.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 starts with a concrete good and has filler at columns 14 to 19.
            dealer.Product[1, 0] = new AntiRadiationPillsItem();
            dealer.Product[1, 1] = new LeatherJacket();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new MP5();
            dealer.Product[1, 6] = new ArmySuit();
            dealer.Product[1, 7] = new BanditVeteranSuit();
            dealer.Product[1, 8] = new RGD5();
            dealer.Product[1, 9] = new WaterBottleItem();
            dealer.Product[1, 10] = new Cartridge9x18();
            dealer.Product[1, 11] = new Cartridge9x19();
            dealer.Product[1, 12] = new Cartridge12x70();
            dealer.Product[1, 13] = new Cartridge_5_45x39();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Rows 2 and 3 start with WeaponItem at column 0. Row 2 has filler at columns 15 to
            // 19, and row 3 at columns 17 to 19.
            dealer.Product[2, 0] = new WeaponItem();
            dealer.Product[2, 1] = new LeatherJacket();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new MP5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new BreadItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new ArmySuit();
            dealer.Product[2, 9] = new Winchester1300();
            dealer.Product[2, 10] = new Cartridge9x18();
            dealer.Product[2, 11] = new Cartridge9x19();
            dealer.Product[2, 12] = new Cartridge12x70();
            dealer.Product[2, 13] = new Cartridge_5_45x39();
            dealer.Product[2, 14] = new GausAccumulator();
            dealer.Product[2, 15] = new EmptySlotItem();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            dealer.Product[3, 0] = new WeaponItem();
            dealer.Product[3, 1] = new MercenarySuit();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new MP5();
            dealer.Product[3, 4] = new MonolithSuit();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new Winchester1300();
            dealer.Product[3, 10] = new WaterBottleItem();
            dealer.Product[3, 11] = new Cartridge9x18();
            dealer.Product[3, 12] = new Cartridge9x19();
            dealer.Product[3, 13] = new Cartridge12x70();
            dealer.Product[3, 14] = new Cartridge_5_45x39();
            dealer.Product[3, 15] = new GausAccumulator();
            dealer.Product[3, 16] = new Cartridge45ACP();
            dealer.Product[3, 17] = new EmptySlotItem();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            // Row 4 leaves only column 19 as filler.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new Obres();
            dealer.Product[4, 4] = new AKSy();
            dealer.Product[4, 5] = new MonolithSuit();
            dealer.Product[4, 6] = new AK74();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new BreadItem();
            dealer.Product[4, 11] = new AntiRadiationPillsItem();
            dealer.Product[4, 12] = new WaterBottleItem();
            dealer.Product[4, 13] = new Cartridge9x18();
            dealer.Product[4, 14] = new Cartridge9x19();
            dealer.Product[4, 15] = new Cartridge12x70();
            dealer.Product[4, 16] = new Cartridge_5_45x39();
            dealer.Product[4, 17] = new GausAccumulator();
            dealer.Product[4, 18] = new Cartridge45ACP();
            dealer.Product[4, 19] = new EmptySlotItem();
            // Row 5 has filler at columns 16 to 19 and then GausAccumulator at column 20. A good
            // can therefore follow a run of four empty slots.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new MonolithSuit();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new SvdSniperRifle();
            dealer.Product[5, 4] = new UniversalProtectionSuit();
            dealer.Product[5, 5] = new MercenarySuit();
            dealer.Product[5, 6] = new AK74();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new Sig550Rifle();
            dealer.Product[5, 9] = new FirstAidKitItem();
            dealer.Product[5, 10] = new Cartridge12x70();
            dealer.Product[5, 11] = new Cartridge9x18();
            dealer.Product[5, 12] = new Cartridge9x19();
            dealer.Product[5, 13] = new Cartridge_5_45x39();
            dealer.Product[5, 14] = new Cartridge_9x39_sp5();
            dealer.Product[5, 15] = new Cartridge45ACP();
            dealer.Product[5, 16] = new EmptySlotItem();
            dealer.Product[5, 17] = new EmptySlotItem();
            dealer.Product[5, 18] = new EmptySlotItem();
            dealer.Product[5, 19] = new EmptySlotItem();
            dealer.Product[5, 20] = new GausAccumulator();
            // Row 6 has goods through column 15 and filler in columns 16 to 19.
            dealer.Product[6, 0] = new F1();
            dealer.Product[6, 1] = new WindOfFreedomSuit();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new MonolithSuit();
            dealer.Product[6, 5] = new SvdSniperRifle();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new VelesDetector();
            dealer.Product[6, 8] = new ChN1Vest();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new Cartridge12x70();
            dealer.Product[6, 11] = new Cartridge9x18();
            dealer.Product[6, 12] = new Cartridge9x19();
            dealer.Product[6, 13] = new Cartridge_5_45x39();
            dealer.Product[6, 14] = new Cartridge_5_56x45();
            dealer.Product[6, 15] = new Cartridge45ACP();
            dealer.Product[6, 16] = new EmptySlotItem();
            dealer.Product[6, 17] = new EmptySlotItem();
            dealer.Product[6, 18] = new EmptySlotItem();
            dealer.Product[6, 19] = new EmptySlotItem();
            // Row 7 ends with a single filler cell at column 19.
            dealer.Product[7, 0] = new ArmorSuitOne();
            dealer.Product[7, 1] = new Vintores();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new MonolithSuit();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new AK74();
            dealer.Product[7, 7] = new SvdSniperRifle();
            dealer.Product[7, 8] = new MercenarySuit();
            dealer.Product[7, 9] = new FirstAidKitItem();
            dealer.Product[7, 10] = new AntiRadiationPillsItem();
            dealer.Product[7, 11] = new WaterBottleItem();
            dealer.Product[7, 12] = new Cartridge12x70();
            dealer.Product[7, 13] = new Cartridge9x18();
            dealer.Product[7, 14] = new Cartridge9x19();
            dealer.Product[7, 15] = new Cartridge_5_45x39();
            dealer.Product[7, 16] = new Cartridge_5_56x45();
            dealer.Product[7, 17] = new Cartridge_9x39_sp5();
            dealer.Product[7, 18] = new Cartridge45ACP();
            dealer.Product[7, 19] = new EmptySlotItem();
            // Row 8 has filler at columns 10 and 11 and goods through column 19.
            dealer.Product[8, 0] = new Vintores();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new BerylSuit();
            dealer.Product[8, 4] = new SevaSuit();
            dealer.Product[8, 5] = new Lr300mlRifle();
            dealer.Product[8, 6] = new MonolithSuit();
            dealer.Product[8, 7] = new SvdSniperRifle();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new EmptySlotItem();
            dealer.Product[8, 11] = new EmptySlotItem();
            dealer.Product[8, 12] = new Cartridge12x70();
            dealer.Product[8, 13] = new Cartridge9x18();
            dealer.Product[8, 14] = new Cartridge9x19();
            dealer.Product[8, 15] = new Cartridge_5_45x39();
            dealer.Product[8, 16] = new Cartridge_5_56x45();
            dealer.Product[8, 17] = new Cartridge_7_62x54();
            dealer.Product[8, 18] = new Cartridge_9x39_sp5();
            dealer.Product[8, 19] = new Cartridge45ACP();
            // Row 9 runs from column 0 to 22 with no filler.
            dealer.Product[9, 0] = new VelesDetector();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new Vintores();
            dealer.Product[9, 3] = new F1();
            dealer.Product[9, 4] = new ExoskeletonSuit();
            dealer.Product[9, 5] = new FirstAidKitItem();
            dealer.Product[9, 6] = new MonolithSuit();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new Lr300mlRifle();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new BreadItem();
            dealer.Product[9, 12] = new AntiRadiationPillsItem();
            dealer.Product[9, 13] = new WaterBottleItem();
            dealer.Product[9, 14] = new Cartridge12x70();
            dealer.Product[9, 15] = new Cartridge_9x39_sp5();
            dealer.Product[9, 16] = new Cartridge9x19();
            dealer.Product[9, 17] = new Cartridge_5_45x39();
            dealer.Product[9, 18] = new Cartridge_5_56x45();
            dealer.Product[9, 19] = new Cartridge_7_62x54();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new OC14Storm();
            dealer.Product[9, 22] = new Cartridge45ACP();
            // The eleventh entry, index 10.
            Dealers.Add(dealer);
        }
        {
            // The twelfth entry, index 11 once added. Only rows 0 and 1 stop at column 19; the
            // later rows reach columns 20 to 24.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Профессор";
            dealer.NameGroup = "Ученые";
            dealer.DescriptionGroup = "Учёные, изучающие Зону и ее влияние. Хорошо технически оснащены, но к военным действиям не приспособлены. Для защиты запрашивают помощь военных.";
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/saharov128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Ecolog64");
            dealer.TextChar = "Да, да! Чем могу помочь?...";
            // Enemy0 is 9 and Enemy1 is 10.
            dealer.Enemy0 = 9;
            dealer.Enemy1 = 10;
            // Row 0 holds BreadItem and FirstAidKitItem, followed by 18 filler cells.
            dealer.Product[0, 0] = new BreadItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 starts with a concrete good at column 0 and has filler at columns 15 to 19.
            dealer.Product[1, 0] = new AntiRadiationPillsItem();
            dealer.Product[1, 1] = new MedvedDetector();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new MercenarySuit();
            dealer.Product[1, 6] = new Bekas12();
            dealer.Product[1, 7] = new MP135();
            dealer.Product[1, 8] = new EcologSuit();
            dealer.Product[1, 9] = new BanditVeteranSuit();
            dealer.Product[1, 10] = new WaterBottleItem();
            dealer.Product[1, 11] = new Cartridge9x18();
            dealer.Product[1, 12] = new Cartridge9x19();
            dealer.Product[1, 13] = new Cartridge12x70();
            dealer.Product[1, 14] = new Cartridge_5_45x39();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 has filler at columns 14 to 18 but goods again at 19 and 20. This is the
            // longest filler run in any row here that still has goods after it.
            dealer.Product[2, 0] = new MP135();
            dealer.Product[2, 1] = new AK74();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new RGD5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new EcologSuit();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new Vintores();
            dealer.Product[2, 9] = new MedvedDetector();
            dealer.Product[2, 10] = new Cartridge9x18();
            dealer.Product[2, 11] = new Cartridge9x19();
            dealer.Product[2, 12] = new Cartridge12x70();
            dealer.Product[2, 13] = new Cartridge_5_45x39();
            dealer.Product[2, 14] = new EmptySlotItem();
            dealer.Product[2, 15] = new EmptySlotItem();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new SPAS12();
            dealer.Product[2, 20] = new GausAccumulator();
            // Row 3 fills columns 0 to 20 with goods and has no filler.
            dealer.Product[3, 0] = new RGD5();
            dealer.Product[3, 1] = new AnabioticItem();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new Bekas12Tactical();
            dealer.Product[3, 4] = new Vintores();
            dealer.Product[3, 5] = new EnergyDrinkItem();
            dealer.Product[3, 6] = new VelesDetector();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new EcologSuit();
            dealer.Product[3, 10] = new WaterBottleItem();
            dealer.Product[3, 11] = new Cartridge9x18();
            dealer.Product[3, 12] = new Cartridge9x19();
            dealer.Product[3, 13] = new Cartridge12x70();
            dealer.Product[3, 14] = new Cartridge_5_45x39();
            dealer.Product[3, 15] = new Cartridge_9x39_sp5();
            dealer.Product[3, 16] = new Cartridge45ACP();
            dealer.Product[3, 17] = new WaltherP99();
            dealer.Product[3, 18] = new USP45Compact();
            dealer.Product[3, 19] = new SPAS12();
            dealer.Product[3, 20] = new GausAccumulator();
            // Row 4 has filler at column 10 and column 18, each between goods, and runs to column
            // 20.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new EnergyDrinkItem();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new Bekas12Tactical();
            dealer.Product[4, 4] = new F1();
            dealer.Product[4, 5] = new MonolithSuit();
            dealer.Product[4, 6] = new Vintores();
            dealer.Product[4, 7] = new EcologSuit();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new EmptySlotItem();
            dealer.Product[4, 11] = new Cartridge9x18();
            dealer.Product[4, 12] = new Cartridge9x19();
            dealer.Product[4, 13] = new Cartridge12x70();
            dealer.Product[4, 14] = new Cartridge_5_45x39();
            dealer.Product[4, 15] = new Cartridge45ACP();
            dealer.Product[4, 16] = new WaltherP99();
            dealer.Product[4, 17] = new USP45Compact();
            dealer.Product[4, 18] = new EmptySlotItem();
            dealer.Product[4, 19] = new SPAS12();
            dealer.Product[4, 20] = new GausAccumulator();
            // Row 5 reaches column 21 with no filler.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new MonolithSuit();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new AnabioticItem();
            dealer.Product[5, 4] = new UniversalProtectionSuit();
            dealer.Product[5, 5] = new VelesDetector();
            dealer.Product[5, 6] = new Vintores();
            dealer.Product[5, 7] = new EcologSuit();
            dealer.Product[5, 8] = new EcologGreenSuit();
            dealer.Product[5, 9] = new FirstAidKitItem();
            dealer.Product[5, 10] = new RGD5();
            dealer.Product[5, 11] = new WaterBottleItem();
            dealer.Product[5, 12] = new Cartridge9x18();
            dealer.Product[5, 13] = new Cartridge9x19();
            dealer.Product[5, 14] = new Cartridge12x70();
            dealer.Product[5, 15] = new Cartridge_5_45x39();
            dealer.Product[5, 16] = new Cartridge_5_56x45();
            dealer.Product[5, 17] = new Cartridge_9x39_sp5();
            dealer.Product[5, 18] = new EnergyDrinkItem();
            dealer.Product[5, 19] = new Cartridge45ACP();
            dealer.Product[5, 20] = new GausAccumulator();
            dealer.Product[5, 21] = new M1911A1();
            // Row 6 has filler at columns 10 and 11 and runs to column 22.
            dealer.Product[6, 0] = new ArmorSuitOne();
            dealer.Product[6, 1] = new F1();
            dealer.Product[6, 2] = new BandageItem();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new Bekas12Tactical();
            dealer.Product[6, 5] = new MercenarySuit();
            dealer.Product[6, 6] = new AK74();
            dealer.Product[6, 7] = new EcologSuit();
            dealer.Product[6, 8] = new EcologGreenSuit();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new EmptySlotItem();
            dealer.Product[6, 11] = new EmptySlotItem();
            dealer.Product[6, 12] = new Cartridge9x18();
            dealer.Product[6, 13] = new Cartridge9x19();
            dealer.Product[6, 14] = new Cartridge12x70();
            dealer.Product[6, 15] = new Cartridge_5_45x39();
            dealer.Product[6, 16] = new Cartridge_5_56x45();
            dealer.Product[6, 17] = new Cartridge_9x39_sp5();
            dealer.Product[6, 18] = new Cartridge45ACP();
            dealer.Product[6, 19] = new USP45Compact();
            dealer.Product[6, 20] = new GausAccumulator();
            dealer.Product[6, 21] = new M1911A1();
            dealer.Product[6, 22] = new SPAS12();
            // Row 7 has filler at columns 11 and 19 and runs to column 23, 24 cells in all.
            dealer.Product[7, 0] = new FirstAidKitItem();
            dealer.Product[7, 1] = new Vintores();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BerylSuit();
            dealer.Product[7, 4] = new F1();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new Bekas12Tactical();
            dealer.Product[7, 7] = new SvdSniperRifle();
            dealer.Product[7, 8] = new EcologSuit();
            dealer.Product[7, 9] = new EcologGreenSuit();
            dealer.Product[7, 10] = new WaterBottleItem();
            dealer.Product[7, 11] = new EmptySlotItem();
            dealer.Product[7, 12] = new Cartridge9x18();
            dealer.Product[7, 13] = new Cartridge9x19();
            dealer.Product[7, 14] = new Cartridge12x70();
            dealer.Product[7, 15] = new Cartridge_5_45x39();
            dealer.Product[7, 16] = new Cartridge_5_56x45();
            dealer.Product[7, 17] = new Cartridge45ACP();
            dealer.Product[7, 18] = new USP45Compact();
            dealer.Product[7, 19] = new EmptySlotItem();
            dealer.Product[7, 20] = new GausAccumulator();
            dealer.Product[7, 21] = new M1911A1();
            dealer.Product[7, 22] = new SPAS12();
            dealer.Product[7, 23] = new SvuRifle();
            // Row 8 has one filler cell at column 11 and also ends at column 23.
            dealer.Product[8, 0] = new Vintores();
            dealer.Product[8, 1] = new EnergyDrinkItem();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new EcologGreenSuit();
            dealer.Product[8, 4] = new SevaSuit();
            dealer.Product[8, 5] = new Lr300mlRifle();
            dealer.Product[8, 6] = new VelesDetector();
            dealer.Product[8, 7] = new SvdSniperRifle();
            dealer.Product[8, 8] = new Sig550Rifle();
            dealer.Product[8, 9] = new FirstAidKitItem();
            dealer.Product[8, 10] = new RGD5();
            dealer.Product[8, 11] = new EmptySlotItem();
            dealer.Product[8, 12] = new Cartridge9x18();
            dealer.Product[8, 13] = new Cartridge9x19();
            dealer.Product[8, 14] = new Cartridge12x70();
            dealer.Product[8, 15] = new Cartridge_5_45x39();
            dealer.Product[8, 16] = new Cartridge_5_56x45();
            dealer.Product[8, 17] = new Cartridge_7_62x54();
            dealer.Product[8, 18] = new Cartridge_9x39_sp5();
            dealer.Product[8, 19] = new Cartridge45ACP();
            dealer.Product[8, 20] = new GausAccumulator();
            dealer.Product[8, 21] = new M1911A1();
            dealer.Product[8, 22] = new SPAS12();
            dealer.Product[8, 23] = new SvuRifle();
            // Row 9 runs from column 0 to 24, filling all 25 cells.
            dealer.Product[9, 0] = new EnergyDrinkItem();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new Vintores();
            dealer.Product[9, 3] = new EcologGreenSuit();
            dealer.Product[9, 4] = new ExoskeletonSuit();
            dealer.Product[9, 5] = new FirstAidKitItem();
            dealer.Product[9, 6] = new VelesDetector();
            dealer.Product[9, 7] = new SvdSniperRifle();
            dealer.Product[9, 8] = new SvuRifle();
            dealer.Product[9, 9] = new AnabioticItem();
            dealer.Product[9, 10] = new RGD5();
            dealer.Product[9, 11] = new BreadItem();
            dealer.Product[9, 12] = new AntiRadiationPillsItem();
            dealer.Product[9, 13] = new WaterBottleItem();
            dealer.Product[9, 14] = new Cartridge12x70();
            dealer.Product[9, 15] = new Cartridge_5_45x39();
            dealer.Product[9, 16] = new Cartridge_5_56x45();
            dealer.Product[9, 17] = new Cartridge_7_62x54();
            dealer.Product[9, 18] = new Cartridge_9x39_sp5();
            dealer.Product[9, 19] = new Cartridge45ACP();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new OC14Storm();
            dealer.Product[9, 22] = new M1911A1();
            dealer.Product[9, 23] = new WaltherP99();
            dealer.Product[9, 24] = new USP45Compact();
            // The twelfth entry, index 11.
            Dealers.Add(dealer);
        }
        {
            // The thirteenth and last entry, index 12 once added. Its rows 7 and 9 reach column
            // 24.
            var dealer = new ConstructorDealer();
            dealer.NameDealer = "Скупщик";
            dealer.NameGroup = "Ренегаты";
            dealer.DescriptionGroup =
                "Немногочисленная группировка, состоящая исключительно из самых презренных личностей Зоны. Разбойники, мародёры, предатели — бывшие члены других группировок, изменившие идеям своих кланов. Эта группировка не имеет организованной структуры и лидера как такового. Сбиваясь в небольшие группы, охотятся за лёгкой добычей, промышляя убийствами и грабежами, как правило, молодых и неопытных сталкеров.";
            // Uses the same ImageChar path as the entry at index 2. The icon path is different.
            dealer.ImageChar = Resources.Load<Texture2D>("Sprites/IconChar/iconCharCloak128");
            dealer.IconGroup = Resources.Load<Texture2D>("Sprites/IconGroup/Renegade64");
            dealer.TextChar = "Что тебе?";
            // Enemy0 is 7 and Enemy1 is 4.
            dealer.Enemy0 = 7;
            dealer.Enemy1 = 4;
            // Row 0 has the same two goods as row 0 of the entry at index 2, VodkaItem and
            // FirstAidKitItem, followed by 18 filler cells.
            dealer.Product[0, 0] = new VodkaItem();
            dealer.Product[0, 1] = new FirstAidKitItem();
            dealer.Product[0, 2] = new EmptySlotItem();
            dealer.Product[0, 3] = new EmptySlotItem();
            dealer.Product[0, 4] = new EmptySlotItem();
            dealer.Product[0, 5] = new EmptySlotItem();
            dealer.Product[0, 6] = new EmptySlotItem();
            dealer.Product[0, 7] = new EmptySlotItem();
            dealer.Product[0, 8] = new EmptySlotItem();
            dealer.Product[0, 9] = new EmptySlotItem();
            dealer.Product[0, 10] = new EmptySlotItem();
            dealer.Product[0, 11] = new EmptySlotItem();
            dealer.Product[0, 12] = new EmptySlotItem();
            dealer.Product[0, 13] = new EmptySlotItem();
            dealer.Product[0, 14] = new EmptySlotItem();
            dealer.Product[0, 15] = new EmptySlotItem();
            dealer.Product[0, 16] = new EmptySlotItem();
            dealer.Product[0, 17] = new EmptySlotItem();
            dealer.Product[0, 18] = new EmptySlotItem();
            dealer.Product[0, 19] = new EmptySlotItem();
            // Row 1 has filler at columns 14 to 19, the same 6-cell run as row 1 of the entry at
            // index 2.
            dealer.Product[1, 0] = new VodkaItem();
            dealer.Product[1, 1] = new BanditJacket();
            dealer.Product[1, 2] = new BandageItem();
            dealer.Product[1, 3] = new FirstAidKitItem();
            dealer.Product[1, 4] = new BreadItem();
            dealer.Product[1, 5] = new Obres();
            dealer.Product[1, 6] = new LeatherCloak();
            dealer.Product[1, 7] = new TOZ34();
            dealer.Product[1, 8] = new OtklikDetector();
            dealer.Product[1, 9] = new WaterBottleItem();
            dealer.Product[1, 10] = new Cartridge9x18();
            dealer.Product[1, 11] = new Cartridge9x19();
            dealer.Product[1, 12] = new Cartridge12x70();
            dealer.Product[1, 13] = new Cartridge_5_45x39();
            dealer.Product[1, 14] = new EmptySlotItem();
            dealer.Product[1, 15] = new EmptySlotItem();
            dealer.Product[1, 16] = new EmptySlotItem();
            dealer.Product[1, 17] = new EmptySlotItem();
            dealer.Product[1, 18] = new EmptySlotItem();
            dealer.Product[1, 19] = new EmptySlotItem();
            // Row 2 holds goods through column 15 and filler in columns 16 to 19.
            dealer.Product[2, 0] = new VodkaItem();
            dealer.Product[2, 1] = new OtklikDetector();
            dealer.Product[2, 2] = new BandageItem();
            dealer.Product[2, 3] = new MP5();
            dealer.Product[2, 4] = new FirstAidKitItem();
            dealer.Product[2, 5] = new AntiRadiationPillsItem();
            dealer.Product[2, 6] = new SausageItem();
            dealer.Product[2, 7] = new EnergyDrinkItem();
            dealer.Product[2, 8] = new LeatherCloak();
            dealer.Product[2, 9] = new Winchester1300();
            dealer.Product[2, 10] = new WaterBottleItem();
            dealer.Product[2, 11] = new Cartridge9x18();
            dealer.Product[2, 12] = new Cartridge9x19();
            dealer.Product[2, 13] = new Cartridge12x70();
            dealer.Product[2, 14] = new Cartridge_5_45x39();
            dealer.Product[2, 15] = new SPAS12();
            dealer.Product[2, 16] = new EmptySlotItem();
            dealer.Product[2, 17] = new EmptySlotItem();
            dealer.Product[2, 18] = new EmptySlotItem();
            dealer.Product[2, 19] = new EmptySlotItem();
            // Row 3 has goods through column 16 and filler in 17 to 19.
            dealer.Product[3, 0] = new Winchester1300();
            dealer.Product[3, 1] = new OtklikDetector();
            dealer.Product[3, 2] = new BandageItem();
            dealer.Product[3, 3] = new Obres();
            dealer.Product[3, 4] = new MP5();
            dealer.Product[3, 5] = new LeatherCloak();
            dealer.Product[3, 6] = new ArmySuit();
            dealer.Product[3, 7] = new FirstAidKitItem();
            dealer.Product[3, 8] = new SausageItem();
            dealer.Product[3, 9] = new EnergyDrinkItem();
            dealer.Product[3, 10] = new AntiRadiationPillsItem();
            dealer.Product[3, 11] = new WaterBottleItem();
            dealer.Product[3, 12] = new Cartridge9x18();
            dealer.Product[3, 13] = new Cartridge12x70();
            dealer.Product[3, 14] = new Cartridge9x19();
            dealer.Product[3, 15] = new Cartridge_5_45x39();
            dealer.Product[3, 16] = new SPAS12();
            dealer.Product[3, 17] = new EmptySlotItem();
            dealer.Product[3, 18] = new EmptySlotItem();
            dealer.Product[3, 19] = new EmptySlotItem();
            // Row 4 holds goods through column 17, leaving columns 18 and 19 as filler.
            dealer.Product[4, 0] = new StewItem();
            dealer.Product[4, 1] = new OtklikDetector();
            dealer.Product[4, 2] = new BandageItem();
            dealer.Product[4, 3] = new EnergyDrinkItem();
            dealer.Product[4, 4] = new MP5();
            dealer.Product[4, 5] = new MercenarySuit();
            dealer.Product[4, 6] = new Winchester1300();
            dealer.Product[4, 7] = new ArmySuit();
            dealer.Product[4, 8] = new FirstAidKitItem();
            dealer.Product[4, 9] = new VodkaItem();
            dealer.Product[4, 10] = new AntiRadiationPillsItem();
            dealer.Product[4, 11] = new Cartridge9x18();
            dealer.Product[4, 12] = new Cartridge9x19();
            dealer.Product[4, 13] = new Cartridge12x70();
            dealer.Product[4, 14] = new Cartridge_5_45x39();
            dealer.Product[4, 15] = new Cartridge_9x39_sp5();
            dealer.Product[4, 16] = new Cartridge45ACP();
            dealer.Product[4, 17] = new SPAS12();
            dealer.Product[4, 18] = new EmptySlotItem();
            dealer.Product[4, 19] = new EmptySlotItem();
            // Row 5 runs to column 20 with no filler.
            dealer.Product[5, 0] = new StewItem();
            dealer.Product[5, 1] = new BanditJacket();
            dealer.Product[5, 2] = new BandageItem();
            dealer.Product[5, 3] = new EnergyDrinkItem();
            dealer.Product[5, 4] = new MP5();
            dealer.Product[5, 5] = new BanditVeteranSuit();
            dealer.Product[5, 6] = new MercenarySuit();
            dealer.Product[5, 7] = new ArmySuit();
            dealer.Product[5, 8] = new AntiRadiationPillsItem();
            dealer.Product[5, 9] = new ScientificFirstAidKitItem();
            dealer.Product[5, 10] = new AnabioticItem();
            dealer.Product[5, 11] = new LeatherCloak();
            dealer.Product[5, 12] = new WaterBottleItem();
            dealer.Product[5, 13] = new Cartridge9x18();
            dealer.Product[5, 14] = new Cartridge9x19();
            dealer.Product[5, 15] = new Cartridge12x70();
            dealer.Product[5, 16] = new Cartridge_5_45x39();
            dealer.Product[5, 17] = new Cartridge_5_56x45();
            dealer.Product[5, 18] = new Cartridge_9x39_sp5();
            dealer.Product[5, 19] = new Cartridge45ACP();
            dealer.Product[5, 20] = new GausAccumulator();
            // Row 6 has one filler cell at column 12 and runs to column 22.
            dealer.Product[6, 0] = new BanditJacket();
            dealer.Product[6, 1] = new ArmyFirstAidKitItem();
            dealer.Product[6, 2] = new MercenarySuit();
            dealer.Product[6, 3] = new EnergyDrinkItem();
            dealer.Product[6, 4] = new AnabioticItem();
            dealer.Product[6, 5] = new BanditVeteranSuit();
            dealer.Product[6, 6] = new Lr300mlRifle();
            dealer.Product[6, 7] = new ArmySuit();
            dealer.Product[6, 8] = new VodkaItem();
            dealer.Product[6, 9] = new FirstAidKitItem();
            dealer.Product[6, 10] = new AntiRadiationPillsItem();
            dealer.Product[6, 11] = new BreadItem();
            dealer.Product[6, 12] = new EmptySlotItem();
            dealer.Product[6, 13] = new Cartridge9x18();
            dealer.Product[6, 14] = new Cartridge9x19();
            dealer.Product[6, 15] = new Cartridge12x70();
            dealer.Product[6, 16] = new Cartridge_5_45x39();
            dealer.Product[6, 17] = new Cartridge_5_56x45();
            dealer.Product[6, 18] = new Cartridge_9x39_sp5();
            dealer.Product[6, 19] = new Cartridge45ACP();
            dealer.Product[6, 20] = new M1911A1();
            dealer.Product[6, 21] = new WaltherP99();
            dealer.Product[6, 22] = new SPAS12();
            // Row 7 runs from column 0 to 24, 25 cells of goods. The same rifle type sits at
            // columns 0 and 6 as two separate objects.
            dealer.Product[7, 0] = new Lr300mlRifle();
            dealer.Product[7, 1] = new ArmyFirstAidKitItem();
            dealer.Product[7, 2] = new BandageItem();
            dealer.Product[7, 3] = new BanditVeteranSuit();
            dealer.Product[7, 4] = new AKSy();
            dealer.Product[7, 5] = new EnergyDrinkItem();
            dealer.Product[7, 6] = new Lr300mlRifle();
            dealer.Product[7, 7] = new ArmySuit();
            dealer.Product[7, 8] = new MP5();
            dealer.Product[7, 9] = new MercenarySuit();
            dealer.Product[7, 10] = new AK74();
            dealer.Product[7, 11] = new AnabioticItem();
            dealer.Product[7, 12] = new AntiRadiationPillsItem();
            dealer.Product[7, 13] = new VOG25();
            dealer.Product[7, 14] = new RGD5();
            dealer.Product[7, 15] = new F1();
            dealer.Product[7, 16] = new Cartridge_5_56x45();
            dealer.Product[7, 17] = new WaterBottleItem();
            dealer.Product[7, 18] = new Cartridge12x70();
            dealer.Product[7, 19] = new Cartridge_5_45x39();
            dealer.Product[7, 20] = new Cartridge_9x39_sp5();
            dealer.Product[7, 21] = new Cartridge45ACP();
            dealer.Product[7, 22] = new M1911A1();
            dealer.Product[7, 23] = new WaltherP99();
            dealer.Product[7, 24] = new SPAS12();
            // Row 8 places two artefact types, at columns 3 and 12, among its goods, and ends at
            // column 23.
            dealer.Product[8, 0] = new Lr300mlRifle();
            dealer.Product[8, 1] = new LeatherCloak();
            dealer.Product[8, 2] = new BandageItem();
            dealer.Product[8, 3] = new StoneBloodArtefact();
            dealer.Product[8, 4] = new MercenarySuit();
            dealer.Product[8, 5] = new BanditVeteranSuit();
            dealer.Product[8, 6] = new AK74();
            dealer.Product[8, 7] = new ArmySuit();
            dealer.Product[8, 8] = new EnergyDrinkItem();
            dealer.Product[8, 9] = new ScientificFirstAidKitItem();
            dealer.Product[8, 10] = new AntiRadiationPillsItem();
            dealer.Product[8, 11] = new AnabioticItem();
            dealer.Product[8, 12] = new SoulArtefact();
            dealer.Product[8, 13] = new StewItem();
            dealer.Product[8, 14] = new Val();
            dealer.Product[8, 15] = new Cartridge12x70();
            dealer.Product[8, 16] = new Cartridge_5_45x39();
            dealer.Product[8, 17] = new Cartridge_5_56x45();
            dealer.Product[8, 18] = new Cartridge_9x39_sp5();
            dealer.Product[8, 19] = new Cartridge_7_62x54();
            dealer.Product[8, 20] = new Cartridge45ACP();
            dealer.Product[8, 21] = new M1911A1();
            dealer.Product[8, 22] = new WaltherP99();
            dealer.Product[8, 23] = new SPAS12();
            // Row 9 runs to column 24. AnabioticItem takes both column 7 and column 10, each a
            // separate object.
            dealer.Product[9, 0] = new Cartridge_5_56x45();
            dealer.Product[9, 1] = new BandageItem();
            dealer.Product[9, 2] = new VelesDetector();
            dealer.Product[9, 3] = new Lr300mlRifle();
            dealer.Product[9, 4] = new BanditVeteranSuit();
            dealer.Product[9, 5] = new ScientificFirstAidKitItem();
            dealer.Product[9, 6] = new StewItem();
            dealer.Product[9, 7] = new AnabioticItem();
            dealer.Product[9, 8] = new EnergyDrinkItem();
            dealer.Product[9, 9] = new Cartridge_9x39_sp5();
            dealer.Product[9, 10] = new AnabioticItem();
            dealer.Product[9, 11] = new AntiRadiationPillsItem();
            dealer.Product[9, 12] = new RGD5();
            dealer.Product[9, 13] = new VOG25();
            dealer.Product[9, 14] = new F1();
            dealer.Product[9, 15] = new Cartridge_7_62x54();
            dealer.Product[9, 16] = new Val();
            dealer.Product[9, 17] = new WaterBottleItem();
            dealer.Product[9, 18] = new Cartridge_5_45x39();
            dealer.Product[9, 19] = new Cartridge12x70();
            dealer.Product[9, 20] = new GausAccumulator();
            dealer.Product[9, 21] = new OC14Storm();
            dealer.Product[9, 22] = new Cartridge45ACP();
            dealer.Product[9, 23] = new M1911A1();
            dealer.Product[9, 24] = new WaltherP99();
            // The thirteenth entry, index 12. Dealers ends with 13 entries, indices 0 to 12.
            Dealers.Add(dealer);
        }
        // Artefacts receives 20 entries, one per artefact type below, in the order shown. They are
        // separate objects from the artefact instances placed in Product grids above.
        Artefacts = new List<ArtefactBase>();
        {
            // The local is typed as ArtefactBase, so each concrete artefact type must convert to
            // ArtefactBase for this to compile. The braces limit key to its block so the next
            // block can reuse the name.
            ArtefactBase key = new VivertArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new GravyArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new GoldfishArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new StoneBloodArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new MeatChunkArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new SoulArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new SlimeArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new SlimerArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new MicaArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new SparklerArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new FlashArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new MoonlightArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new JellyfishArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new StoneFlowerArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new NightStarArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new ThornArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new CrystalThornArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new SeaUrchinArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new GrayMossArtefact();
            Artefacts.Add(key);
        }
        {
            ArtefactBase key = new BubbleArtefact();
            Artefacts.Add(key);
        }
        // Weapons receives 22 entries. Every type added here also appears in WeaponsEncyclopedia
        // below, though in a different order.
        Weapons = new List<ConstructorWeapon>();
        {
            // With var, key has the concrete weapon type. The Add call converts it to
            // ConstructorWeapon, so each type listed must derive from or convert to
            // ConstructorWeapon.
            var key = new MP135();
            Weapons.Add(key);
        }
        {
            var key = new WaltherP99();
            Weapons.Add(key);
        }
        {
            var key = new Remington870Tactical();
            Weapons.Add(key);
        }
        {
            var key = new M1911A1();
            Weapons.Add(key);
        }
        {
            var key = new SPAS12();
            Weapons.Add(key);
        }
        {
            var key = new AK74Storm();
            Weapons.Add(key);
        }
        {
            var key = new Vintores();
            Weapons.Add(key);
        }
        {
            var key = new Sig550Rifle();
            Weapons.Add(key);
        }
        {
            var key = new Lr300mlRifle();
            Weapons.Add(key);
        }
        {
            var key = new SvuRifle();
            Weapons.Add(key);
        }
        {
            var key = new SvdSniperRifle();
            Weapons.Add(key);
        }
        {
            var key = new FamasF1();
            Weapons.Add(key);
        }
        {
            var key = new EnfieldSa80Rifle();
            Weapons.Add(key);
        }
        {
            var key = new AN94();
            Weapons.Add(key);
        }
        {
            var key = new GaussGun();
            Weapons.Add(key);
        }
        {
            var key = new SCARSSR();
            Weapons.Add(key);
        }
        {
            var key = new Val();
            Weapons.Add(key);
        }
        {
            var key = new OC14Storm();
            Weapons.Add(key);
        }
        {
            var key = new Bekas12Tactical();
            Weapons.Add(key);
        }
        {
            var key = new USP45Compact();
            Weapons.Add(key);
        }
        {
            var key = new G36ERifle();
            Weapons.Add(key);
        }
        {
            var key = new Rp74MachineGun();
            Weapons.Add(key);
        }
        // WeaponsEncyclopedia receives 31 entries. It starts with WeaponItem and then runs from
        // pistols through shotguns and rifles to the last entry.
        WeaponsEncyclopedia = new List<ConstructorWeapon>();
        {
            // WeaponItem takes index 0 here. The same type also fills column 0 of several dealer
            // rows, and adding it to this list shows it is a ConstructorWeapon too.
            var key = new WeaponItem();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new WaltherP99();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new M1911A1();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new M1911A1unique();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new USP45Compact();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Obres();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new TOZ34();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new MP135();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Bekas12();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Bekas12Tactical();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Remington870Tactical();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Winchester1300();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new SPAS12();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new MP5();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new AKSy();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new AK74();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new AK74Storm();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new EnfieldSa80Rifle();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Lr300mlRifle();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new FamasF1();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Val();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new OC14Storm();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Sig550Rifle();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new AN94();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new G36ERifle();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new SCARSSR();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Vintores();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new SvuRifle();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new SvdSniperRifle();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new GaussGun();
            WeaponsEncyclopedia.Add(key);
        }
        {
            var key = new Rp74MachineGun();
            WeaponsEncyclopedia.Add(key);
        }
        // CartridgeEncyclopedia holds 12 entries. Because the element type is ItemData, it accepts
        // the grenades, VOG25 and GausAccumulator alongside the cartridges.
        CartridgeEncyclopedia = new List<ItemData>();
        {
            // The eight Cartridge types come first, at indices 0 to 7. GausAccumulator follows at
            // index 8 and the three remaining entries at 9 to 11.
            ItemData key = new Cartridge9x18();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new Cartridge9x19();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new Cartridge45ACP();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new Cartridge12x70();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new Cartridge_5_45x39();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new Cartridge_5_56x45();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new Cartridge_9x39_sp5();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new Cartridge_7_62x54();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new GausAccumulator();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new RGD5();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new F1();
            CartridgeEncyclopedia.Add(key);
        }
        {
            ItemData key = new VOG25();
            CartridgeEncyclopedia.Add(key);
        }
        // MedicalEncyclopedia receives 7 entries, from BandageItem at index 0 to PsiBlockadeItem
        // at index 6.
        MedicalEncyclopedia = new List<ItemData>();
        {
            ItemData key = new BandageItem();
            MedicalEncyclopedia.Add(key);
        }
        {
            ItemData key = new FirstAidKitItem();
            MedicalEncyclopedia.Add(key);
        }
        {
            ItemData key = new ArmyFirstAidKitItem();
            MedicalEncyclopedia.Add(key);
        }
        {
            ItemData key = new ScientificFirstAidKitItem();
            MedicalEncyclopedia.Add(key);
        }
        {
            ItemData key = new AntiRadiationPillsItem();
            MedicalEncyclopedia.Add(key);
        }
        {
            ItemData key = new AnabioticItem();
            MedicalEncyclopedia.Add(key);
        }
        {
            ItemData key = new PsiBlockadeItem();
            MedicalEncyclopedia.Add(key);
        }
        // ProductsEncyclopedia receives 7 entries. The first six also appear as goods in dealer
        // grids. FleshMeat, at index 6, appears in no dealer grid in this method.
        ProductsEncyclopedia = new List<ItemData>();
        {
            ItemData key = new BreadItem();
            ProductsEncyclopedia.Add(key);
        }
        {
            ItemData key = new SausageItem();
            ProductsEncyclopedia.Add(key);
        }
        {
            ItemData key = new StewItem();
            ProductsEncyclopedia.Add(key);
        }
        {
            ItemData key = new WaterBottleItem();
            ProductsEncyclopedia.Add(key);
        }
        {
            ItemData key = new EnergyDrinkItem();
            ProductsEncyclopedia.Add(key);
        }
        {
            ItemData key = new VodkaItem();
            ProductsEncyclopedia.Add(key);
        }
        {
            ItemData key = new FleshMeat();
            ProductsEncyclopedia.Add(key);
        }
        // EmptyEncyclopedia receives 8 entries. The first five match, type for type and position
        // for position, the first five of PartsOfMutants below.
        EmptyEncyclopedia = new List<ItemData>();
        {
            ItemData key = new FleshEyeItem();
            EmptyEncyclopedia.Add(key);
        }
        {
            ItemData key = new BoarHoofItem();
            EmptyEncyclopedia.Add(key);
        }
        {
            ItemData key = new BlindDogTailItem();
            EmptyEncyclopedia.Add(key);
        }
        {
            ItemData key = new PseudoDogTailItem();
            EmptyEncyclopedia.Add(key);
        }
        {
            ItemData key = new SnorkFootItem();
            EmptyEncyclopedia.Add(key);
        }
        {
            ItemData key = new ZombieHandItem();
            EmptyEncyclopedia.Add(key);
        }
        {
            ItemData key = new BloodsuckerTentacle();
            EmptyEncyclopedia.Add(key);
        }
        {
            ItemData key = new ControllerHand();
            EmptyEncyclopedia.Add(key);
        }
        // MutantsEncyclopedia receives 8 entries. Their name order matches EmptyEncyclopedia:
        // FleshMonster sits at index 0 beside FleshEyeItem, and ControllerMonster at index 7
        // beside ControllerHand.
        MutantsEncyclopedia = new List<ItemData>();
        {
            ItemData key = new FleshMonster();
            MutantsEncyclopedia.Add(key);
        }
        {
            ItemData key = new BoarMonster();
            MutantsEncyclopedia.Add(key);
        }
        {
            ItemData key = new BlindDogMonster();
            MutantsEncyclopedia.Add(key);
        }
        {
            ItemData key = new PseudoDogMonster();
            MutantsEncyclopedia.Add(key);
        }
        {
            ItemData key = new SnorkMonster();
            MutantsEncyclopedia.Add(key);
        }
        {
            ItemData key = new ZombifiedMonster();
            MutantsEncyclopedia.Add(key);
        }
        {
            ItemData key = new BloodsuckerMonster();
            MutantsEncyclopedia.Add(key);
        }
        {
            ItemData key = new ControllerMonster();
            MutantsEncyclopedia.Add(key);
        }
        // Suits receives 14 entries. Every type added here is also among the 31 types in
        // SuitsEncyclopedia below.
        Suits = new List<ArmorItem>();
        {
            var key = new SevaSuit();
            Suits.Add(key);
        }
        {
            var key = new ExoskeletonSuit();
            Suits.Add(key);
        }
        {
            var key = new BanditVeteranSuit();
            Suits.Add(key);
        }
        {
            var key = new BerylSuit();
            Suits.Add(key);
        }
        {
            var key = new BulatSuit();
            Suits.Add(key);
        }
        {
            var key = new SevaDutySuit();
            Suits.Add(key);
        }
        {
            var key = new DutyExoskeletonSuit();
            Suits.Add(key);
        }
        {
            var key = new MercenaryExoskeletonSuit();
            Suits.Add(key);
        }
        {
            var key = new SevaFreedomSuit();
            Suits.Add(key);
        }
        {
            var key = new FreedomExoskeletonSuit();
            Suits.Add(key);
        }
        {
            var key = new RadarSuit();
            Suits.Add(key);
        }
        {
            var key = new ChnThreeSuit();
            Suits.Add(key);
        }
        {
            var key = new SevaMonolithSuit();
            Suits.Add(key);
        }
        {
            var key = new MonolithExoskeletonSuit();
            Suits.Add(key);
        }
        // SuitsEncyclopedia receives 31 entries, from SweaterSuit at index 0 to EcologGreenSuit at
        // index 30. Each is a new object, apart from the Suits entries above.
        SuitsEncyclopedia = new List<ArmorItem>();
        {
            var key = new SweaterSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new LeatherJacket();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new AnomalousJacket();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new ArmorSuitOne();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new SevaSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new ExoskeletonSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new BanditJacket();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new LeatherCloak();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new BanditVeteranSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new ArmySuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new BerylSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new BulatSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new UniversalProtectionSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new DutyArmorSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new SevaDutySuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new DutyExoskeletonSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new MercenarySuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new SunsetSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new MercenaryExoskeletonSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new WindOfFreedomSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new GuardianOfFreedomSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new SevaFreedomSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new FreedomExoskeletonSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new ChN1Vest();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new RadarSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new ChnThreeSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new MonolithSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new SevaMonolithSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new MonolithExoskeletonSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new EcologSuit();
            SuitsEncyclopedia.Add(key);
        }
        {
            var key = new EcologGreenSuit();
            SuitsEncyclopedia.Add(key);
        }
        // PartsOfMutants receives 7 entries. It holds the same types as EmptyEncyclopedia without
        // ZombieHandItem, so its positions from index 5 on differ from that list.
        PartsOfMutants = new List<ItemData>();
        {
            ItemData key = new FleshEyeItem();
            PartsOfMutants.Add(key);
        }
        {
            ItemData key = new BoarHoofItem();
            PartsOfMutants.Add(key);
        }
        {
            ItemData key = new BlindDogTailItem();
            PartsOfMutants.Add(key);
        }
        {
            ItemData key = new PseudoDogTailItem();
            PartsOfMutants.Add(key);
        }
        {
            ItemData key = new SnorkFootItem();
            PartsOfMutants.Add(key);
        }
        {
            // ControllerHand sits at index 5 and BloodsuckerTentacle at index 6. In
            // EmptyEncyclopedia the two appear in the reverse order.
            ItemData key = new ControllerHand();
            PartsOfMutants.Add(key);
        }
        {
            ItemData key = new BloodsuckerTentacle();
            PartsOfMutants.Add(key);
        }
    }
}

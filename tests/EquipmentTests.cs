/*
 * Drives the hero's equipment screen through host commands and checks both the printed screen and
 * the hero's character data. Each test starts a new Stalker game through OpenEquipment, which can
 * place extra items into backpack slots from 11 onward before the screen opens, so the slot
 * indices in the tests follow that layout. An action is a click on a backpack slot or equipment
 * cell followed by a tap on a caption of the item card it opens. Results are read back through
 * Hero, and every test ends by asserting that the session logged no errors.
 */
using System.Linq;
using Xunit;

/// <summary>The hero's equipment screen: item cards, equip and unequip, consumables, drop, documents, reload, weight.</summary>
public class EquipmentTests : GameTest
{
    /// <summary>
    /// Hero reads Data.CharacterD on every access instead of caching it, so it always reflects the
    /// list the game holds after NewGame. Index 0 is the hero in every test here.
    /// </summary>
    static Character Hero { get { return Data.CharacterD[0]; } }

    /// <summary>A new Stalker game at the hero's first turn, optionally with items put into free backpack slots, then the equipment screen.</summary>
    string OpenEquipment(params ItemData[] extra)
    {
        NewGame();
        Run("tap 640 360", "tap 640 360");
        // Extras go into slots 11, 12 and so on, in argument order, and overwrite whatever those
        // slots hold. Nine extras reach slot 19, the last index the full-backpack test fills. The
        // starting kit's items in lower slots, such as the army medkit in slot 8 and the rounds in
        // slot 10, are left in place.
        for (int i = 0; i < extra.Length; i++) Hero.CharBackpack[11 + i] = extra[i];
        // The screen is printed after InvBut opens it, so callers receive the freshly opened
        // equipment screen as the return value.
        return Run("tap InvBut", "screen");
    }

    /// <summary>
    /// Clicking a slot selects it and opens its item card. The returned text is the whole printed
    /// screen, so assertions look for the card's fields inside it.
    /// </summary>
    string Card(string slot) { return Run("click " + slot, "screen"); }

    [Fact]
    public void EquipmentScreenOpensAndCloses()
    {
        // The starting kit as the screen prints it: the name, 1800 cash, the army medkit icon, a
        // stack of 30 and the leather jacket worn. The HUD's InvBut is hidden while the screen is
        // up.
        string screen = OpenEquipment();
        Assert.Contains("NameGG \"Странник\"", screen);
        Assert.Contains("CashGG \"1800 Ru\"", screen);
        Assert.Contains("Icon [image Sprites/Subject/aptechkaArm]", screen);
        Assert.Contains("Stack \"30\"", screen);
        Assert.Contains("Icon [image Sprites/Suit/LeatherJacket]", screen);
        Assert.DoesNotContain("InvBut", screen);
        // QuitGG closes the screen and brings InvBut back, and Inventory._Equipment is asserted
        // set afterwards.
        screen = Run("click QuitGG", "screen");
        Assert.DoesNotContain("NewEquipmentPanel", screen);
        Assert.Contains("image Sprites/IconGUI/InvBut", screen);
        Assert.True(Inventory._Equipment);
        // The same screen from the unit menu: the hero's row offers "Экипировка".
        Assert.Contains("\"Экипировка\"", Run("click Странник", "tap Странник", "screen"));
        Assert.Contains("NameGG \"Странник\"", Run("tap Экипировка", "screen"));
        Assert.DoesNotContain("NewEquipmentPanel", Run("click QuitGG", "screen"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void ItemCardShowsTheItemAndItsActions()
    {
        OpenEquipment();
        // At the Stalker level, backpack slot 8 holds the army medkit. Its card lists weight,
        // healing and bleeding, offers use and drop, and sets CharacterMotion.SlotSubject to the
        // clicked item.
        string card = Card("EquipmentBackpack8");
        Assert.Contains("NameSubject \"Аптечка армейская\"", card);
        Assert.Contains("Специализированный армейский медицинский набор.", card);
        Assert.Contains("\"Вес: 0.25 кг. Лечение: 33. Кровотечение: -3. \"", card);
        Assert.Contains("Caption \"Использовать\"", card);
        Assert.Contains("Caption \"Выбросить\"", card);
        Assert.Equal("Аптечка армейская", CharacterMotion.SlotSubject.NameSubject);
        // The worn pistol's card shows its 8 rounds and offers unload and remove, but has no use
        // caption.
        card = Card("WeaponGG");
        Assert.Contains("Исправность: 100%. Кол-во патронов: 8 шт.", card);
        Assert.Contains("Caption \"Разрядить\"", card);
        Assert.Contains("Caption \"Убрать\"", card);
        Assert.DoesNotContain("Caption \"Использовать\"", card);
        // Slot 10 holds the 30 starting rounds. DescriptionQuit then closes the card.
        card = Card("EquipmentBackpack10");
        Assert.Contains("Количество: 30 шт. Вес: 0.06", card);
        Assert.DoesNotContain("InventoryInformation", Run("click DescriptionQuit", "screen"));
        // An empty slot opens no card.
        Assert.DoesNotContain("InventoryInformation", Card("EquipmentBackpack15"));
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void SuitWeaponDetectorAndArtefactGoOnAndOff()
    {
        // The extras land in slot 11 (Seva suit), slot 12 (AK 74) and slot 13 (jellyfish
        // artefact).
        OpenEquipment(new SevaSuit(), new AK74(), new JellyfishArtefact());
        // The jacket has no artefact container: the artefact is refused.
        Run("click EquipmentBackpack13", "tap Использовать");
        Assert.Contains("Нет контейнеров для артефактов!", Screen());
        Run("click Close", "click DescriptionQuit");
        // Wearing a suit from a slot swaps it with the worn one, so the jacket ends up in slot 11.
        Run("click EquipmentBackpack11", "tap Использовать");
        Assert.Equal("Комбинезон Сева", Hero.SuitChar.NameSubject);
        Assert.Equal("Кожаная куртка", Hero.CharBackpack[11].NameSubject);
        // Weapons swap the same way: the pistol goes to slot 12.
        Run("click EquipmentBackpack12", "tap Использовать");
        Assert.Equal("АК 74", Hero.WeaponChar.NameSubject);
        Assert.Equal("ПМ", Hero.CharBackpack[12].NameSubject);
        // Equipping the detector leaves slot 9 as None, so the hero wore no detector that could be
        // swapped back.
        Run("click EquipmentBackpack9", "tap Использовать");
        Assert.Equal("Детектор ''Отклик''", Hero.DetectorChar.NameSubject);
        Assert.Equal("None", Hero.CharBackpack[9].NameSubject);
        Run("click EquipmentBackpack13", "tap Использовать");
        // With the Seva on, using the artefact asks for a container. Контейнер №2 is index 1 of
        // ArtContainers, and the suit icon on the screen is now the Seva's.
        string screen = Run("tap Контейнер №2", "screen");
        Assert.Equal("Медуза", Hero.ArtContainers[1].NameSubject);
        Assert.Equal("None", Hero.CharBackpack[13].NameSubject);
        Assert.Contains("Icon [image Sprites/Suit/Seva", screen);
        // ArtGG1 is that same container cell. Removing the artefact sends it to a backpack slot,
        // so the test only checks that it is somewhere in the backpack.
        Run("click ArtGG1", "tap Убрать");
        Assert.Equal("None", Hero.ArtContainers[1].NameSubject);
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "Медуза");
        Run("click DetectorGG", "tap Убрать", "click WeaponGG", "tap Убрать");
        Assert.Equal("None", Hero.DetectorChar.NameSubject);
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "Детектор ''Отклик''");
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "АК 74");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void ConsumablesChangeTheHeroAndTheHudIcons()
    {
        // The pills go into slot 11. The hero starts at his full health of 50.
        OpenEquipment(new AntiRadiationPillsItem());
        // A medkit at full health is still used up; health stays at its cap of 50.
        Run("click EquipmentBackpack2", "tap Использовать");
        Assert.Equal(50f, Hero.CurHealth);
        Assert.Equal("None", Hero.CharBackpack[2].NameSubject);
        // These values are set low so that each use has a visible effect. Leaving the screen then
        // shows the bleeding and radiation HUD icons.
        Hero.CurHealth = 10; Hero.Bleeding = 4; Hero.DiseaseXRay = 6; Hero.Satiety = 12; Hero.Thirst = 5;
        string hud = Run("click QuitGG", "screen");
        Assert.Contains("image Sprites/IconGUI/blood", hud);
        Assert.Contains("image Sprites/IconGUI/xRay", hud);
        // The army medkit in slot 8 gives 10 + 33 = 43 health and 4 − 3 = 1 bleeding, the same
        // numbers its card lists.
        Run("tap InvBut", "click EquipmentBackpack8", "tap Использовать");
        Assert.Equal(43f, Hero.CurHealth);
        Assert.Equal(1f, Hero.Bleeding);
        // Slot 1 holds the item that the blood icon uses up in the next test. It adds 5 health (43
        // → 48) and clears the last point of bleeding.
        Run("click EquipmentBackpack1", "tap Использовать");
        Assert.Equal(48f, Hero.CurHealth);
        Assert.Equal(0f, Hero.Bleeding);
        // Slots 0 and 3 together raise satiety from 12 to 27 and thirst from 5 to 30.
        Run("click EquipmentBackpack0", "tap Использовать", "click EquipmentBackpack3", "tap Использовать");
        Assert.Equal(27, Hero.Satiety);
        Assert.Equal(30, Hero.Thirst);
        // The pills lower radiation from 6 to 2 and also cost one point of thirst (30 → 29). The
        // open screen's XRayValue and HealthGG show the new values at once.
        string screen = Run("click EquipmentBackpack11", "tap Использовать", "screen");
        Assert.Equal(2, Hero.DiseaseXRay);
        Assert.Equal(29, Hero.Thirst);
        Assert.Contains("XRayValue \"2\"", screen);
        Assert.Contains("HealthGG \"HP : 48\"", screen);
        // Back on the HUD, the blood icon is gone now that bleeding is 0, and hunger and thirst
        // show their green icons.
        hud = Run("click QuitGG", "screen");
        Assert.DoesNotContain("image Sprites/IconGUI/blood", hud);
        Assert.Contains("HungerGreen64", hud);
        Assert.Contains("ThirstG64", hud);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void HudStatusIconsUseABandageAndPills()
    {
        NewGame();
        Run("tap 640 360", "tap 640 360");
        // A stack of two pills, so one use leaves a stack of 1 rather than an empty slot.
        Hero.CharBackpack[11] = new AntiRadiationPillsItem { Stack = 2 };
        Hero.Bleeding = 4; Hero.DiseaseXRay = 3;
        // The short wait lets the HUD icons appear before they are tapped. The blood icon uses up
        // the item in slot 1, and the xRay icon uses one pill, clearing radiation from 3 to 0.
        string hud = Run("wait 0.1", "tap IconGUI/blood", "tap IconGUI/xRay", "screen");
        Assert.Equal(0f, Hero.Bleeding);
        Assert.Equal("None", Hero.CharBackpack[1].NameSubject);
        Assert.Equal(0, Hero.DiseaseXRay);
        Assert.Equal(1, Hero.CharBackpack[11].Stack);
        Assert.DoesNotContain("IconGUI/blood", hud);
        // With no bandage left the icon stays and nothing changes.
        Hero.Bleeding = 2;
        // The wait again comes before the tap. With slot 1 already spent, the bleeding value of 2
        // stays unchanged.
        Run("wait 0.1", "tap IconGUI/blood");
        Assert.Equal(2f, Hero.Bleeding);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void DropLowersTheStackAndDocumentsOpen()
    {
        // The extras are a note in slot 11, three bread in slot 12 and 45 rounds of 9x18 in slot
        // 13.
        OpenEquipment(new KhmuryNote(), new BreadItem { Stack = 3 }, new Cartridge9x18 { Stack = 45 });
        // One bread of three goes; rounds go thirty at a time.
        Run("click EquipmentBackpack12", "tap Выбросить", "click EquipmentBackpack13", "tap Выбросить");
        // 3 − 1 = 2 bread remain, and 45 − 30 = 15 rounds remain.
        Assert.Equal(2, Hero.CharBackpack[12].Stack);
        Assert.Equal(15, Hero.CharBackpack[13].Stack);
        // Dropping the 30 starting rounds in slot 10 takes the whole stack and leaves None, while
        // slot 13's remaining 15 still show on the screen.
        string screen = Run("click EquipmentBackpack10", "tap Выбросить", "screen");
        Assert.Equal("None", Hero.CharBackpack[10].NameSubject);
        Assert.Contains("Stack \"15\"", screen);
        // A document's card offers Открыть instead of use, and opening it prints the note's text.
        string card = Card("EquipmentBackpack11");
        Assert.Contains("Caption \"Открыть\"", card);
        screen = Run("tap Открыть", "screen");
        Assert.Contains("Хмурый, после нашего гоп - стопа", screen);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void WeaponsUnloadAndReloadFromTheHudAndTheUnitMenu()
    {
        // The AK 74 goes into slot 11. The worn pistol holds 8 rounds, and slot 10 holds the 30
        // starting rounds.
        OpenEquipment(new AK74());
        // Unloading the pistol adds its 8 rounds to slot 10 (30 + 8 = 38). Unloading the AK in the
        // backpack puts its 30 rounds of 5,45x39 into slot 4, which is free in the starting kit.
        Run("click WeaponGG", "tap Разрядить", "click EquipmentBackpack11", "tap Разрядить");
        Assert.Equal(0, Hero.WeaponChar.Cartridge);
        Assert.Equal(38, Hero.CharBackpack[10].Stack);
        Assert.Equal("5,45x39 мм", Hero.CharBackpack[4].NameSubject);
        Assert.Equal(30, Hero.CharBackpack[4].Stack);
        Assert.Equal(0, Hero.CharBackpack[11].Cartridge);
        Run("click QuitGG");
        // Move points are read once the screen is closed, so the cost of each reload below can be
        // counted from this value.
        int moves = CharacterMotion._PointsMove;
        // The HUD's cartridge icon reloads the pistol: 8 rounds move out of slot 10 (38 → 30), one
        // move point is spent, and the icon disappears once the magazine is full.
        string hud = Run("tap Cartridges/9x18", "screen");
        Assert.Equal(8, Hero.WeaponChar.Cartridge);
        Assert.Equal(30, Hero.CharBackpack[10].Stack);
        Assert.Equal(moves - 1, CharacterMotion._PointsMove);
        Assert.DoesNotContain("Cartridges/9x18", hud);
        // The unit menu offers a reload once the magazine is half empty.
        Hero.WeaponChar.Cartridge = 3;
        // 3 rounds out of 8 is less than half a magazine, so the unit menu shows the reload
        // option.
        Assert.Contains("\"Перезарядить оружие\"", Run("click Странник", "screen"));
        // Tapping it tops up 5 rounds, taking slot 10 from 30 to 25 and spending a second move
        // point.
        Run("tap Перезарядить");
        Assert.Equal(8, Hero.WeaponChar.Cartridge);
        Assert.Equal(25, Hero.CharBackpack[10].Stack);
        Assert.Equal(moves - 2, CharacterMotion._PointsMove);
        // Without rounds of its calibre nothing is loaded and no move point is spent.
        Hero.CharBackpack[10] = new EmptySlotItem();
        // An empty magazine brings the cartridge icon back, and the wait lets it appear before the
        // tap.
        Hero.WeaponChar.Cartridge = 0;
        Assert.Contains("Отсутствуют боеприпасы", Run("wait 0.1", "tap Cartridges/9x18", "screen"));
        Assert.Equal(0, Hero.WeaponChar.Cartridge);
        Assert.Equal(moves - 2, CharacterMotion._PointsMove);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void CarriedWeightSetsTheMovePoints()
    {
        // Three Beryl suits in slots 11–13 bring the carried weight to 24 kg and the max moves to
        // 5.
        string screen = OpenEquipment(new BerylSuit(), new BerylSuit(), new BerylSuit());
        Assert.Contains("\"max ходов: 5\"", screen);
        Assert.Contains("\"вес экипировки: 24 кг\"", screen);
        // EndTurn runs until the round comes back to the hero (_curCharacter 0). The new turn's
        // move points then equal the max the screen showed.
        Run("click QuitGG"); EndTurn();
        Assert.Equal(0, CharacterMotion._curCharacter);
        Assert.Equal(5, CharacterMotion._PointsMove);
        // Dropping two suits takes the weight from 24 kg to 10 kg, so each suit weighs 7 kg, and
        // the max rises to 7.
        screen = Run("tap InvBut", "click EquipmentBackpack11", "tap Выбросить", "click EquipmentBackpack12", "tap Выбросить", "screen");
        Assert.Contains("\"max ходов: 7\"", screen);
        Assert.Contains("\"вес экипировки: 10 кг\"", screen);
        Run("click QuitGG"); EndTurn();
        Assert.Equal(7, CharacterMotion._PointsMove);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void ArtefactsOutsideAContainerIrradiateAndForceLightensTheLoad()
    {
        // The extras are the Seva in slot 11, the jellyfish in slot 12 and the goldfish in slot
        // 13.
        OpenEquipment(new SevaSuit(), new JellyfishArtefact(), new GoldfishArtefact());
        // Putting the Seva on moves the jacket to slot 11.
        Run("click EquipmentBackpack11", "tap Использовать");
        // The jellyfish goes into container 1, which frees slot 12.
        Run("click EquipmentBackpack12", "tap Использовать", "tap Контейнер №1");
        string screen = Run("click EquipmentBackpack13", "tap Использовать", "tap Контейнер №1", "screen");
        // The second artefact takes container 1 and the first goes back into its backpack slot.
        Assert.Equal("Золотая рыбка", Hero.ArtContainers[0].NameSubject);
        Assert.Equal("Медуза", Hero.CharBackpack[13].NameSubject);
        // The jellyfish, now back in slot 13, goes into container 2, so both containers are
        // filled.
        Run("click EquipmentBackpack13", "tap Использовать", "tap Контейнер №2");
        // The jacket back on: two artefacts sit beyond its containers.
        screen = Run("click EquipmentBackpack11", "tap Использовать", "screen");
        Assert.Equal("Кожаная куртка", Hero.SuitChar.NameSubject);
        Assert.Contains("Артефакт используется без контейнера! Радицация + 5.", screen);
        Assert.Contains("Radiation \"радиация + 5\"", screen);
        float withForce = Inventory._CurWeigh;
        // In a container the jellyfish's Force (3) lightens the load; in the backpack it does not.
        Run("click Close", "click ArtGG1", "tap Убрать");
        // The comparison is to three decimal places, because float sums can differ in their last
        // digits.
        Assert.Equal(withForce + 3f, Inventory._CurWeigh, 3);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void AFullBackpackKeepsTheEquipmentOn()
    {
        // Nine suits fill slots 11–19. The loop then fills every empty slot among the first 20
        // with stew, so no room is left.
        OpenEquipment(Enumerable.Range(0, 9).Select(i => (ItemData)new SevaSuit()).ToArray());
        for (int i = 0; i < 20; i++) if (Hero.CharBackpack[i].NameSubject == "None") Hero.CharBackpack[i] = new StewItem();
        // Removing the worn weapon needs a free slot, so the removal is refused and the pistol
        // stays worn.
        string screen = Run("click WeaponGG", "tap Убрать", "screen");
        Assert.Contains("В рюкзаке недостаточно места.", screen);
        Assert.Equal("ПМ", Hero.WeaponChar.NameSubject);
        // The max moves follow the load: nine suits of 7 kg.
        Assert.Contains("\"max ходов: 1\"", screen);
        // A suit from a slot is swapped with the worn one, so it needs no free slot.
        Run("click Close", "click DescriptionQuit", "click EquipmentBackpack11", "tap Использовать");
        Assert.Equal("Комбинезон Сева", Hero.SuitChar.NameSubject);
        Assert.Equal("Кожаная куртка", Hero.CharBackpack[11].NameSubject);
        Assert.Empty(Game.Errors);
    }
}

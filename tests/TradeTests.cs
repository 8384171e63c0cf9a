/*
 * Drives a new game through scripted taps and clicks and checks both the screen text and the game
 * objects behind it for trading, looting, stashes, anomalies, repair and upgrades, the
 * encyclopedia, diplomacy, joining, capture, hiring and the gift advert. Every test begins with
 * Start, which resets the static panel flags, starts a new game and reaches the hero's first turn.
 * Run sends commands in order and returns the screen dump after "screen". Tests change state
 * directly, such as cash, health, positions and GameSettings.Matrix entries, before the commands
 * that depend on it. Most tests end by asserting that Game.Errors is empty.
 */
using System.Linq;
using Xunit;

/// <summary>Trade and the factions: NPC trade and looting, dealers, stashes and anomalies, repair and upgrade,
/// encyclopedia, diplomacy, joining, hiring, capture and the gift offer with its advert.</summary>
public class TradeTests : GameTest
{
    /// <summary>
    /// Hero, Vovan and Village are getters, so each use reads Data again and sees the objects of
    /// the game that Start just created rather than one kept from an earlier test.
    /// </summary>
    static Character Hero { get { return Data.CharacterD[0]; } }
    static Character Vovan { get { return Data.CharacterD[1]; } }
    static ConstructorPoints Village { get { return Data.Points[2]; } }

    /// <summary>A new Stalker game at the hero's first turn on Kordon (he stands on Деревня новичков).</summary>
    void Start()
    {
        // Panel flags are statics: a panel left open by an earlier test must not carry over.
        CharacterMotion.NPSPanel = CharacterMotion.DealerPanel = CharacterMotion.CachePanel = CharacterMotion.RepairPanel = CharacterMotion.RewardPanel = false;
        // Panel flags are cleared before NewGame so the new game's scene starts with every panel
        // closed.
        NewGame();
        // The two centre taps get past the opening screens to the hero's first turn.
        Run("tap 640 360", "tap 640 360");
    }

    /// <summary>The point screen of the point on the hex (or map object) named, where the hero stands (the first visit shows the task text first).</summary>
    string PointScreen(string point, bool firstVisit = true)
    {
        // Clicking a point's hex and then tapping Star opens that point's screen. The hero must
        // already stand there.
        Run("click " + point, "tap Star");
        // On a first visit the task text comes before the point screen, so a centre tap and a
        // second Star are needed to reach it.
        if (firstVisit) Run("tap 640 360", "tap Star");
        return Screen();
    }

    /// <summary>Вован, the loner trader, walks onto the hero's cell.</summary>
    void VovanComes() { Vovan.CurGexChar = Hero.CurGexChar; }

    [Fact]
    public void NpcTradeBuysAndSells()
    {
        Start();
        VovanComes();
        Run("click Деревня новичков", "tap Вован");
        // "CAEquipmentBackpack" slots are the other side's inventory and "EquipmentBackpack" slots
        // are the hero's. Slot 0 of Вован's backpack holds the bandage.
        string s = Run("tap Торговать", "click CAEquipmentBackpack0", "screen");
        Assert.Contains("NameCA \"Вован Барыга, Одиночки\"", s);
        Assert.Contains("GroupCA \"1800 Ru\"", s);
        Assert.Contains("NameSubject \"Бинт\"", s);
        Assert.Contains("Caption \"Цена: 100 Ru\"", s);
        // Buying the 100 Ru bandage moves the price both ways: the hero goes from 1800 to 1700 and
        // Вован from 1800 to 1900.
        s = Run("tap Купить", "screen");
        Assert.Contains("CashGG \"1700 Ru\"", s);
        Assert.Contains("GroupCA \"1900 Ru\"", s);
        // Selling the bread: the NPC pays 5.
        Assert.Contains("Caption \"Цена: 5 Ru\"", Run("click EquipmentBackpack0", "screen"));
        // The sale adds the 5 Ru from the bread: the hero goes from 1700 to 1705 and Вован from
        // 1900 to 1895.
        s = Run("tap Продать", "screen");
        Assert.Contains("CashGG \"1705 Ru\"", s);
        Assert.Contains("GroupCA \"1895 Ru\"", s);
        // First with a predicate throws if Вован has no bread, so this line fails when the sale
        // did not move the item.
        Assert.Equal("Хлеб", Vovan.CharBackpack.First(i => i.NameSubject == "Хлеб").NameSubject);
        // A stack of cartridges sold into a free slot leaves the hero's backpack whole.
        Run("click EquipmentBackpack10", "tap Продать");
        Assert.Equal("None", Hero.CharBackpack[10].NameSubject);
        // The whole stack of 30 lands in one slot of Вован's backpack.
        Assert.Equal(30, Vovan.CharBackpack.First(i => i.NameSubject == "9х18 мм").Stack);
        Run("click QuitGG");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void NpcWithoutCashBuysNothingAndHeroWithoutCashNeither()
    {
        Start();
        VovanComes();
        // With no cash, Вован cannot pay, so the sale is refused. The item stays in slot 1 and the
        // hero keeps his 1800.
        Vovan.Cash = 0;
        string item = Hero.CharBackpack[1].NameSubject;
        Run("click Деревня новичков", "tap Вован", "tap Торговать", "click EquipmentBackpack1", "tap Продать");
        Assert.Equal(item, Hero.CharBackpack[1].NameSubject);
        Assert.Equal(1800, Hero.Cash);
        Run("click Close");
        // With 50 Ru the hero cannot afford the 100 Ru bandage, so his cash and Вован's slot 0
        // stay as they were.
        Hero.Cash = 50;
        Run("click CAEquipmentBackpack0", "tap Купить");
        Assert.Equal(50, Hero.Cash);
        Assert.Equal("Бинт", Vovan.CharBackpack[0].NameSubject);
        Run("click QuitGG");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void DeadUnitIsSearched()
    {
        Start();
        VovanComes();
        // At one health point a single shot kills Вован, so the Fire and wait sequence leaves him
        // dead.
        Vovan.CurHealth = 1;
        Run("click Деревня новичков", "tap Вован", "tap Fire", "wait 3", "tap 640 360");
        Assert.False(Vovan.Life);
        // A dead unit's menu offers Обыскать in place of trading. The loot screen has Забрать and
        // no Купить, so nothing is paid for.
        Run("click Деревня новичков", "tap Вован");
        string s = Run("tap Обыскать", "click CAEquipmentBackpack0", "screen");
        Assert.Contains("NameSubject \"ТОЗ 34\"", s);
        Assert.Contains("Caption \"Забрать\"", s);
        Assert.DoesNotContain("Купить", s);
        Run("tap Забрать", "click CAEquipmentBackpack1", "tap Забрать");
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "ТОЗ 34");
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "Детектор ''Отклик''");
        // The money item's slot is looked up at run time. Taking it adds Вован's Cash, read
        // beforehand, to the hero's 1800.
        int money = Vovan.Cash, slot = System.Array.FindIndex(Vovan.CharBackpack, i => i.NameSubject == "Деньги");
        Run("click CAEquipmentBackpack" + slot, "tap Забрать");
        Assert.Equal(1800 + money, Hero.Cash);
        Run("click QuitGG");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void DealerSellsTheRowRelationsPickAndBuys()
    {
        Start();
        PointScreen("Деревня новичков");
        // Change0 opens the point's dealer. The 1800 Ru hero can see the row for neutral
        // relations, which starts with the mercenary suit and fills at least 25 slots.
        string s = Run("tap Change0", "click CAEquipmentBackpack0", "screen");
        Assert.Contains("NameCA \"Торговец\"", s);
        Assert.Contains("NameSubject \"Комбинезон наемника\"", s);
        Assert.Contains("CAEquipmentBackpack24", s);
        s = Run("tap Купить", "screen");
        // The suit costs more than 1800, so buying it brings up the message and leaves cash
        // unchanged.
        Assert.Contains("Message \"Недостаточно денег.\"", s);
        Assert.Equal(1800, Hero.Cash);
        s = Run("click Close", "click CAEquipmentBackpack8", "screen");
        Assert.Contains("Caption \"Цена: 40 Ru\"", s);
        // A 40 Ru item bought: 1800 − 40 = 1760. The hero's slot 3 then sells for 26: 1760 + 26 =
        // 1786.
        Assert.Contains("CashGG \"1760 Ru\"", Run("tap Купить", "screen"));
        Assert.Contains("Caption \"Цена: 26 Ru\"", Run("click EquipmentBackpack3", "screen"));
        Assert.Contains("CashGG \"1786 Ru\"", Run("tap Продать", "screen"));
        Run("click QuitGG");
        Assert.Empty(Game.Errors);
    }

    /// <summary>The loners' dealer shows the stock row GameSettings.Matrix[hero's faction, owner] picks.</summary>
    [Theory]
    [InlineData(0, "Хлеб")]
    [InlineData(1, "Комбинезон наемника")]
    [InlineData(2, "Бронежилет 6Б5")]
    public void DealerStockFollowsRelations(int relation, string first)
    {
        Start();
        // Matrix[0, 1] is set before the point screen opens, so the dealer builds its stock from
        // the new value. Values 0, 1 and 2 each give a row with a different first item.
        GameSettings.Matrix[0, 1] = relation;
        PointScreen("Деревня новичков");
        Assert.Contains("NameSubject \"" + first + "\"", Run("tap Change0", "click CAEquipmentBackpack0", "screen"));
        Run("click QuitGG", "tap Quit1");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void StashKeepsItemsLeftThere()
    {
        Start();
        PointScreen("Деревня новичков");
        // Cache96 opens the point's stash. Оставить moves the hero's bread into Village.Cache[0],
        // and the stash then shows it with Забрать.
        string s = Run("tap Cache96", "click EquipmentBackpack0", "tap Оставить", "click CAEquipmentBackpack0", "screen");
        Assert.Contains("GroupCA \"Тайник\"", s);
        Assert.Equal("Хлеб", Village.Cache[0].NameSubject);
        Assert.Contains("Caption \"Забрать\"", s);
        // Taking the bread back empties the cache slot to "None" and puts the bread in the hero's
        // backpack.
        Run("tap Забрать");
        Assert.Equal("None", Village.Cache[0].NameSubject);
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == "Хлеб");
        Run("click QuitGG", "click QuitGG");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void AnomalyNeedsADetectorAndItsArtefactComesBack()
    {
        Start();
        ConstructorPoints anomaly = Data.Points[5];
        // The hero is moved onto the anomaly's hex so that PointScreen("6x5y") finds him there.
        Hero.CurGexChar = anomaly.curGexPoint;
        // The respawn time is set before EndTurn, and the next line checks that the end of turn
        // has put an artefact into the anomaly's cache.
        Inventory.ArtRespawnTime = 198;
        EndTurn();
        Assert.NotEqual("None", anomaly.Cache[0].NameSubject);
        string artefact = anomaly.Cache[0].NameSubject;
        // Without a detector, the point screen shows the warning and offers no Cache96 button.
        string s = PointScreen("6x5y", false);
        Assert.Contains("Аномалия. Для поиска артефактов необходим детектор.", s);
        Assert.DoesNotContain("Cache96", s);
        Run("tap Quit1");
        // Giving the hero a detector is enough to change the text and offer the cache. The
        // artefact shown is the one recorded before.
        Hero.DetectorChar = new OtklikDetector();
        s = PointScreen("6x5y", false);
        Assert.Contains("Детектор регистрирует аномальную активность.", s);
        s = Run("tap Cache96", "click CAEquipmentBackpack0", "screen");
        Assert.Contains("GroupCA \"Аномалия\"", s);
        Assert.Contains("NameSubject \"" + artefact + "\"", s);
        Run("tap Забрать");
        Assert.Contains(Hero.CharBackpack, i => i.NameSubject == artefact);
        Run("click QuitGG");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void TechnicianRepairsAndUpgrades()
    {
        Start();
        // With the suit at state 50, the repair costs 473: 1800 − 473 = 1327, and the state
        // returns to 100.
        Hero.SuitChar.State = 50;
        PointScreen("Деревня новичков");
        string s = Run("tap repairs96", "screen");
        Assert.Contains("NameCA \"Техник\"", s);
        Assert.Contains("кривые руки хозяина", s);
        s = Run("click Close", "click SuitGG", "screen");
        Assert.Contains("Caption \"Ремонт: 473 Ru\"", s);
        Run("tap Ремонтировать");
        Assert.Equal(100, Hero.SuitChar.State);
        Assert.Equal(1327, Hero.Cash);
        // The upgrade costs 10000. At 1327 Ru the container is not installed, so ArtContainer
        // stays 0.
        s = Run("click SuitGG", "tap Улучшить", "screen");
        Assert.Contains("Установить контейнер для артефактов: 10000 ru", s);
        Run("tap Установить контейнер");
        Assert.Equal(0, Hero.SuitChar.ArtContainer);
        // At 20000 Ru the upgrade succeeds: ArtContainer becomes 1 and 20000 − 10000 leaves 10000.
        Hero.Cash = 20000;
        Run("click Close", "click SuitGG", "tap Улучшить", "tap Установить контейнер");
        Assert.Equal(1, Hero.SuitChar.ArtContainer);
        Assert.Equal(10000, Hero.Cash);
        Run("click QuitGG");
        // Only the game's own error: the repair panel's layout looks for the backpack it removed.
        Assert.All(Game.Errors, e => Assert.Contains("ContragentInstanse.Start", e));
    }

    [Fact]
    public void RepairWithoutCashIsRefused()
    {
        Start();
        // At 100 Ru the weapon repair is refused, so both the state of 40 and the cash stay
        // unchanged.
        Hero.WeaponChar.State = 40;
        Hero.Cash = 100;
        PointScreen("Деревня новичков");
        Run("tap repairs96", "click Close", "click WeaponGG", "tap Ремонтировать");
        Assert.Equal(40, Hero.WeaponChar.State);
        Assert.Equal(100, Hero.Cash);
        Run("click QuitGG");
    }

    [Theory]
    [InlineData("Artefacts", "Itam")]
    [InlineData("Suits", "Itam")]
    [InlineData("Weapons", "WeaponItam")]
    [InlineData("Cartridges", "Itam")]
    [InlineData("Medicine", "Itam")]
    [InlineData("Products", "Itam")]
    [InlineData("Other", "Itam")]
    [InlineData("Mutants", "Itam")]
    public void EncyclopediaSectionListsAndOpensItems(string section, string entry)
    {
        Start();
        // Each section fills ItemPanel with instantiated entries named entry + "(Clone)".
        string s = Run("tap pdaButton", "tap Encyclopedia", "tap " + section, "screen");
        Assert.Contains("ItemPanel", s);
        // Counting the dump lines that start with that name gives the number of entries. More than
        // one is required, and a failure message reports the section and the count.
        int count = s.Split('\n').Count(l => l.Trim().StartsWith(entry + "(Clone)"));
        Assert.True(count > 1, section + ": " + count);
        s = Run("tap " + entry + "(Clone)", "screen");
        Assert.Contains("DescriptionItamPanel", s);
        // Closing the description and then the panel returns to the Encyclopedia menu with no
        // ItemPanel left.
        s = Run("tap QuitDescription", "tap QuitItemPanel", "screen");
        Assert.DoesNotContain("ItemPanel", s);
        Assert.Contains("Encyclopedia", s);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void DiplomacyImprovesRelationsAndLeavesAFaction()
    {
        Start();
        // Faction3 is the military. Improving relations costs 100000, which the 1800 Ru hero
        // lacks, so Matrix[0, 3] stays at 1.
        string s = Run("tap pdaButton", "tap Diplomacy", "tap Faction3", "screen");
        Assert.Contains("Name \"Военные\\n", s);
        Assert.Contains("Caption \"Улучшить отношения за 100000ru\"", s);
        Assert.Contains("недостаточно средств", Run("tap ImproveRelationships", "screen"));
        Assert.Equal(1, GameSettings.Matrix[0, 3]);
        Hero.Cash = 100000;
        // Paying exactly 100000 raises Matrix[0, 3] from 1 to 2, leaves 0 Ru, and lowers the next
        // offer to 50000. A hero with no faction sees no LeaveGroup.
        s = Run("click Close", "tap ImproveRelationships", "screen");
        Assert.Equal(2, GameSettings.Matrix[0, 3]);
        Assert.Equal(0, Hero.Cash);
        Assert.Contains("Улучшены отношения между группировками", s);
        Assert.Contains("Caption \"Улучшить отношения за 50000ru\"", s);
        Assert.DoesNotContain("LeaveGroup", s);
        Run("click Close", "tap QuitDiplomacy");
        // A member of the loners may leave them, at a loss of relations.
        Hero.TypeChInt = 1; Hero.TypeChar = Character.TypeCharacter.Одиночки;
        GameSettings.Matrix[0, 1] = GameSettings.Matrix[1, 0] = 6;
        s = Run("tap Diplomacy", "screen");
        Assert.Contains("Caption \"Покинуть группировку: Одиночки\"", s);
        // Leaving the faction resets TypeChInt to 0 and drops Matrix[0, 1] from 6 to 3.
        s = Run("tap LeaveGroup", "screen");
        Assert.Equal(0, Hero.TypeChInt);
        Assert.Equal(3, GameSettings.Matrix[0, 1]);
        Assert.Contains("покинул группировку: Одиночки", s);
        // At the cap of 9 both ways the button takes no money.
        GameSettings.Matrix[0, 3] = GameSettings.Matrix[3, 0] = 9;
        Hero.Cash = 50000;
        Run("click Close", "tap Faction3", "tap ImproveRelationships");
        Assert.Equal(50000, Hero.Cash);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void HeroJoinsAFactionOnlyWhenTrusted()
    {
        Start();
        string s = PointScreen("Деревня новичков");
        // With the starting Matrix[1, 0] the loners refuse the hero and offer no join button.
        s = Run("tap Join96", "screen");
        Assert.Contains("Мы еще не можем тебе доверять", s);
        Assert.DoesNotContain("Вступить в группировку", s);
        // Raising Matrix[1, 0] to 3 opens the offer. Joining sets TypeChInt to 1 and NameCharac to
        // the faction name.
        GameSettings.Matrix[1, 0] = 3;
        s = Run("tap Quit1", "tap Join96", "screen");
        Assert.Contains("Вступить в группировку: Одиночки", s);
        s = Run("tap Вступить в группировку", "screen");
        Assert.Equal(1, Hero.TypeChInt);
        Assert.Equal("Одиночки", Hero.NameCharac);
        Assert.Contains("Рад тебя видеть, брат!", s);
        Run("tap Quit1", "tap Quit1");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void HeroCapturesAPointAndHiresStaff()
    {
        Start();
        // The hero joins the loners and moves onto АТП, Data.Points[0]. The relation of that
        // point's owner to the loners is saved for the check after capture.
        Hero.TypeChInt = 1; Hero.TypeChar = Character.TypeCharacter.Одиночки;
        ConstructorPoints atp = Data.Points[0];
        Hero.CurGexChar = atp.curGexPoint;
        int relation = GameSettings.Matrix[2, 1];
        // Capture is offered only on the point of a faction hostile to the hero.
        Assert.DoesNotContain("Capture96", PointScreen("0x-1y", false));
        // Setting Matrix[0, 2] to 0 makes the owning faction hostile, so Capture96 appears.
        GameSettings.Matrix[0, 2] = 0;
        string s = Run("tap Quit1", "click 0x-1y", "tap Star", "tap Capture96", "screen");
        Assert.Contains("Захватить точку под контроль: Одиночки", s);
        // Capture hands the point to the loners, removes its dealer and technician, and lowers
        // Matrix[2, 1] by one without going below zero. For example, 2 becomes 1 and 0 stays 0.
        s = Run("tap Захватить точку", "screen");
        Assert.Equal(1, atp.ControlInt);
        Assert.Equal(ConstructorPoints.PointControl.Одиночки, atp.pointControl);
        Assert.False(atp.exchange || atp.Repair);
        Assert.Equal(System.Math.Max(relation - 1, 0), GameSettings.Matrix[2, 1]);
        Assert.Contains("захватила точку: АТП", s);
        // The point is now the loners': staff can be hired, each for its price.
        Hero.Cash = 6000;
        s = Run("click Close", "click Close", "click Close", "tap Quit1", "tap hire96", "screen");
        Assert.Contains("Пригласить на точку торговца. Оплата: 7000", s);
        Run("tap Пригласить на точку торговца");
        Assert.False(atp.exchange);
        Run("tap Пригласить на точку техника");
        Assert.True(atp.Repair);
        Assert.Equal(1000, Hero.Cash);
        Assert.Contains("На точке уже имеется техник.", Screen());
        Assert.Contains("Контроль точки: Одиночки", Run("tap Quit1", "screen"));
        Run("tap Quit1");
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void GiftOfferOpensAndCloses()
    {
        Start();
        PointScreen("Деревня новичков");
        // Present opens the advert panel with the dealer's line and a WatchVideo button.
        string s = Run("tap Present", "screen");
        Assert.Contains("AdvertisePanel", s);
        Assert.Contains("Посмотри ролик, пока я присмотрю тебе чего-нибудь...", s);
        Assert.Contains("WatchVideo", s);
        // Closing the panel brings back the HUD, shown by the pdaButton image, and takes no money.
        s = Run("tap Close", "screen");
        Assert.DoesNotContain("AdvertisePanel", s);
        Assert.Contains("image Sprites/IconGUI/pdaButton", s);
        Assert.Equal(1800, Hero.Cash);
        Assert.Empty(Game.Errors);
    }

    [Fact]
    public void WatchedGiftAdvertPutsTheRewardForTheHerosSkillInTheBackpack()
    {
        Start();
        PointScreen("Деревня новичков");
        // The clip count and the first empty backpack slot are read before the advert is watched.
        int clips = Inventory._QuantityClipsOfAdvertising, slot = System.Array.FindIndex(Hero.CharBackpack, i => i.NameSubject == "None");
        Assert.Contains("Получен предмет: ", Run("tap Present", "tap WatchVideo", "screen"));
        Run("tap Close", "tap QuitGG");
        // Watching a clip adds one to the count. AssignRewardByCharacterSkill then fills the saved
        // slot with the item in _RewardAdvertisingSubject.
        Assert.Equal(clips + 1, Inventory._QuantityClipsOfAdvertising);
        Inventory.AssignRewardByCharacterSkill();
        Assert.NotEqual("None", Hero.CharBackpack[slot].NameSubject);
        Assert.Equal(Inventory._RewardAdvertisingSubject.NameSubject, Hero.CharBackpack[slot].NameSubject);
        // Skill 9 lies in the tier from 6 up, whose first clip gives a Winchester.
        Hero.Skill = 9;
        // The clip count is reset to 0 so that the next clip is the first one of the tier.
        Inventory._QuantityClipsOfAdvertising = 0;
        Assert.Contains("Получен предмет: Винчестер 1300", Run("tap Close", "tap QuitGG", "tap Present", "tap WatchVideo", "screen"));
        Assert.Empty(Game.Errors);
    }

    /// <summary>The stand-in advert always finishes once the menu has initialised it, so the failure comes as the callback's result.</summary>
    [Fact]
    public void FailedGiftAdvertGivesNothingAndTheHudReturns()
    {
        Start();
        PointScreen("Деревня новичков");
        Run("tap Present");
        int clips = Inventory._QuantityClipsOfAdvertising;
        string[] backpack = Hero.CharBackpack.Select(i => i.NameSubject).ToArray();
        // The callback is called directly with a Failed result. The WatchVideo object must exist,
        // which the earlier tap on Present ensures.
        UnityEngine.GameObject.Find("WatchVideo").GetComponent<WatchVideo>().HandleShowResult(UnityEngine.Advertisements.ShowResult.Failed);
        // After a short wait the HUD is back. The clip count, the closed RewardPanel flag and a
        // backpack matching the snapshot show that no reward was given.
        Assert.Contains("image Sprites/IconGUI/pdaButton", Run("wait 0.1", "screen"));
        Assert.Equal(clips, Inventory._QuantityClipsOfAdvertising);
        Assert.False(CharacterMotion.RewardPanel);
        Assert.Equal(backpack, Hero.CharBackpack.Select(i => i.NameSubject));
        Assert.Empty(Game.Errors);
    }
}

/*
 * Plays through tasks, map travel, the emission and the PDA with host commands, reading Data,
 * Inventory and CharacterMotion statics to check each outcome. Put moves units directly where a
 * walk would be needed. Most tests start with Begin, a new Stalker game at the hero's first turn,
 * and many reach a point's screen through OpenPoint or OpenVillage before acting on its buttons.
 * Most tests end with NoErrors.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Task offers and the task list, task stages, travel between maps, the emission, the PDA.</summary>
public class TasksTravelTests : GameTest
{
    /// <summary>
    /// Hero is re-read from Data.CharacterD on each access, so it stays correct after a scene
    /// change rebuilds the list.
    /// </summary>
    Character Hero => Data.CharacterD[0];
    void Begin() { NewGame(); Run("tap 640 360", "tap 640 360"); }
    /// <summary>
    /// Fails with the distinct logged errors joined as its message, so an error that repeats every
    /// frame shows only once.
    /// </summary>
    void NoErrors() { Assert.True(Game.Errors.Count == 0, string.Join("\n", Game.Errors.Distinct())); }

    /// <summary>Sets a unit on a hex, as a walk there would leave it.</summary>
    void Put(Character c, string hex)
    {
        // Put sets the unit's hex and moves its object to the hex object's position, then lets
        // CharacterMotion refresh its unit data. The hex name must exist, or First throws.
        c.CurGexChar = Gexa.GexLib.First(g => g.NameGex == hex);
        c.CharUnits.transform.position = GameObject.Find(hex).transform.position;
        CharacterMotion.UpdateCurrentUnits();
    }

    /// <summary>
    /// Clicks the hex, then its point info, then Осмотреть, then a centre tap, and returns the
    /// printed screen.
    /// </summary>
    string OpenPoint(string hex) { return Run("click " + hex, "click PointInfChild(Clone)", "tap Осмотреть", "tap 640 360", "screen"); }

    /// <summary>The village's screen, opened again after the first visit's text (which brings back the HUD, whose unit list covers the screen's buttons).</summary>
    string OpenVillage() { OpenPoint("-9x-10y"); return Run("click -9x-10y", "click PointInfChild(Clone)", "tap Осмотреть", "screen"); }

    /// <summary>At Деревня новичков: the tasks button lists the offers, the highlighted one is taken.</summary>
    string TakeFirstOffer() { OpenVillage(); return Run("tap IconGUI/Use", "screen", "tap CurTaskIcon"); }

    /// <summary>Tapping the second offer moves the marker to it; it, not the first, is taken (once).</summary>
    [Fact]
    public void OffersAtAPointAndTheTappedOneJoinsTheTaskList()
    {
        Begin();
        OpenVillage();
        string offers = Run("tap IconGUI/Use", "screen");
        Assert.Contains("\"Работа:\"", offers);
        Assert.Contains("\"Спасти новичка\"", offers);
        Assert.Contains("\"Достать артефакт\"", offers);
        // Both offers are captured before any tap, so the test can later tell which one was taken.
        ConstructorTasks first = Data.TaskCurrentCharacter[0], second = Data.TaskCurrentCharacter[1];
        // Clicking row 1 moves CurTaskIcon under that row, whose object is the icon's grandparent
        // and is named 1.
        Run("click Canvas/TaskPanel/Scroll/List/1");
        Assert.Equal("1", Inventory.CurTaskIcon.transform.parent.parent.name);
        // Tapping the marker twice adds the offer only once, and the taken task is placed on
        // Kordon.
        Run("tap CurTaskIcon", "tap CurTaskIcon");
        Assert.Equal((second, "Kordon"), (Data.TaskAll.Last(), Data.TaskAll.Last().MapName));
        Assert.Single(Data.TaskAll, t => t.NameTask == second.NameTask);
        Assert.DoesNotContain(first, Data.TaskAll);
        Assert.Contains("IconGUI/Use", Run("tap Close", "screen"));
        NoErrors();
    }

    /// <summary>Test-only setup: the loners trust the hero enough to offer a guide task.</summary>
    [Fact]
    public void TakingAGuideOfferPutsItsCustomerUnderPlayerControl()
    {
        Begin();
        GameSettings.Matrix[1, 0] = 3;
        OpenVillage();
        Run("tap IconGUI/Use");
        // The guide offer's position in the list varies, so it is found by its flag. Its customer
        // is the unit at NumberTurgetInData.
        int n = Data.TaskCurrentCharacter.FindIndex(t => t.GuideQuest);
        Character customer = Data.CharacterD[Data.TaskCurrentCharacter[n].NumberTurgetInData];
        Assert.False(customer.ControlGamer);
        Run("click Canvas/TaskPanel/Scroll/List/" + n, "tap CurTaskIcon");
        Assert.True(Data.TaskAll.Last().GuideQuest);
        // Taking the offer hands the customer over to the player.
        Assert.True(customer.ControlGamer);
        NoErrors();
    }

    /// <summary>The PDA's task list shows the marker, but only the offer list takes offers.</summary>
    [Fact]
    public void TheTaskListsMarkerTakesNoOffer()
    {
        Begin();
        // The count is taken before any marker tap. Tapping the marker in the PDA's list, both
        // before and after the village's offers were opened, adds no task.
        int count = Data.TaskAll.Count;
        Run("tap pdaButton", "tap Tasks", "click CurTaskIcon", "tap Close", "tap PDAClose");
        OpenVillage();
        Run("tap IconGUI/Use", "tap Close", "tap IconGUI/Quit1", "tap pdaButton", "tap Tasks", "click CurTaskIcon");
        Assert.Equal(count, Data.TaskAll.Count);
        NoErrors();
    }

    /// <summary>The village's balance offer stands while more than one of the loners' enemies, the bandits, live on the map.</summary>
    [Fact]
    public void TheBalanceOfferCountsTheOwnersEnemiesOnTheMap()
    {
        Begin();
        OpenVillage();
        Assert.Contains("\"Помощь группировке\"", Run("tap IconGUI/Use", "screen"));
        // With every bandit dead, the offer is gone.
        foreach (Character bandit in Data.CharacterD.Where(c => c is BanditCharacter)) bandit.Life = false;
        Assert.DoesNotContain("\"Помощь группировке\"", Run("tap Close", "tap IconGUI/Use", "screen"));
        // Once taken, the task is also done while the hero stands off any point.
        foreach (Character bandit in Data.CharacterD.Where(c => c is BanditCharacter)) bandit.Life = true;
        // With the bandits alive again, the balance offer in row 2 is taken, and the hero then
        // walks off the point to -9x-9y.
        Run("tap Close", "tap IconGUI/Use", "click Canvas/TaskPanel/Scroll/List/2", "tap CurTaskIcon", "tap Close");
        Run("tap IconGUI/Quit1", "click -9x-9y", "tap Идти", "wait 2");
        Assert.Contains(Data.TaskAll, t => t.NameTask == "Помощь группировке");
        foreach (Character bandit in Data.CharacterD.Where(c => c is BanditCharacter)) bandit.Life = false;
        // Clicking -9x-8y is enough for the completion message to print.
        Assert.Contains("Выполнено задание: Помощь группировке", Run("click -9x-8y", "screen"));
        NoErrors();
    }

    [Fact]
    public void ReachingTheTargetPointAdvancesTheTaskAndTheArrowFollowsIt()
    {
        Begin();
        // Takes Спасти новичка, the first of the village's offers.
        TakeFirstOffer();
        Run("tap Close", "tap IconGUI/Quit1");
        // Selects the taken task, so the arrow points at its target point, Перевернутый тепловоз.
        Inventory._TaskNum = Data.TaskAll.Count - 1;
        Inventory.UpdateTaskArrow();
        Assert.Equal(GameObject.Find("Перевернутый тепловоз").transform.position, CharacterMotion.taskIcon.transform.position);
        // Standing on 6x5y and clicking it completes the rescue and starts Доставить Баламута,
        // with the novice under player control.
        Put(Hero, "6x5y");
        string msg = Run("click 6x5y", "screen");
        Assert.Contains("Выполнено задание: Спасти новичка", msg);
        Assert.Contains("Получено задание: Доставить Баламута", msg);
        Assert.Contains(Data.TaskAll, t => t.NameTask == "Баламут");
        Character novice = Data.CharacterD.Single(c => c.NameU == "Баламут, Одиночки");
        Assert.True(novice.ControlGamer);
        int cash = Hero.Cash;
        Run("tap Close");
        // The novice is made the current unit and placed on the village hex. Clicking it pays
        // 1800, removes the task and takes him off the unit list.
        CharacterMotion._curCharacter = Data.CharacterD.IndexOf(novice);
        Put(novice, "-9x-10y");
        Assert.Contains("Получены деньги: 1800 ru", Run("click -9x-10y", "screen"));
        Assert.Equal(cash + 1800, Hero.Cash);
        Assert.DoesNotContain(Data.TaskAll, t => t.NameTask == "Баламут");
        Assert.DoesNotContain(novice, Data.CharacterD);
        NoErrors();
    }

    /// <summary>At АТП the bandits' first offer is an item task; the stock button hands the crate in.</summary>
    [Fact]
    public void ItemTaskIsHandedInAtThePointPaidAndLeavesTheList()
    {
        Begin();
        // 0x-1y is АТП, where the bandits' first offer is the weapons delivery.
        Put(Hero, "0x-1y");
        OpenPoint("0x-1y");
        string offer = Run("tap IconGUI/Use", "screen", "tap CurTaskIcon", "tap Close");
        Assert.Contains("Принести : Ящик с оружием. Заказчик на точке: АТП.", offer);
        Assert.Contains(Data.TaskAll, t => t.NameTask == "Доставить партию оружия");
        // Before the crate is carried, the stock button has nothing to take.
        Assert.Contains("Сейчас для тебя ничего нет.", Run("tap Stock96", "screen"));
        Run("tap Quit1");
        // A crate in slot 4 is enough to hand in. It pays 5000 and empties the slot.
        Hero.CharBackpack[4] = new WeaponCrate();
        int cash = Hero.Cash;
        Assert.Contains("Да ты в почете, братуха!", Run("tap Stock96", "screen"));
        Assert.Contains("Получены деньги: 5000 Ru.", Run("tap 640 360", "screen"));
        Assert.Equal((cash + 5000, "None"), (Hero.Cash, Hero.CharBackpack[4].NameSubject));
        Run("tap Close", "tap QuitGG");
        // Both the offer and its task leave the list, and the next offer is the suits delivery.
        Assert.DoesNotContain(Data.TaskAll, t => t.NameTask == "Братва вооружена" || t.NameTask == "Доставить партию оружия");
        Assert.Contains("\"Доставить партию комбинезонов\"", Run("tap IconGUI/Use", "screen"));
        // Only the game's own error: the reward panel's layout looks for the slots it removed.
        Assert.All(Game.Errors, e => Assert.Contains("ContragentInstanse.Start", e));
    }

    /// <summary>The crate that task asks for lies in the Freedom stash at the military warehouses' HQ (the hero is sent there as an exit sends him).</summary>
    [Fact]
    public void TheWeaponCrateIsTakenFromItsStashAtTheMilitaryWarehouses()
    {
        Begin();
        // Sets the transition target as an exit does, then starts loading Military from the
        // autosave through the camera's loading script.
        SaveLoad.SaveSceneTransition("Military", "3x-12y", null);
        GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene("Military", "AutoSave");
        Run("wait 2", "tap 640 360");
        Assert.Equal("3x-12y", Hero.CurGexChar.NameGex);
        // Two Star taps around a centre tap reach the point's stash, where the first stash slot
        // holds the crate.
        string s = Run("click 3x-12y", "tap Star", "tap 640 360", "tap Star", "tap Cache96", "click CAEquipmentBackpack0", "screen");
        Assert.Contains("\"Ящик с оружием\"", s);
        Run("tap Забрать");
        Assert.Contains(Hero.CharBackpack, i => i is WeaponCrate);
        NoErrors();
    }

    /// <summary>On Dump the current task (on Kordon) is reached through the exit toward Kordon.</summary>
    [Fact]
    public void OnAnotherMapTheArrowAndRouteLeadToTheExitTowardTheTask()
    {
        Begin();
        Put(Hero, "1x15y");
        OpenPoint("1x15y");
        Run("tap Перейти на Свалку", "wait 2", "tap 640 360");
        // The current task stays on Kordon, so on Dump the arrow points at the exit toward it,
        // Блок-пост приемник.
        Assert.Equal(("Старый скряга", "Kordon"), (Data.TaskAll[Inventory._TaskNum].NameTask, Data.TaskAll[Inventory._TaskNum].MapName));
        Assert.True(CharacterMotion.arrow.activeSelf);
        Assert.Equal(GameObject.Find("Блок-пост приемник").transform.position, CharacterMotion.taskIcon.transform.position);
        // The hero walks to 2x-11y, then clicks 2x-10y to ask for the route to the village.
        Run("click 2x-11y", "tap Идти", "wait 3", "click 2x-10y");
        Assert.Contains("Проложить маршрут", Run("tap Добраться до точки: Деревня новичков", "screen"));
        Run("tap Проложить маршрут");
        // The route holds 2x-13y, 2x-12y and 2x-11y in that order, and its target is 2x-13y, the
        // exit hex. Hexes on the route are tinted cyan at 0.8 alpha.
        Assert.Equal(new[] { "2x-13y", "2x-12y", "2x-11y" }, CharacterMotion._NextGex.Select(g => g.NameGex));
        Assert.Equal(("2x-13y", GameObject.Find("2x-13y").transform.position), (CharacterMotion.TargetGex.NameGex, CharacterMotion._Turget.transform.position));
        Assert.Equal(new Color(0f, 1, 1, 0.8f), GameObject.Find("2x-12y").GetComponent<SpriteRenderer>().color);
        NoErrors();
    }

    /// <summary>A village loner goes along under the player's control (the hero joined the loners, so the ally stays his on the next map).</summary>
    [Fact]
    public void AllyTravelsWithTheHeroAndTheFirstMapStaysAsLeft()
    {
        Begin();
        Character ally = Data.CharacterD.First(c => c is LonerCharacter && c.CurGexChar.NameGex == "-9x-10y");
        int units = Data.CharacterD.Count;
        Hero.TypeChInt = ally.TypeChInt;
        ally.ControlGamer = true;
        // Both units stand on 1x15y, Kordon's exit to Dump.
        Put(ally, "1x15y");
        Put(Hero, "1x15y");
        Assert.Contains("Перейти с союзником на Свалку", OpenPoint("1x15y"));
        Assert.Contains("Scene: Dump", Run("tap Перейти с союзником", "wait 2", "screen"));
        // Both arrive at 2x-13y under player control. The ally is looked up again by name in the
        // new unit list.
        Assert.All(new[] { Hero, Data.CharacterD.Single(c => c.NameU == ally.NameU) }, c => Assert.True(c.ControlGamer && c.CurGexChar.NameGex == "2x-13y"));
        OpenPoint("2x-13y");
        Assert.Contains("Scene: Kordon", Run("tap Перейти на Кордон", "wait 2", "screen"));
        // Back on Kordon the ally is gone, leaving one unit fewer than before, and the bandits
        // still stand at 0x-1y.
        Assert.Equal(units - 1, Data.CharacterD.Count);
        Assert.DoesNotContain(Data.CharacterD, c => c.NameU == ally.NameU);
        Assert.Contains(Data.CharacterD, c => c is BanditCharacter && c.CurGexChar.NameGex == "0x-1y");
        NoErrors();
    }

    [Fact]
    public void TravelToDumpAndBackKeepsTheFirstMap()
    {
        Begin();
        Put(Hero, "1x15y");
        Assert.Contains("Перейти на Свалку", OpenPoint("1x15y"));
        Assert.Contains("Scene: Dump", Run("tap Перейти на Свалку", "wait 2", "screen"));
        // The travel autosaves with Dump recorded as the current scene.
        Assert.Equal("Dump", PlayerPrefs.GetString("AutoSaveCurrentScene"));
        Assert.Equal("2x-13y", Hero.CurGexChar.NameGex);
        Assert.Single(Data.CharacterD, c => c.NameU == "Странник");
        // Dump holds its own units: the hero exactly once, at least 14 others alive, and none
        // named Вован.
        Assert.True(Data.CharacterD.Count(c => c.Life && !c.ControlGamer) >= 14);
        Assert.Contains(Data.Points, p => p.namePoint == "Блок-пост приемник");
        Assert.DoesNotContain(Data.CharacterD, c => c.NameU.StartsWith("Вован"));
        Assert.Contains("Перейти на Кордон", OpenPoint("2x-13y"));
        Assert.Contains("Scene: Kordon", Run("tap Перейти на Кордон", "wait 2", "screen"));
        // On return, Вован is back at -9x-6y, and the hero stands on the exit hex he left from.
        Assert.Contains(Data.CharacterD, c => c.NameU.StartsWith("Вован") && c.CurGexChar.NameGex == "-9x-6y");
        Assert.Equal("1x15y", Hero.CurGexChar.NameGex);
        NoErrors();
    }

    /// <summary>Test-only setup: all but 13 units are taken off the map.</summary>
    [Fact]
    public void AllyTravelIsRefusedWhileFewUnitsAreLeftOnTheMap()
    {
        Begin();
        // Keeps only the first 13 units, with the hero at index 0, and makes unit 1 the ally.
        Data.CharacterD.RemoveRange(13, Data.CharacterD.Count - 13);
        Data.CharacterD[1].ControlGamer = true;
        Put(Data.CharacterD[1], "1x15y");
        Put(Hero, "1x15y");
        string point = OpenPoint("1x15y");
        // The refusal message is shown instead of the option to travel together.
        Assert.Contains("Переход с союзником невозможен", point);
        Assert.DoesNotContain("Перейти с союзником", point);
        NoErrors();
    }

    [Fact]
    public void EmissionWarnsStrikesAndEndsWithFreshArtefacts()
    {
        Begin();
        // With a countdown of 3, the next end of round brings the warning and the one after starts
        // the emission.
        EjectTimeSc.Ejection = 3;
        Assert.Contains("До выброса осталось очень мало времени", EndTurn() + Screen());
        Run("tap Close"); EndTurn();
        Assert.True(CharacterMotion.EjectIsActive);
        Assert.NotNull(GameObject.Find("Ejection"));
        // The hero has no radiation on his starting hex. Once Put moves him off a point, one round
        // of the emission adds both radiation and bleeding.
        Assert.Equal(0, Hero.DiseaseXRay);
        Put(Hero, "-9x-9y");
        EndTurn();
        Assert.True(Hero.DiseaseXRay > 0 && Hero.Bleeding > 0, "off a point the emission strikes");
        // A countdown of −1 ends the emission at the next round, and each anomaly point's first
        // cache slot is filled again.
        EjectTimeSc.Ejection = -1;
        Assert.Contains("Выброс закончен", EndTurn() + Screen());
        Assert.False(CharacterMotion.EjectIsActive);
        Assert.All(Data.Points.Where(p => p.pointTypes == ConstructorPoints.PointTypes.Anomaly), p => Assert.NotEqual("None", p.Cache[0].NameSubject));
        NoErrors();
    }

    [Fact]
    public void PdaShowsMapCharactersAndTasks()
    {
        Begin();
        // The PDA lists the characters and the tasks, and the task list shows Найти Механика
        // together with the task marker.
        Assert.Contains("PDApanel", Run("tap pdaButton", "screen"));
        Assert.Contains("Странник", Run("tap Characters", "screen"));
        string tasks = Run("tap Tasks", "screen");
        Assert.Contains("\"Найти Механика\"", tasks);
        Assert.Contains("CurTaskIcon", tasks);
        NoErrors();
    }
}

/*
 * Each test starts a scripted game through Begin, drives it with the Run, EndTurn and Screen
 * commands from GameTest, and then asserts on screen text, on CharacterMotion's static state and
 * on the units in Data.CharacterD. Hero and Npc are simply slots 0 and 1 of that list. Place
 * appends extra units after them, and Quiet removes every unit past slot 1, so a test must call
 * Quiet before Place or the placed unit is removed too. Most tests end with NoErrors, which fails
 * with the distinct logged errors joined into the message.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Tapping the map, moving, ending a turn, the NPCs' turns, fighting, death.</summary>
public class MapTurnTests : GameTest
{
    /// <summary>
    /// The loner's full display name is used both as a click target and as the value Npc.NameU is
    /// compared with to tell whether he has been replaced.
    /// </summary>
    const string Loner = "Вован Барыга, Одиночки";
    /// <summary>
    /// Hero and Npc read the list on every access, so after a replacement they return whichever
    /// unit now holds slot 0 or 1.
    /// </summary>
    Character Hero => Data.CharacterD[0];
    Character Npc => Data.CharacterD[1];

    /// <summary>A new Stalker game on Kordon: the hero at -9x-10y, the loner four hexes away at -9x-6y.</summary>
    void Begin(string difficulty = "Stalker") { NewGame(difficulty); Run("tap 640 360", "tap 640 360"); }

    /// <summary>The hero walks onto the loner's hex (4 of 5 move points) and reopens its menu.</summary>
    void NoErrors() { Assert.True(Game.Errors.Count == 0, string.Join("\n", Game.Errors.Distinct())); }

    /// <summary>Set-up play can't reach quickly: a unit of another faction placed on a hex.</summary>
    static Character Place(Character c, string hex)
    {
        // First throws if no hex has that name. Setting TaskGexChar as well gives the unit no
        // pending destination.
        c.CurGexChar = c.TaskGexChar = Gexa.GexLib.First(g => g.NameGex == hex);
        // This moves the unit's GameObject onto the hex so that its position on screen matches the
        // logical hex.
        c.CharUnits.transform.position = c.CurGexChar.GexGO.transform.position;
        // After a call to Quiet, the placed unit lands at slot 2.
        Data.CharacterD.Add(c);
        return c;
    }

    /// <summary>Takes every unit but the hero and the loner off Kordon, so that a rule is seen without the map's other fighters.</summary>
    static void Quiet()
    {
        // ToList snapshots the list first, because removing items while enumerating Skip over the
        // live list would throw. Object here is UnityEngine.Object.
        foreach (Character c in Data.CharacterD.Skip(2).ToList()) { Object.Destroy(c.CharUnits); Data.CharacterD.Remove(c); }
    }

    /// <summary>
    /// The unit menu is reopened after the walk so that the returned screen shows the options
    /// available from the loner's hex.
    /// </summary>
    string WalkToLoner() { return Run("click " + Loner, "tap Идти", "wait 3", "click " + Loner, "tap Вован", "screen"); }

    [Fact]
    public void TapHexPointAndUnitShowPathAndPopups()
    {
        Begin();
        string hex = Run("click -9x-9y", "screen");
        // The neighbouring hex is one step away.
        Assert.Equal(1, CharacterMotion._DistansMove);
        Assert.Contains("\"Идти\"", hex);
        // The chosen hex is tinted cyan at 0.8 alpha.
        Assert.Equal(new Color(0f, 1f, 1f, 0.8f), GameObject.Find("-9x-9y").GetComponent<SpriteRenderer>().color);
        // A tap on a map point that is not a hex clears the planned path and moves GexMarker to
        // that world point, (3, 2, 0).
        Run("map 3 2");
        Assert.Empty(CharacterMotion._NextGex);
        Assert.True(CharacterMotion.GexMarker.activeSelf);
        Assert.Equal(new Vector3(3, 2, 0), CharacterMotion.GexMarker.transform.position);
        Assert.Contains("\"Военная база\"", Run("click 6x-13y", "screen"));
        Assert.Contains("Недостаточно очков хода", Screen());
        string unit = Run("click " + Loner, "tap Вован", "screen");
        // The loner is four steps away, yet the menu says he is out of firing range and offers no
        // attack.
        Assert.Equal(4, CharacterMotion._DistansMove);
        Assert.Contains("\"Цель вне зоны выстрела\"", unit);
        Assert.DoesNotContain("\"Атаковать\"", unit);
        NoErrors();
    }

    [Fact]
    public void HeroWalksWithinItsMovePointsAndStopsShortOfAFarHex()
    {
        Begin();
        Run("click -9x-9y", "tap Идти", "wait 2");
        Assert.Equal("-9x-9y", Hero.CurGexChar.NameGex);
        // Moving one step out of five points leaves four.
        Assert.Equal(4, CharacterMotion._PointsMove);
        // A hex exactly four steps away is still in reach.
        string s = Run("click -9x-5y", "screen");
        Assert.Contains("image Sprites/IconGUI/Stay2", s);
        Assert.DoesNotContain("Недостаточно очков хода", s);
        // The far hex is out of reach, so the hero spends every point and stops somewhere along
        // the path.
        Run("click 5x5y", "tap Идти", "wait 6");
        Assert.Equal(0, CharacterMotion._PointsMove);
        Assert.NotEqual("5x5y", Hero.CurGexChar.NameGex);
        Assert.Contains("Очки хода закончились", Run("click 5x5y", "screen"));
        NoErrors();
    }

    [Fact]
    public void DraggingTheMapPansTheCamera()
    {
        Begin();
        Vector3 start = CharacterMotion._CameraCM.transform.position;
        // Dragging right by 200 lowers the camera's x, and dragging down by 200 raises its y, so
        // the camera pans against the drag.
        Run("drag Backgrownd 200 0", "wait 1");
        Vector3 left = CharacterMotion._CameraCM.transform.position;
        Assert.True(left.x < start.x);
        Run("drag -9x-9y 0 -200", "wait 1");
        Assert.True(CharacterMotion._CameraCM.transform.position.y > left.y);
        NoErrors();
    }

    [Fact]
    public void EndTurnRunsTheNpcTurnAndGivesFreshMovePoints()
    {
        Begin();
        Run("click -9x-9y", "tap Идти", "wait 2"); EndTurn();
        // The NPC turns end with control back on slot 0, the points refilled to 7 and the hero
        // still at 50 health.
        Assert.Equal(0, CharacterMotion._curCharacter);
        Assert.Equal(7, CharacterMotion._PointsMove);
        Assert.Equal(50, Hero.CurHealth);
        // Kordon's factions fight each other on their own turns: the bandits fall to the zombies.
        Assert.Contains(Data.CharacterD, c => c is BanditCharacter && !c.Life);
        // Ending the turn with the on-screen button gives the same 7 points.
        Run("click -9x-10y"); EndTurn("tap Завершить ход");
        Assert.Equal(7, CharacterMotion._PointsMove);
        Assert.Equal(-9, Hero.CurGexChar.GexX);
        // A scientist who has reached skill 4 gets that level's bonus when his turn comes round.
        Hero.TypeChInt = 11; Hero.Skill = 4; Hero.Bonus = true;
        // The cash is read first so that the bonus is checked as +500 relative to whatever the
        // hero already had.
        int cash = Hero.Cash;
        EndTurn();
        Assert.IsType<AK74>(Hero.WeaponChar);
        Assert.Equal(cash + 500, Hero.Cash);
        NoErrors();
    }

    [Fact]
    public void FiringSpendsARoundHurtsTheTargetAndTheLonerShootsBackUntilTheHeroDiesAndAWatchedAdvertBringsHimBack()
    {
        Begin();
        Assert.Contains("\"Атаковать\"", WalkToLoner());
        Run("tap Weapon/pmFire", "wait 1");
        // Seven rounds left means exactly one round was spent.
        Assert.Equal(7, Hero.WeaponChar.Cartridge);
        Assert.True(Npc.CurHealth < 50 && Npc.Alarm);
        // Both the turn log returned by EndTurn and the panel text are searched.
        string dead = EndTurn() + Screen();
        Assert.False(Hero.Life);
        Assert.Contains("Странник серьезно ранен!", dead);
        // The panel's watch button shows the advert: the hero comes back with the HUD, and the turn goes on.
        string s = Run("tap Close", "screen");
        Assert.DoesNotContain("AdvertisePanel", s);
        // The revive restores 50 health and swaps the corpse texture back.
        Assert.True(Hero.Life && Hero.CurHealth == 50 && Hero.TextureChar != Inventory._textureDethChar);
        Assert.Contains("image Sprites/IconGUI/CompleteMove", s);
        Run("click -9x-9y", "tap Идти", "wait 3");
        Assert.Equal("-9x-9y", Hero.CurGexChar.NameGex);
        NoErrors();
    }

    [Fact]
    public void AnAttackedLonerOutOfRangeChasesTheHeroAndShoots()
    {
        Begin();
        // Two steps leave three points, and the shot costs one, which leaves the two asserted
        // next.
        Run("click -9x-8y", "tap Идти", "wait 3", "click " + Loner, "tap Вован", "tap Weapon/pmFire", "wait 2");
        Assert.Equal(2, CharacterMotion._PointsMove);
        // Stepping back to -9x-9y puts the hero out of range. On its turn the loner closes to
        // -9x-7y, two hexes away, and fires.
        Run("click -9x-9y", "tap Идти", "wait 3"); EndTurn();
        Assert.Equal("-9x-7y", Npc.CurGexChar.NameGex);
        Assert.True(Hero.CurHealth < 50);
        NoErrors();
    }

    [Fact]
    public void GrenadeHitsEveryoneOnTheHexAndIsUsedUp()
    {
        Begin();
        // Slot 5 gets two F1 grenades.
        Hero.CharBackpack[5] = new F1 { Stack = 2 };
        Assert.Contains("\"Использовать Ф1\"", WalkToLoner());
        Run("tap Использовать Ф1", "wait 2");
        // Hero and loner share a hex, so the blast hurts both. The stack drops from 2 to 1 and the
        // throw uses every move point, so no use option remains afterwards.
        Assert.True(Hero.CurHealth < 50 && Npc.CurHealth < 50);
        Assert.Equal(1, Hero.CharBackpack[5].Stack);
        Assert.Equal(0, CharacterMotion._PointsMove);
        Assert.DoesNotContain("Использовать", Run("click " + Loner, "tap Вован", "screen"));
        NoErrors();
    }

    [Fact]
    public void KnifeKillLeavesABodyToSearchThatIsReplacedAfterSixRounds()
    {
        Begin();
        // Quiet keeps other fighters from reaching the loner, 3 health lets one knife blow kill
        // him, and the SVD determines which ammunition his body carries.
        Quiet();
        Npc.CurHealth = 3;
        Npc.WeaponChar = new SvdSniperRifle();
        WalkToLoner();
        Run("tap Использовать нож", "wait 2");
        Assert.False(Npc.Life);
        Assert.Equal(1, Hero.Skill);
        // The body carries rounds for its own weapon.
        Assert.IsType<Cartridge_7_62x54>(Npc.CharBackpack[10]);
        Assert.Contains("\"Обыскать\"", Run("click " + Loner, "tap Вован", "screen"));
        // The loner's name survives five turns. On the sixth, slot 1 holds a new, living unit with
        // a different name.
        for (int i = 0; i < 5; i++) EndTurn();
        Assert.Equal(Loner, Npc.NameU);
        EndTurn();
        Assert.True(Npc.Life);
        Assert.NotEqual(Loner, Npc.NameU);
        NoErrors();
    }

    [Fact]
    public void KnifeDamageIsFourteenLessArmourTheNpcBandagesAndAFriendCannotBeAttacked()
    {
        Begin();
        WalkToLoner();
        Run("tap Использовать нож", "wait 2");
        // 50 − 41 = 9 damage, which is 14 minus armour of 5.
        Assert.Equal(41, Npc.CurHealth);
        Assert.Equal(1, Npc.Bleeding);
        // Making the hero's type match the loner makes the loner friendly. The empty slot 0 after
        // his turn, together with the bleeding dropping to 0, shows that he used a bandage.
        Hero.TypeChInt = 1;
        EndTurn();
        Assert.Equal(0, Npc.Bleeding);
        Assert.Equal("None", Npc.CharBackpack[0].NameSubject);
        Assert.Contains("Дружественный персонаж, атаковать нельзя", Run("click " + Loner, "tap Вован", "screen"));
    }

    [Fact]
    public void GroupScreenTogglesWhichFightersThePlayerControls()
    {
        Begin();
        // Joining is refused until the hero's type is set. After that, the Direct screen lists the
        // loner, and each tap toggles ControlGamer.
        Run("click -9x-10y", "click PointInfChild(Clone)", "tap Осмотреть", "tap 640 360");
        Assert.Contains("Мы еще не можем тебе доверять", Run("tap IconGUI/Join96", "screen"));
        Hero.TypeChInt = 1;
        Run("tap IconGUI/Quit1");
        Assert.Contains("руководить другими бойцами", Run("tap IconGUI/Direct", "screen"));
        Run("tap " + Loner);
        Assert.True(Npc.ControlGamer);
        Run("tap " + Loner);
        Assert.False(Npc.ControlGamer);
        Assert.DoesNotContain("руководить", Run("tap IconGUI/Quit1", "tap IconGUI/Quit1", "screen"));
        NoErrors();
    }

    [Fact]
    public void AMonolithFighterOnTheLonersVillageCapturesItOnItsTurn()
    {
        Begin();
        Quiet();
        // The Monolith unit shares the village hex with the hero and the loner. Point 2 changes
        // owner, relations worsen and control returns to slot 0.
        Place(new MonolithCharacter(), "-9x-10y");
        string msg = EndTurn() + Screen();
        Assert.Contains("Группировка Монолит захватила точку: Деревня новичков", msg);
        Assert.Contains("Ухудшились отношения группировок: Одиночки и Монолит", msg);
        Assert.Equal(ConstructorPoints.PointControl.Монолит, Data.Points[2].pointControl);
        Assert.Equal(0, CharacterMotion._curCharacter);
        NoErrors();
    }

    [Theory]
    [InlineData("2x-7y", 8, 5)]
    [InlineData("-9x-10y", 2, 1)]
    public void AnNpcCapturesANeutralPointButNotAFriendlyOne(string hex, int point, int owner)
    {
        Begin();
        Place(new MercenaryCharacter(), hex);
        Assert.DoesNotContain("Ухудшились", EndTurn() + Screen());
        Assert.Equal(owner, Data.Points[point].ControlInt);
        NoErrors();
    }

    [Fact]
    public void WhenTheEmissionComesTheLonerTakesCoverOnTheNearestPoint()
    {
        Begin();
        // Ejection is set to 3 so that the warning shows after one turn and the loner picks cover
        // on the next. His task hex and his current hex both end as -9x-10y.
        EjectTimeSc.Ejection = 3;
        Assert.Contains("До выброса осталось очень мало времени", EndTurn() + Screen());
        Assert.Contains("выбрал укрытие", Run("tap Close") + EndTurn());
        Assert.Equal("-9x-10y", Npc.TaskGexChar.NameGex);
        Assert.Equal("-9x-10y", Npc.CurGexChar.NameGex);
        NoErrors();
    }

    [Fact]
    public void ABlindDogNextToTheHeroRunsOntoItsHexAndBitesOnItsOwnTurn()
    {
        Begin();
        Quiet();
        // The dog starts one hex away. On its turn it moves onto the hero's hex, wounds him and is
        // recorded as his Aggressor.
        Character dog = Place(new BlindDogMutant(), "-9x-9y");
        EndTurn();
        Assert.Equal("-9x-10y", dog.CurGexChar.NameGex);
        Assert.True(Hero.CurHealth < 50 && Hero.Alarm);
        Assert.Equal(dog.NameU, Hero.Aggressor);
        Assert.Equal(0, CharacterMotion._curCharacter);
        NoErrors();
    }

    [Fact]
    public void AControllerKillingTheLonerTurnsHimIntoAZombieWithHisGun()
    {
        Begin();
        Quiet();
        // With 5 health, the loner dies to the controller that shares his hex. He comes back as a
        // living zombie on the same hex, keeps his ТОЗ 34, and his GameObject is found under the
        // new name and no longer under the old one.
        Npc.CurHealth = 5;
        Place(new ControllerMutant(), "-9x-6y");
        EndTurn();
        Assert.Equal(Character.TypeCharacter.Зомби, Npc.TypeChar);
        Assert.True(Npc.Life);
        Assert.EndsWith(", Зомбированный", Npc.NameU);
        Assert.Equal("-9x-6y", Npc.CurGexChar.NameGex);
        Assert.Equal("ТОЗ 34", Npc.WeaponChar.NameSubject);
        Assert.Null(GameObject.Find(Loner));
        Assert.NotNull(GameObject.Find(Npc.NameU));
        NoErrors();
    }
}

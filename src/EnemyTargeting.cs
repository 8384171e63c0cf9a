/*
 * Runs the turn of a computer-controlled character on a hex grid and provides the item, equipment,
 * targeting and path-highlighting actions that turn relies on. RunEnemyTurn is a coroutine that
 * can spend CharacterMotion._PointsMove on a reload. It then scans for hostile characters, keeps
 * the nearest one and measures a greedy hex path to it. Based on the result it hands control to a
 * CoroutinsAll coroutine that shoots, finishes the turn, starts a random event, highlights a path
 * or refreshes the inventory. While EjectTimeSc.Ejection lies in a set window and no point is
 * listed in Inventory._CurrentPoint, it instead picks the nearest point as a task hex and walks
 * toward it. Every method works on Data.CharacterD[CharacterMotion._curCharacter] and shares
 * static state with CharacterMotion and Inventory, so Start must have run before any of the static
 * lists are used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Start is the only instance method. All other members are static and read the acting character
/// through CharacterMotion._curCharacter, so they must be called while that index points at the
/// character meant to act.
/// </summary>
public class EnemyTargeting : MonoBehaviour {
    /// <summary>
    /// Holds the distances from the acting character to the entries of Enemys, in the order
    /// SelectNearestEnemy visits them. It is cleared at the start of each selection.
    /// </summary>
    public static List<float> SortingEnemys;
    /// <summary>
    /// Filled by ScanEnemies with living hostile characters. SelectNearestEnemy then cuts it down
    /// to the single nearest one, and that entry is what BuildPathsToEnemies measures.
    /// </summary>
    public static List<Character> Enemys;
    /// <summary>
    /// Enemies whose greedy path length is within weapon range, counting one extra hex with a
    /// sight. BuildPathsToEnemies rebuilds it, and RunEnemyTurn shoots whenever it is non-empty.
    /// </summary>
    public static List<Character> NearEnemysInRange;
    /// <summary>
    /// Enemies that lie beyond weapon range but within weapon range plus the remaining move points.
    /// In RunEnemyTurn these lead to FinishTurn rather than shooting.
    /// </summary>
    public static List<Character> FarEnemys;
    /// <summary>
    /// Start seeds this with an EmptyCharacter placeholder, and RunEnemyTurn resets it to a fresh
    /// one before searching for an aggressor. Code that reads its fields therefore gets a
    /// placeholder until a real target is assigned.
    /// </summary>
    public static Character _EnemyTarget;
    public static ItemData _CurSubject;
    public static ConstructorGex _PointFight;
    /// <summary>
    /// Set by SelectNearestEnemy. nearestN is the index of the winning distance, and that index is
    /// used to read Enemys.
    /// </summary>
    public static Character nearestChar;
    /// <summary>
    /// The hex the greedy walk in BuildPathsToEnemies is standing on during the current step.
    /// </summary>
    public static ConstructorGex _IICurGex;
    /// <summary>
    /// Path built by BuildPathsToEnemies. Its first entry is the enemy's hex, and its last entry is
    /// the step currently being improved. The list is cleared once per call, not once per enemy.
    /// </summary>
    public static List<ConstructorGex> _IINextGex;
    /// <summary>
    /// Scratch slots for the six neighbours checked in each walk step. Each index always holds the
    /// same direction offset for a given row parity.
    /// </summary>
    public static ConstructorGex[] IIGexNears = new ConstructorGex[6];
    public static int nearestN;
    public static GameObject _Fire;
    /// <summary>
    /// Number of steps the most recent walk took. BuildPathsToEnemies compares it against weapon
    /// range to sort an enemy into the near or far list.
    /// </summary>
    public static int _IIDistansMove = 0;

    /// <summary>
    /// Game object of the acting character's hex, cached by MoveToTaskGex. All of that method's
    /// distance comparisons measure toward it.
    /// </summary>
    static GameObject _CurGo_;
    /// <summary>
    /// The static lists are created here. Any static method that clears or adds to them would fail
    /// on a null list if it ran before this component's Start.
    /// </summary>
    private void Start() {
        SortingEnemys = new List<float>();
        Enemys = new List<Character>();
        NearEnemysInRange = new List<Character>();
        FarEnemys       = new List<Character>();
        _EnemyTarget    = new EmptyCharacter();
        _IICurGex       = new ConstructorGex();
        _IINextGex      = new List<ConstructorGex>();
        // GameObject.Find only locates an active object with exactly this name, and returns null
        // if none exists.
        _Fire           = GameObject.Find("Fire");
    } //Start

    /// <summary>
    /// The while loop repeats only through continue after a reload. Every other path yields one
    /// CoroutinsAll coroutine and then stops, so a call ends in a single hand-off after any number
    /// of reloads.
    /// </summary>
    public static IEnumerator RunEnemyTurn() {
        yield return new WaitForSeconds(0.005f); // задержка для того, чтоб были загружены параметры
        // A dead acting character takes no action. The matching else branch only refreshes the
        // inventory.
        if (Data.CharacterD[CharacterMotion._curCharacter].Life == true) {
            while (true) { //точка повтороного хода
            // This check runs at the top of every pass. A reload that spends the last move point
            // therefore ends the turn on the next pass.
            if(CharacterMotion._PointsMove <= 0) {
                yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory();
                yield break;
            }
        //РЕНТГЕН
        if (EjectTimeSc.Ejection <= 2 && EjectTimeSc.Ejection >= -1)//2 выброс
            {
                // CharacterMotion.UpdateCurrentUnits runs before Inventory._CurrentPoint is read.
                // The count of that list decides whether the character heads for cover or fights.
                CharacterMotion.UpdateCurrentUnits();
                // With no entries in Inventory._CurrentPoint, the character walks toward a point
                // instead of fighting. ChooseCover must run first, because MoveToTaskGex builds
                // its path to the TaskGexChar that ChooseCover has just set.
                if (Inventory._CurrentPoint.Count == 0) {
                    ChooseCover();
                    MoveToTaskGex();
                    // The wait shrinks as game speed grows. A GameSpeed of 2 waits 4 seconds, and
                    // a GameSpeed of 1 waits the full 8.
                    yield return new WaitForSeconds(8f / GameSettings.GameSpeed); //8 секунд
                    yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory();
                    yield break;
                } else {
                    if (CharacterMotion._PointsMove > 0) {
                        // An empty magazine is refilled for one move point, and the loop then
                        // restarts so points and ammunition are checked again. For example, 3
                        // points with Cartridge 0 becomes a full magazine and 2 points, and the
                        // next pass goes on to scanning.
                        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge == 0) {
                            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull;
                            CharacterMotion._PointsMove -= 1;
                            yield return new WaitForSeconds(0.4f);
                            continue;
                        } else {
                            if (CharacterMotion._PointsMove > 0) { //резерв
                                // The order matters. ScanEnemies fills Enemys and also clears both
                                // range lists, SelectNearestEnemy keeps one entry, and
                                // BuildPathsToEnemies sorts that one entry. If no enemy is found,
                                // the range lists stay empty.
                                ScanEnemies();
                                if (Enemys.Count > 0) { // уничтожить ближайшего врага
                                    EnemyTargeting.SelectNearestEnemy();
                                    BuildPathsToEnemies();
                                    Debug.Log("0082");
                                }
                            }
                            // Only the near list is tested in this branch. An enemy that is only
                            // in the far list therefore leads to the inventory refresh below, not
                            // to FinishTurn.
                            if (NearEnemysInRange.Count > 0) { //стрельба
                                Debug.Log("0087");
                                yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().EnemyTurn();
                                yield break;
                            }
                            yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory();
                            yield break;
                        }
                    } else {
                        yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory();
                        yield break;
                    }
                }
            } else { //не 2 выброс
                // Outside the window the same reload rule applies, but the points test and the
                // empty-magazine test are combined in one condition.
                if (0 < CharacterMotion._PointsMove && Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge == 0) {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull;
                    CharacterMotion._PointsMove -= 1;
                    yield return new WaitForSeconds(0.4f);
                    continue;
                } else {
                    if (CharacterMotion._PointsMove > 0) { //резерв
                        // This is the same scan, select and measure sequence as in the window
                        // branch, so the three lists below reflect the current positions.
                        ScanEnemies();
                        if (Enemys.Count > 0) { // уничтожить ближайшего врага
                            EnemyTargeting.SelectNearestEnemy();
                            BuildPathsToEnemies();
                        }
//СТРЕЛЬБА
                        if (NearEnemysInRange.Count > 0 && CharacterMotion._PointsMove > 0) {
                            yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().EnemyTurn();
                            yield break;
                        } else {
                            // There is no target within range, but the nearest enemy can be
                            // reached within range plus the remaining points, so the turn is
                            // finished.
                            if (NearEnemysInRange.Count == 0 && FarEnemys.Count > 0 && CharacterMotion._PointsMove > 0) { //ближайший враг уничтожен
                                yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().FinishTurn();
                                yield break;
                            } else {
                                // No enemy is near or far. The alarm flag then decides between a
                                // random event and pursuing the stored aggressor.
                                if (NearEnemysInRange.Count == 0 && FarEnemys.Count == 0 && CharacterMotion._PointsMove > 0) { //врагов не осталось
                                    if (Data.CharacterD[CharacterMotion._curCharacter].Alarm == false) {
                                        yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RandomEvent();
                                        yield break;
                                    } else {
                                        if (Data.CharacterD[CharacterMotion._curCharacter].Alarm == true) {
                                            // The target is reset to a placeholder before the
                                            // search. If no character's NameU equals the stored
                                            // Aggressor, the placeholder is what the checks below
                                            // see. Only the first match is used.
                                            _EnemyTarget = new EmptyCharacter();
                                            foreach (Character CaU in Data.CharacterD) {
                                                if (CaU.NameU == Data.CharacterD[CharacterMotion._curCharacter].Aggressor) {
                                                    _EnemyTarget = CaU;
                                                    break;
                                                }
                                            }
                                            // An empty target name clears the alarm and falls back
                                            // to a random event, so the alarm does not stay raised
                                            // without an aggressor.
                                            if (_EnemyTarget.NameCharac == string.Empty) {
                                                Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
                                                Debug.Log("126 ii ");
                                                yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RandomEvent();
                                                yield break;
                                            }
                                            // A living aggressor hands over to HighlightPath. A
                                            // dead one clears the alarm and leads to a random
                                            // event.
                                            if (_EnemyTarget.Life == true) {
                                                yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().HighlightPath();
                                                yield break;
                                            }
                                            if (_EnemyTarget.Life == false) {
                                                Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
                                                Debug.Log("138 ii ");
                                                yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RandomEvent();
                                                yield break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
//КОНЕЦ
                        if (CharacterMotion._PointsMove <= 0) {
                            yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory();
                            yield break;
                        }
                    }
                }
            }
            yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory();
            yield break;
            }
        } else {
            yield return GameObject.Find("Data").GetComponent<CoroutinsAll>().RefreshInventory();
            yield break;
        }
    } //ИИ ход
/// <summary>
/// //выбор ПЕРСОНАЖа - цели.
/// </summary>
    public static void SelectTargetInRange() {
        // Picks the near enemy with the lowest SuitChar.Protection. Because the comparison is a
        // strict less-than, the earliest entry wins ties; protections 5, 2, 2 select the second
        // entry. Index 0 is read before the loop, so NearEnemysInRange must not be empty.
        _EnemyTarget = NearEnemysInRange[0];
        foreach (Character Pr in NearEnemysInRange) {
            if (Pr.SuitChar.Protection < _EnemyTarget.SuitChar.Protection) _EnemyTarget = Pr;
        }
        // Both Inventory lists are rebuilt from scratch for the target's hex. Entries from an
        // earlier selection never remain.
        Inventory._CurrentCharUnit.Clear();
        Inventory._CurrentPoint.Clear();
        // The _Turget marker moves onto the target's hex object.
        CharacterMotion._Turget.transform.position = _EnemyTarget.CurGexChar.GexGO.transform.position;
        // Collects the index of every character on the target's hex, including the target itself.
        // Hexes are matched by reference.
        for (int i = 0; i < Data.CharacterD.Count; i++) {
            if (Data.CharacterD[i].CurGexChar == _EnemyTarget.CurGexChar) Inventory._CurrentCharUnit.Add(i);
        }
        // Finds the target's own index by matching unit object names, then stores its position
        // inside _CurrentCharUnit in _curNumb. If characters 3, 5 and 8 share the hex and the
        // target is 5, _currentCharacterNumber becomes 5 and _curNumb becomes 1.
        for (int j = 0; j < Data.CharacterD.Count; j++) {
            if (Data.CharacterD[j].CharUnits.name == _EnemyTarget.CharUnits.name) {
                Inventory._currentCharacterNumber = j;
                for (int k = 0; k < Inventory._CurrentCharUnit.Count; k++) {
                    if (Inventory._CurrentCharUnit[k] == Inventory._currentCharacterNumber) Inventory._curNumb = k;
                }
            }
        }
        // Lists every point that lies on the target's hex after the characters.
        for (int o = 0; o < Data.Points.Count; o++) {
            if (Data.Points[o].curGexPoint == _EnemyTarget.CurGexChar) Inventory._CurrentPoint.Add(o);
        }
        // The curtain gets one _posY8 row for each listed character and point. Two characters and
        // one point with a _posY8 of 40 give a height of 120.
        Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8);
    } //проверка ближнего врага по протекции
    /// <summary>
    /// Works like SelectTargetInRange over FarEnemys, with a guard against an empty list. When the
    /// list is empty, only the resize at the end runs, sized from whatever the Inventory lists
    /// still hold.
    /// </summary>
    public static void SelectFarTarget() {
        if (FarEnemys.Count > 0) {
            // The lowest protection wins, and the earliest entry wins ties, just as in the
            // near-target selection.
            _EnemyTarget = FarEnemys[0];
            for (int i = 0; i < FarEnemys.Count; i++) {
                if (FarEnemys[i].SuitChar.Protection < _EnemyTarget.SuitChar.Protection) _EnemyTarget = FarEnemys[i];
            }
            Inventory._CurrentCharUnit.Clear();
            Inventory._CurrentPoint.Clear();
            // Unlike SelectTargetInRange, the marker is placed on the unit object found by name
            // rather than on the hex object.
            CharacterMotion._Turget.transform.position = GameObject.Find(_EnemyTarget.CharUnits.name).transform.position;
            for (int j = 0; j < Data.CharacterD.Count; j++) {
                if (Data.CharacterD[j].CurGexChar == _EnemyTarget.CurGexChar) Inventory._CurrentCharUnit.Add(j);
            }
            // Sets _currentCharacterNumber to the target's index and _curNumb to its position
            // within the characters listed for that hex.
            for (int k = 0; k < Data.CharacterD.Count; k++) {
                if (Data.CharacterD[k].CharUnits.name == _EnemyTarget.CharUnits.name) {
                    Inventory._currentCharacterNumber = k;
                    for (int o = 0; o < Inventory._CurrentCharUnit.Count; o++) {
                        if (Inventory._CurrentCharUnit[o] == Inventory._currentCharacterNumber) Inventory._curNumb = o;
                    }
                }
            }
            for (int y = 0; y < Data.Points.Count; y++) {
                if (Data.Points[y].curGexPoint == _EnemyTarget.CurGexChar) Inventory._CurrentPoint.Add(y);
            }
        }
        Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8);
    } //цель дальняя

    /// <summary>
    /// All three lists are emptied first. Near and far results left from a previous character or
    /// scan therefore cannot carry over.
    /// </summary>
    public static void ScanEnemies() {
        NearEnemysInRange.Clear();
        FarEnemys.Clear(); ;
        Enemys.Clear(); ;
        foreach (Character Pr in Data.CharacterD) {
            // Hostility comes from GameSettings.Matrix, indexed by the acting character's type and
            // then the other character's type, and a cell value of 0 makes the other character a
            // target. Dead characters and characters without a unit object are skipped.
            if (Pr.CharUnits != null && Pr.Life == true && GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Pr.TypeChInt] == 0) Enemys.Add(Pr); //выбор целей.
        }
    } //выбор цели
    /// <summary>
    /// //выбор ПЕРСОНАЖа - ближайшего врага
    /// </summary>
    public static void SelectNearestEnemy() {
        // The starting value of 30 acts as a cap, so only distances below 30 world units can be
        // chosen. Distances 12, 7.5 and 31 lower the cap to 12 and then 7.5, giving nearestN 1; 31
        // is never below the cap.
        float _D1 = 30f;
        SortingEnemys.Clear();
        nearestChar = new EmptyCharacter();
        foreach (Character Ej in Enemys) {
            // If either unit object is null, no distance is recorded for that enemy and the names
            // are only logged.
            if (Ej.CharUnits != null && Data.CharacterD[CharacterMotion._curCharacter].CharUnits != null) {
                SortingEnemys.Add(Vector3.Distance(Ej.CharUnits.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position));
            } else {
                Debug.Log(Ej.NameU + " " + Data.CharacterD[CharacterMotion._curCharacter].NameU);
            }
        }   //записали  дистанции кратчайшего расстояния до Персонажей   
        for (int i = 0; i < SortingEnemys.Count; i++) {
            if (SortingEnemys[i] < _D1) {
                _D1 = SortingEnemys[i];
                nearestN = i;
            }
        }
        // Enemys collapses to the chosen character. The following BuildPathsToEnemies call then
        // walks to that one enemy only.
        if (Enemys[nearestN] != null) {
            nearestChar = Enemys[nearestN];
            Enemys.Clear();
            Enemys.Add(nearestChar);
        }
    } //объявление цели ближнего  врага
    /// <summary>
    /// //жадный алгорит. М поиска пути к ближайшему персонажу
    /// </summary>
    public static void BuildPathsToEnemies() {
        // Both range lists and the shared path are cleared here. Each enemy's classification comes
        // only from this call.
        NearEnemysInRange.Clear();
        FarEnemys.Clear(); ;
        _IINextGex.Clear();
        foreach (Character Pr in Enemys) {
            // The step count restarts for each enemy. The path list is not reset, so each enemy's
            // walk appends after the previous one.
            _IIDistansMove = 0;
            // The walk starts from the enemy's hex, whose entry is the slot the first step
            // improves.
            _IINextGex.Add(Pr.CurGexChar);
            _IICurGex = Pr.CurGexChar;
            // An enemy on the acting character's own hex gets no walk. The check after the walk
            // handles that case.
            if (_IICurGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar) {
                while (true) {
                    // The step counter is increased before the neighbour search. An enemy on an
                    // adjacent hex therefore ends with a count of 1, and one two hexes away ends
                    // with 2.
                    _IIDistansMove += 1;
                    // Neighbour coordinates depend on row parity. For an even row at X 4, Y 2, the
                    // names checked are 4x3y, 3x2y, 4x1y, 5x3y, 5x2y and 5x1y. Names are built as
                    // X followed by "x" then Y followed by "y", and GexLib is searched for the
                    // matching NameGex.
                    if (_IICurGex.GexY % 2 == 0) {
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == _IICurGex.GexX + "x" + (_IICurGex.GexY + 1) + "y") {
                                IIGexNears[0] = GG;
                                // A neighbour replaces the last path entry only if it is strictly
                                // closer in world space to the acting character's hex. Each later
                                // direction compares against the best so far, so the closest of
                                // the six is kept. The break ends the library scan once a
                                // neighbour is taken.
                                if (Vector3.Distance(IIGexNears[0].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[0];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == _IICurGex.GexX - 1 + "x" + _IICurGex.GexY + "y") {
                                IIGexNears[1] = GG;
                                if (Vector3.Distance(IIGexNears[1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[1];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == _IICurGex.GexX + "x" + (_IICurGex.GexY - 1) + "y") {
                                IIGexNears[2] = GG;
                                if (Vector3.Distance(IIGexNears[2].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[2];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX + 1) + "x" + (_IICurGex.GexY + 1) + "y") {
                                IIGexNears[3] = GG;
                                if (Vector3.Distance(IIGexNears[3].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[3];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX + 1) + "x" + (_IICurGex.GexY) + "y") {
                                IIGexNears[4] = GG;
                                if (Vector3.Distance(IIGexNears[4].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[4];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX + 1) + "x" + (_IICurGex.GexY - 1) + "y") {
                                IIGexNears[5] = GG;
                                if (Vector3.Distance(IIGexNears[5].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[5];
                                    break;
                                }
                            }
                        }
                    } else {
                        // Odd rows shift the diagonal neighbours one column left. For X 4, Y 3,
                        // the names are 3x4y, 3x3y, 3x2y, 4x4y, 5x3y and 4x2y.
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX - 1) + "x" + (_IICurGex.GexY + 1) + "y") {
                                IIGexNears[0] = GG;
                                if (Vector3.Distance(IIGexNears[0].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[0];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX - 1) + "x" + (_IICurGex.GexY) + "y") {
                                IIGexNears[1] = GG;
                                if (Vector3.Distance(IIGexNears[1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[1];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX - 1) + "x" + (_IICurGex.GexY - 1) + "y") {
                                IIGexNears[2] = GG;
                                if (Vector3.Distance(IIGexNears[2].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[2];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX) + "x" + (_IICurGex.GexY + 1) + "y") {
                                IIGexNears[3] = GG;
                                if (Vector3.Distance(IIGexNears[3].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[3];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX + 1) + "x" + (_IICurGex.GexY) + "y") {
                                IIGexNears[4] = GG;
                                if (Vector3.Distance(IIGexNears[4].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[4];
                                    break;
                                }
                            }
                        }
                        foreach (ConstructorGex GG in Gexa.GexLib) {
                            if (GG.NameGex == (_IICurGex.GexX) + "x" + (_IICurGex.GexY - 1) + "y") {
                                IIGexNears[5] = GG;
                                if (Vector3.Distance(IIGexNears[5].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                                    < Vector3.Distance(_IINextGex[_IINextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                                    _IINextGex[_IINextGex.Count - 1] = IIGexNears[5];
                                    break;
                                }
                            }
                        }
                    }
                    // The walk ends when the best step is the acting character's hex. Hexes are
                    // compared by name here, not by reference.
                    if (_IINextGex[_IINextGex.Count - 1].NameGex == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex) break;
                    // Otherwise the walk moves to the chosen hex. A copy of it is appended as the
                    // new last entry, which the next iteration tries to improve.
                    _IICurGex = _IINextGex[_IINextGex.Count - 1];
                    _IINextGex.Add(_IINextGex[_IINextGex.Count - 1]);
                }
                // Effective range is the weapon's Range, plus one hex when a sight is installed.
                int range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SightInstallation) range++;
                // With Range 3, a sight and 2 move points, the effective range is 4. A path of 4
                // steps goes to the near list, 5 or 6 steps go to the far list, and 7 steps go to
                // neither.
                if (_IIDistansMove <= range) {
                    NearEnemysInRange.Add(Pr);
                    continue;
                }
                if (_IIDistansMove > range && _IIDistansMove <= range + CharacterMotion._PointsMove) {
                    FarEnemys.Add(Pr);
                    continue;
                }
            }
            // This catches an enemy on the acting character's own hex, which skipped the walk
            // above and is treated as within range.
            if (_IICurGex == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar) {
                NearEnemysInRange.Add(Pr);
            }
        }
    } // объявление целей в радиусе до  следующего хода
    public static void ApplySubjectEffects() {
        // Every stat of Inventory._currentSubject is added to the acting character, and only while
        // that character is alive. Both XrayNegatife and XRaySanitation feed DiseaseXRay.
        if (Data.CharacterD[CharacterMotion._curCharacter].Life) {
            Data.CharacterD[CharacterMotion._curCharacter].Bleeding += Inventory._currentSubject.Bleeding;
            Data.CharacterD[CharacterMotion._curCharacter].CurHealth += Inventory._currentSubject.Sanitation;
            Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay += Inventory._currentSubject.XrayNegatife;
            Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay += Inventory._currentSubject.XRaySanitation;
            Data.CharacterD[CharacterMotion._curCharacter].Satiety += Inventory._currentSubject.Hunger;
            Data.CharacterD[CharacterMotion._curCharacter].Thirst += Inventory._currentSubject.Thirst;
            Data.CharacterD[CharacterMotion._curCharacter].PritectionEjectEffect += Inventory._currentSubject.ProtectionFromEject;
            Data.CharacterD[CharacterMotion._curCharacter].PSIprotection += Inventory._currentSubject.PsiProtection;
            // Doping adds move points to the turn already in progress. For this reason the AI's
            // item use can extend its own actions.
            CharacterMotion._PointsMove += Inventory._currentSubject.Doping;
            Inventory.SoundMenu.clip = Inventory._currentSubject.AudioFire;
            Inventory.SoundMenu.Play();
            // After use, _currentSubject becomes an EmptySlotItem. A later call made without
            // picking a new item applies that empty item's values.
            Inventory._currentSubject = new EmptySlotItem();
            Inventory.UpdateSurvivalIcons();
            // The health bar is the unit's first child. At CurHealth 60 its x offset is (0.6 -
            // 0.5) / 2 = 0.05 and its width scale is 0.6, so the bar stays anchored as it shrinks.
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100f - 0.5f) / 2f, 0.5f);
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100f, 0.3f);
        }
    }
    public static void UseBandage() {
        // Only the first 20 backpack slots are searched, so CharBackpack must hold at least 20
        // entries. The first slot whose name matches is used, and a single unit is consumed per
        // call.
        for (int i = 0; i < 20; i++) {
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "Бинт") {
                // The item is stored in _currentSubject before its slot may be replaced.
                // ApplySubjectEffects therefore still reads the real item's values even when the
                // last one is used up.
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > 1) {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack -= 1;
                } else {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
                }
                ApplySubjectEffects();
                break;
            }
        }
    } //проверка бинта
    public static void UseMedkit() {
        for (int i = 0; i < 20; i++) {
            // Any of the three listed names matches. The first such slot in backpack order is
            // used, whichever kind it is.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "Аптечка" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "Аптечка армейская" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "Аптечка научная") {
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > 1) {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack -= 1;
                } else {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
                }
                ApplySubjectEffects();
                break;
            }
        }
    } //проверка аптечки
    public static void UseAntiRadiation() {
        for (int i = 0; i < 20; i++) {
            // The same consume-one-then-apply sequence as UseBandage, matched against a single
            // item name.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "Антирадиационные препараты") {
                Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack > 1) {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack -= 1;
                } else {
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
                }
                ApplySubjectEffects();
                break;
            }
        }
    } //антирад
    public static void ReloadWeapon() {
        // The reload costs a move point whenever any remain, whether or not the magazine is
        // already full. It also plays the weapon's reload sound on the unit.
        if (CharacterMotion._PointsMove > 0) {
            CharacterMotion._PointsMove -= 1;
            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull;
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioReload;
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
        }
    } //перезарядка
    public static void UpgradeWeapon() {
        for (int i = 0; i < 20; i++) {
            // The first backpack weapon costing more than the equipped one is taken, which is not
            // necessarily the most expensive one. Cost is the only measure of a better weapon.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ItemData.TypeSubject.Weapon && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].CostSubject > Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject) //проверка на лучшее оружием
            {
                // The equipped weapon's cost is credited to Cash, and the weapon is then replaced
                // rather than moved into the backpack.
                Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CostSubject;
                // The cast requires Weapon-typed backpack items to be ConstructorWeapon instances.
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = (ConstructorWeapon)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioReload;
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                break;
            }
        }
    } // оружие
    public static void UpgradeSuit() {
        for (int i = 0; i < 20; i++) {
            // A suit is better when its Protection is higher. The cash credited for the old suit,
            // however, is its CostSubject.
            if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ItemData.TypeSubject.Suit && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Protection > Data.CharacterD[CharacterMotion._curCharacter].SuitChar.Protection) {
                Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].SuitChar.CostSubject;
                Data.CharacterD[CharacterMotion._curCharacter].SuitChar = (ArmorItem)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.AudioSlot;
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                break;
            }
        }
    } // броня
    public static void EquipArtefact() {
        // Characters of type Снорк never equip artefacts, and the suit must offer at least one
        // artefact container.
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChar != Character.TypeCharacter.Снорк && Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer > 0) {
            for (int i = 0; i < 20; i++) {
                // Only container 0 is ever filled, and only while its NameSubject is "None". Once
                // one artefact is equipped, later calls find no free slot.
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ItemData.TypeSubject.Artefact && Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].NameSubject == "None") {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].CostSubject;
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0] = (ArtefactBase)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].AudioSlot;
                    Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                    break;
                }
            }
        }
    } //артефакт
    public static void UpgradeDetector() {
        // Characters without a detector never upgrade. Backpack slots that are null are skipped
        // before their type is read.
        if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar != null) {
            for (int i = 0; i < 20; i++) {
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] != null && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ItemData.TypeSubject.Detector && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].CostSubject > Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.CostSubject) //проверка на детектор
                {
                    Data.CharacterD[CharacterMotion._curCharacter].Cash += Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.CostSubject;
                    // The backpack item is assigned without a cast, and no sound plays, unlike the
                    // weapon and suit swaps.
                    Data.CharacterD[CharacterMotion._curCharacter].DetectorChar = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i];
                    Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i] = new EmptySlotItem();
                    break;
                }
            }
        }
    } //детектор
/// <summary>
/// ищи место в безопасности
/// </summary>
    public static void MoveToTaskGex() {
        // Nothing happens when the character already stands on its task hex. In that case the turn
        // state and highlights are left unchanged.
        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar) {
            CharacterMotion._DistansMove = 0;
            // The previous path's hexes are found by name and reset to the dim colour before the
            // new path replaces them.
            if (CharacterMotion._NextGex.Count > 0) {
                foreach (ConstructorGex Gg in CharacterMotion._NextGex)
                    GameObject.Find(Gg.NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.25f);
                CharacterMotion._NextGex.Clear();
            }
            // The task hex is added twice. The first entry marks where the path ends, and the
            // second is the slot the first walk step improves.
            CharacterMotion._NextGex.Add(Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar);
            CharacterMotion._NextGex.Add(Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar);
            CharacterMotion._CurGex = Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar;
            // GexLib is indexed by the hex ID here, so the hex with ID n must sit at position n in
            // that library.
            _CurGo_ = Gexa.GexLib[Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID].GexGO;
            // The greedy walk runs backward from the task hex toward the character's hex, using
            // the same row-parity neighbour offsets as BuildPathsToEnemies.
            while (true) {
                if (CharacterMotion._CurGex.GexY % 2 == 0) {
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                            CharacterMotion.GexNears[0] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                            }
                            // This break sits outside the distance test. Each direction's library
                            // scan stops at the first name match, whether or not that neighbour
                            // was taken.
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == CharacterMotion._CurGex.GexX - 1 + "x" + CharacterMotion._CurGex.GexY + "y") {
                            CharacterMotion.GexNears[1] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                            CharacterMotion.GexNears[2] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                            CharacterMotion.GexNears[3] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + CharacterMotion._CurGex.GexY + "y") {
                            CharacterMotion.GexNears[4] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                            CharacterMotion.GexNears[5] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                            }
                            break;
                        }
                    }
                } else {
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                            CharacterMotion.GexNears[0] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + CharacterMotion._CurGex.GexY + "y") {
                            CharacterMotion.GexNears[1] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                            CharacterMotion.GexNears[2] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                            CharacterMotion.GexNears[3] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + CharacterMotion._CurGex.GexY + "y") {
                            CharacterMotion.GexNears[4] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                            }
                            break;
                        }
                    }
                    foreach (ConstructorGex GG in Gexa.GexLib) {
                        if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                            CharacterMotion.GexNears[5] = GG;
                            if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, _CurGo_.transform.position)
                                < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, _CurGo_.transform.position)) {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                            }
                            break;
                        }
                    }
                }
                // The walk ends when the chosen step is the character's own hex. At that point the
                // list runs from the task hex to the character's hex.
                if (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex) break;
                CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
                CharacterMotion._NextGex.Add(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
                // _DistansMove counts the steps that did not reach the character. The arriving
                // step is not counted.
                CharacterMotion._DistansMove += 1;
            }
            // The whole path is first lit cyan. The loop below then dims the part that cannot be
            // reached this turn.
            foreach (ConstructorGex Gg in CharacterMotion._NextGex)
                Gg.GexGO.GetComponent<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);
            if (CharacterMotion._NextGex.Count > 0) { //затирка
                // Entries from index 0 up to Count - 1 - PointsMove are dimmed. With 7 entries and
                // 3 points, indexes 0 to 2 are dimmed, which leaves the three reachable hexes and
                // the character's own hex lit.
                for (int i = 0; i < CharacterMotion._NextGex.Count - 1 - CharacterMotion._PointsMove; i++) {
                    GameObject.Find(CharacterMotion._NextGex[i].NameGex).GetComponent<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f);
                }
            }
            // Both Inventory lists are emptied, so the curtain resize that follows sets a height
            // of 0.
            Inventory._CurrentCharUnit.Clear();
            Inventory._CurrentPoint.Clear();
            Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8);
            // With points left, _GGActive is set for the movement step. With none left, the turn
            // is ended through the Inventory component on the Data object.
            if (CharacterMotion._PointsMove > 0)
                Inventory._GGActive = true;
            else {
                Debug.Log("критичное завершение хода");
                GameObject.Find("Data").GetComponent<Inventory>().EndTurn();
            }
        }
    } //ищи место в безопасности
/// <summary>
/// //двигай в сторону персонажа - цели
/// </summary>
    public static void MoveToEnemyTarget() {
    // Builds a path from _EnemyTarget's hex back to the acting character, then trims the end near
    // the target so the character stops within weapon range.
    CharacterMotion._DistansMove = 0;
    if (CharacterMotion._NextGex.Count > 0) {
        foreach (ConstructorGex GG in CharacterMotion._NextGex) GG.GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.25f);
        CharacterMotion._NextGex.Clear();
    }
    // As in MoveToTaskGex, the start hex is added twice. One entry anchors the path at the target,
    // and the other is the slot the walk improves.
    CharacterMotion._NextGex.Add(_EnemyTarget.CurGexChar);
    CharacterMotion._NextGex.Add(_EnemyTarget.CurGexChar);
    CharacterMotion._CurGex = _EnemyTarget.CurGexChar;
    while (true) {
    if (CharacterMotion._CurGex.GexY % 2 == 0) {
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                CharacterMotion.GexNears[0] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                    // Here the break sits inside the distance test. A direction's library scan
                    // continues past a name match that is not closer, unlike in MoveToTaskGex.
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == CharacterMotion._CurGex.GexX - 1 + "x" + CharacterMotion._CurGex.GexY + "y") {
                CharacterMotion.GexNears[1] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                CharacterMotion.GexNears[2] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                CharacterMotion.GexNears[3] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + CharacterMotion._CurGex.GexY + "y") {
                CharacterMotion.GexNears[4] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                CharacterMotion.GexNears[5] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                    break;
                }
            }
        }
    } else {
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                CharacterMotion.GexNears[0] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + CharacterMotion._CurGex.GexY + "y") {
                CharacterMotion.GexNears[1] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                CharacterMotion.GexNears[2] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y") {
                CharacterMotion.GexNears[3] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + CharacterMotion._CurGex.GexY + "y") {
                CharacterMotion.GexNears[4] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                    break;
                }
            }
        }
        foreach (ConstructorGex GG in Gexa.GexLib) {
            if (GG.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y") {
                CharacterMotion.GexNears[5] = GG;
                if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)
                    < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position)) {
                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                    break;
                }
            }
        }
    }
    // Arrival is detected by comparing the hex reference, not the name. The step counter below
    // then counts only the steps that did not arrive.
    if (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar) break;
    CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
    CharacterMotion._NextGex.Add(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
    CharacterMotion._DistansMove += 1;
    }
    // The arriving step is added here, so _DistansMove counts every step from the target to the
    // character.
    CharacterMotion._DistansMove += 1;
    // Removes as many entries from the target end as the weapon's Range, without the sight bonus.
    // A 6-entry path with Range 2 keeps 4 entries, and what was index 2 becomes the new first
    // entry.
    for (int i = 0; i < Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range; i++) {
        if (CharacterMotion._NextGex.Count > 0) { CharacterMotion._NextGex.Remove(CharacterMotion._NextGex[0]); }
    }
    // The marker goes to the hex nearest the target that is still on the path. If trimming removed
    // everything, it goes to the character's own unit.
    if (CharacterMotion._NextGex.Count > 0) {
        CharacterMotion._Turget.transform.position = CharacterMotion._NextGex[0].GexGO.transform.position;
    } else {
        CharacterMotion._Turget.transform.position = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position;
    }
    foreach (ConstructorGex GG in CharacterMotion._NextGex) GG.GexGO.GetComponent<SpriteRenderer>().color = new Color(0, 1, 1, 0.8f);
    // _StateCharacter is true only when the full path length is strictly less than the remaining
    // move points. Five steps with five points gives false.
    if (CharacterMotion._DistansMove < CharacterMotion._PointsMove) Inventory._StateCharacter = true; else Inventory._StateCharacter = false;
    Inventory._CurrentCharUnit.Clear();
    Inventory._CurrentPoint.Clear();
    Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (Inventory._CurrentCharUnit.Count + Inventory._CurrentPoint.Count) * Inventory._posY8);
    // Unlike MoveToTaskGex, movement is enabled here even when no move points remain.
    Inventory._GGActive = true;
    } //двигай в сторону цели
/// <summary>
/// выбор ближайшего укрытия
/// </summary>
    public static void ChooseCover() {
        // The starting limit of 20000 means that with no points, or only points farther than that,
        // the current TaskGexChar stays as the task hex.
        float minDistance = 20000f;
        ConstructorGex cover = Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar;
        foreach (ConstructorPoints point in Data.Points) {
            // Distance is measured from the unit's world position to each point's hex object. The
            // nearest point wins, and the earliest wins ties.
            if (Vector3.Distance(point.curGexPoint.GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position) < minDistance) {
                cover = point.curGexPoint;
                minDistance = Vector3.Distance(point.curGexPoint.GexGO.transform.position, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position);
            }
        }
        // The chosen hex becomes the task hex that MoveToTaskGex later walks toward.
        Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = cover;
        Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].NameU + " выбрал укрытие");
    } //выбор укрытия
}

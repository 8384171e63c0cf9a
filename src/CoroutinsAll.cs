/*
 * Runs one action of the character at CharacterMotion._curCharacter (the actor) as chained Unity
 * coroutines: pick a target, measure the hex distance to it with CalculatePath, fire with a
 * temporary close-range weapon or the equipped one, apply damage, wear and bleeding to the
 * character at Inventory._currentCharacterNumber (the victim), and settle a kill through
 * HandleDeath. After a shot, and at the end of FinishTurn and HighlightPath, the code yields into
 * EnemyTargeting.RunEnemyTurn while CharacterMotion._PointsMove is above zero, and otherwise
 * yields RefreshInventory, which calls Inventory.EndTurn. All state is static and shared:
 * Data.CharacterD, EnemyTargeting._EnemyTarget, the move points, _DistansMove and the _NextGex
 * path list. Target selection has to run before CalculatePath, because CalculatePath reads the
 * target's hex. Most waits are divided by GameSettings.GameSpeed, so doubling the speed halves
 * them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The instance methods are coroutines and must run through StartCoroutine on an active object, or
/// be yielded from one, because RandomEvent and DelayedRefresh call StartCoroutine on this
/// component. CalculatePath and HandleDeath are static and run synchronously inside the caller.
/// </summary>
public class CoroutinsAll : MonoBehaviour
{
    // Завершение хода
    public IEnumerator RefreshInventory()
    {
        // Старт
        yield return new WaitForSeconds(0.001f);
        // After a one-millisecond wait, finds the scene object named "Data" and calls EndTurn on
        // its Inventory component. The other coroutines yield this one as a nested coroutine, so
        // the turn hand-off completes before the caller finishes.
        GameObject.Find("Data").GetComponent<Inventory>().EndTurn();
    }
    // Случайное движение к цели задания или передача хода
    public IEnumerator RandomEvent()
    {
        // Старт
        yield return new WaitForSeconds(0.001f);
        // Random.Range with int arguments excludes the upper bound, so CharMove is 0, 1 or 2, and
        // the move branch is taken one time in three.
        int CharMove = Random.Range(0, 3);
        if (CharMove == 1)
        {
            EnemyTargeting.MoveToTaskGex();
            // StartCoroutine runs DelayedRefresh on its own, so RandomEvent ends at once while the
            // move plays out, and the hand-off arrives 10 / GameSpeed seconds later. The else
            // branch yields RefreshInventory directly and hands the turn off after only the short
            // start wait.
            StartCoroutine(DelayedRefresh());
        }
        else yield return RefreshInventory();
    }
    // Передача хода после задержки
    public IEnumerator DelayedRefresh()
    {
        // Старт
        yield return new WaitForSeconds(10f / GameSettings.GameSpeed);
        // The wait above gives the move time to play: at GameSpeed 2 it lasts 5 seconds.
        // RefreshInventory is then started as a separate coroutine rather than yielded.
        StartCoroutine(RefreshInventory());
    }
    /// <summary>
    /// Plays one of the actor's attack voice lines after a delay tied to its weapon's fire rate.
    /// EnemyTurn yields this coroutine, so the shot does not start until the clip has begun.
    /// </summary>
    public IEnumerator PlayAttackVoice()
    {
        // The delay equals three shots' worth of RateOfFire: RateOfFire 0.2 gives 0.6 seconds at
        // GameSpeed 1 and 0.3 seconds at GameSpeed 2.
        yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / GameSettings.GameSpeed * 3);

        // The clip goes to the shared Inventory.SoundEffect source, not to the character's own
        // unit, which is why EnemyTurn skips the voice while that source is playing. The index is
        // drawn with Random.Range over NPSattackVoice, and EnemyTurn only calls this when that
        // list is not empty.
        Inventory.SoundEffect.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].NPSattackVoice[Random.Range(0, Data.CharacterD[CharacterMotion._curCharacter].NPSattackVoice.Count - 1)];
        Inventory.SoundEffect.GetComponent<AudioSource>().Play();
    }

    // Старт совершения действия ботом относительно выстрела
    public IEnumerator EnemyTurn()
    {
        // Старт
        yield return new WaitForSeconds(0.001f);

        // Clears the actor's Alarm at the start of each shooting action. A hit below sets the
        // victim's Alarm and Aggressor, so within this class the flag is raised by being shot and
        // lowered when the character next acts.
        Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
        // Проверка нахождения цели в области поражения
        EnemyTargeting.SelectTargetInRange();
        // Проверка на голосовые атаки
        int randomInt = UnityEngine.Random.Range(0, 3);
        // The voice plays only on a one-in-three roll (randomInt 0 out of 0, 1, 2), only when the
        // shared sound source is idle, only when neither the actor nor the victim has TypeChInt 9
        // or 10, and only when the actor has at least one voice clip.
        if (randomInt == 0 && !Inventory.SoundEffect.GetComponent<AudioSource>().isPlaying && 
            Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 9 && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 10 &&
            Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt != 9 && Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt != 10 && 
            Data.CharacterD[CharacterMotion._curCharacter].NPSattackVoice.Count > 0) 
        {
            // Воспроизведение звука
            yield return PlayAttackVoice();
        }
        // Расчет пути до цели
        CalculatePath();




        #region ВыстрелВБлиж
        // Close-range case: the target is fewer hexes away than the equipped weapon's MinRange.
        // With MinRange 2, a target on a neighbouring hex gives distance 1 and takes this branch;
        // at distance 2 the ranged block below is used instead.
        if (CharacterMotion._DistansMove < Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
        {
            Debug.Log("CharacterMotion._DistansMove < minRange///" + CharacterMotion._DistansMove);
            // The equipped weapon is parked in backpack slot 19 and a new default WeaponItem takes
            // its place. Each exit from this block moves slot 19 back into WeaponChar and leaves
            // an EmptySlotItem in the slot.
            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[19] = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar;
            // From here until the restore, WeaponChar is the new WeaponItem, so its AudioFire,
            // Cartridge, Damage, UpGrade, State and Wear drive the shot instead of the parked
            // weapon's values.
            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = new WeaponItem();

            // The fire sound plays on the actor's own unit AudioSource, unlike the voice lines,
            // which use the shared Inventory.SoundEffect.
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
            // A fixed pause of 0.6 / GameSpeed for the shot sound, which is 0.3 seconds at
            // GameSpeed 2.
            yield return new WaitForSeconds(0.6f / GameSettings.GameSpeed);

            // The move point is spent before the cartridge check, so an attempt with an empty
            // temporary weapon still costs one point.
            CharacterMotion._PointsMove--;
            /// Выстрел
            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge > 0)
            {
                // A single shot uses one cartridge, and the clamp keeps Cartridge from going below
                // zero.
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge--;
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                // The LineRenderer on EnemyTargeting._Fire draws the shot from the actor's unit to
                // the target's unit, which is found in the scene by its CharUnits name. After the
                // flash, both ends move to the camera position, which collapses the line.
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(0, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position);
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(1, GameObject.Find(EnemyTargeting._EnemyTarget.CharUnits.name).transform.position);

                // Tints the target's hex red at 0.8 alpha as the hit flash. The later reset to
                // (0.45, 0.45, 0.25, 0.25) uses the same neutral tint that HighlightPath paints on
                // path hexes.
                GameObject.Find(EnemyTargeting._EnemyTarget.CurGexChar.NameGex).GetComponent<SpriteRenderer>().color = new Color(1, 0, 0, 0.8f);
                // The victim is marked alarmed and is given the actor's NameU as its Aggressor.
                Data.CharacterD[Inventory._currentCharacterNumber].Alarm = true;
                Data.CharacterD[Inventory._currentCharacterNumber].Aggressor = Data.CharacterD[CharacterMotion._curCharacter].NameU;

                // The armour total is the suit's Protection plus the Protection of all four
                // artifact containers. Example: suit Protection 900 and 25 in each container give
                // 1000.
                Inventory._CurProtectoinSuit = Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.Protection + Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[0].Protection +
                    Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[1].Protection + Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[2].Protection +
                    Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[3].Protection;
                // The suit's UpGrade is added on both of these lines, so suit UpGrade 5 raises the
                // total by 10.
                Inventory._CurProtectoinSuit += Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.UpGrade;
                Inventory._CurProtectoinSuit += Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.UpGrade;

                // The armour is then scaled by suit condition as total / 1000 × State. The total
                // of 1000 above with State 50 gives 50, and a suit with State 0 gives no armour at
                // all.
                Inventory._CurProtectoinSuit = (Inventory._CurProtectoinSuit / 1000) * Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State;

                // Raw damage is the weapon's Damage minus the armour: Damage 70 against armour 50
                // leaves 20.
                Inventory._CurDamage = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage - Inventory._CurProtectoinSuit;
                // Only a player-controlled victim has its damage divided by SaveLoad.Difficulty,
                // so Difficulty 2 turns 20 into 10. The weapon's UpGrade is added after the
                // division and is not scaled by it.
                if (Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer) Inventory._CurDamage /= SaveLoad.Difficulty;
                Inventory._CurDamage += Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.UpGrade;
                // When the actor's TypeChar is Контролер, three further amounts are subtracted:
                // the victim's PSIprotection, the suit's PsiProtection, and the PsiProtection of
                // each of the four containers. The ranged block has no such step.
                if (Data.CharacterD[CharacterMotion._curCharacter].TypeChar == Character.TypeCharacter.Контролер) Inventory._CurDamage -= Data.CharacterD[Inventory._currentCharacterNumber].PSIprotection;
                if (Data.CharacterD[CharacterMotion._curCharacter].TypeChar == Character.TypeCharacter.Контролер) Inventory._CurDamage -= Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.PsiProtection;
                if (Data.CharacterD[CharacterMotion._curCharacter].TypeChar == Character.TypeCharacter.Контролер)
                    for (int a = 0; a < 4; a++)
                        Inventory._CurDamage -= Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[a].PsiProtection;
                // However high the armour, a shot that lands deals at least 1 damage.
                if (Inventory._CurDamage < 1) Inventory._CurDamage = 1;

                // Applies the damage. Bleeding then rises by Random.Range(0, 2), which is 0 or 1
                // with even odds.
                Data.CharacterD[Inventory._currentCharacterNumber].CurHealth -= Inventory._CurDamage;
                Data.CharacterD[Inventory._currentCharacterNumber].Bleeding += Random.Range(0, 2);

                // Suit wear is a tenth of the damage: 20 damage takes 2 from the suit's State, or
                // 4 when SingModification is set. The actor's weapon separately loses its own Wear
                // value per shot, regardless of the damage dealt.
                Inventory._CurDamageForSuit = (Inventory._CurDamage / 10);
                Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State -= Inventory._CurDamageForSuit;
                if (Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.SingModification) Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State -= Inventory._CurDamageForSuit;
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State -= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Wear;
                // Health bar on the unit's first child: the width is CurHealth / 100 and the x
                // offset is (CurHealth / 100 − 0.5) / 2. At CurHealth 60 the width is 0.6 and the
                // offset 0.05; at 100 they are 1 and 0. HandleDeath sets the width to 0 when it
                // marks the victim dead.
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3(((float)Data.CharacterD[Inventory._currentCharacterNumber].CurHealth / 100 - 0.5f) / 2, 0.5f);
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale = new Vector3((float)Data.CharacterD[Inventory._currentCharacterNumber].CurHealth / 100, 0.3f);
                // Проверка на смерть
                HandleDeath();
                // Обновление после гибели бота
                if (!Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer && !Data.CharacterD[Inventory._currentCharacterNumber].Life) InventoryRefresher.PrepareLootFromEquipment();

                // This pause is not divided by GameSpeed, so the red hex and the shot line stay
                // visible for 0.16 seconds at any game speed.
                yield return new WaitForSeconds(0.16f);

                // Finds the hex object to reset by its NameGex through a scene search. The ranged
                // block resets the same hex through CurGexChar.GexGO instead.
                GameObject.Find(EnemyTargeting._EnemyTarget.CurGexChar.NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.25f);
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position);
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);

                // The death check, living counts and task triggers run after the hit, because a
                // death or zombification may have changed them.
                Inventory.CheckCharacterDeaths();
                Inventory.CountLivingCharactersByType();
                Methods.ProcessTaskTriggers();
                // Puts the parked weapon back in hand and empties slot 19 before the continuation,
                // so RunEnemyTurn or EndTurn sees the original weapon.
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[19];
                Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[19] = new EmptySlotItem();
                if (CharacterMotion._PointsMove > 0) // Продолжается ход 
                    yield return EnemyTargeting.RunEnemyTurn();
                else if (CharacterMotion._PointsMove <= 0) // Если закончились очки ход передается 
                    yield return RefreshInventory();
                // yield break skips the ranged block below, which would otherwise test the
                // restored weapon's MinRange again.
                yield break;
            }
            // Reached only when the temporary weapon had no cartridge. The swap is undone without
            // a shot, and the move point spent above stays spent.
            Data.CharacterD[CharacterMotion._curCharacter].WeaponChar = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[19];
            Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[19] = new EmptySlotItem();

        }
        #endregion



        // Ranged case: the target is at least MinRange hexes away, so with MinRange 2 any target 2
        // or more hexes away is shot with the equipped weapon itself.
        if (CharacterMotion._DistansMove >= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
        {
            // An automatic weapon plays its fire sound three times, waiting RateOfFire / GameSpeed
            // after each play, to match the three cartridges taken below. RateOfFire 0.3 at
            // GameSpeed 1.5 waits 0.2 seconds each time, 0.6 in all.
            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / GameSettings.GameSpeed);
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / GameSettings.GameSpeed);
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                yield return new WaitForSeconds(Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.RateOfFire / GameSettings.GameSpeed);
            }
            // A single-shot weapon plays its sound once and waits the fixed 0.6 / GameSpeed, as in
            // the close-range block.
            if (!Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AudioFire;
                Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                yield return new WaitForSeconds(0.6f / GameSettings.GameSpeed);
            }
            // The point is spent even when the magazine is empty. In that case no damage is dealt
            // and the code goes straight to the continuation check.
            CharacterMotion._PointsMove--;
            /// Выстрел
            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge > 0)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.AutomaticFire)
                {
                    // A burst takes three cartridges but needs only one to fire. With 2 left, the
                    // count would reach −1 and is clamped to 0, and the burst still deals the same
                    // damage as a single shot.
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge -= 3;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                }
                else
                {
                    Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge--;
                    if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge < 1) Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge = 0;
                }
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(0, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position);
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(1, GameObject.Find(EnemyTargeting._EnemyTarget.CharUnits.name).transform.position);

                // Same hit sequence as the close-range block: red hex, victim alarmed and told the
                // shooter's name, armour from the suit and containers scaled by suit State.
                GameObject.Find(EnemyTargeting._EnemyTarget.CurGexChar.NameGex).GetComponent<SpriteRenderer>().color = new Color(1, 0, 0, 0.8f);
                Data.CharacterD[Inventory._currentCharacterNumber].Alarm = true;
                Data.CharacterD[Inventory._currentCharacterNumber].Aggressor = Data.CharacterD[CharacterMotion._curCharacter].NameU;

                Inventory._CurProtectoinSuit = Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.Protection + Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[0].Protection +
                    Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[1].Protection + Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[2].Protection +
                    Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[3].Protection;
                Inventory._CurProtectoinSuit += Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.UpGrade;
                Inventory._CurProtectoinSuit += Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.UpGrade;

                Inventory._CurProtectoinSuit = (Inventory._CurProtectoinSuit / 1000) * Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State;

                // Unlike the close-range branch, there is no Контролер psi reduction here. Only
                // armour, Difficulty and the weapon's UpGrade shape ranged damage.
                Inventory._CurDamage = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Damage - Inventory._CurProtectoinSuit;
                if (Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer) Inventory._CurDamage /= SaveLoad.Difficulty;
                Inventory._CurDamage += Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.UpGrade;

                // The same floor of 1 damage per landed shot applies, whether burst or single.
                if (Inventory._CurDamage < 1) Inventory._CurDamage = 1;

                Data.CharacterD[Inventory._currentCharacterNumber].CurHealth -= Inventory._CurDamage;
                Data.CharacterD[Inventory._currentCharacterNumber].Bleeding += Random.Range(0, 2);

                Inventory._CurDamageForSuit = (Inventory._CurDamage / 10);
                Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State -= Inventory._CurDamageForSuit;
                if (Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.SingModification) Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State -= Inventory._CurDamageForSuit;
                Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.State -= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Wear;
                // Same health-bar formula as above: CurHealth 40 gives a width of 0.4 and an
                // offset of −0.05.
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3(((float)Data.CharacterD[Inventory._currentCharacterNumber].CurHealth / 100 - 0.5f) / 2, 0.5f);
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale = new Vector3((float)Data.CharacterD[Inventory._currentCharacterNumber].CurHealth / 100, 0.3f);
                // Проверка на смерть
                HandleDeath();
                // Обновление после гибели бота
                if (!Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer && !Data.CharacterD[Inventory._currentCharacterNumber].Life) InventoryRefresher.PrepareLootFromEquipment();

                // Unscaled 0.16-second flash, as in the close-range block.
                yield return new WaitForSeconds(0.16f);

                // Resets the hex through the target's stored GexGO reference rather than a scene
                // search by name.
                EnemyTargeting._EnemyTarget.CurGexChar.GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.25f);
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position);
                EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);

                // These run only when a cartridge was fired; with an empty magazine the death
                // checks and task triggers are skipped.
                Inventory.CheckCharacterDeaths();
                Inventory.CountLivingCharactersByType();
                Methods.ProcessTaskTriggers();
            }
            // Same continuation rule as above, with or without a cartridge to fire: the bot acts
            // again while points remain, otherwise the turn passes.
            if (CharacterMotion._PointsMove > 0) // Продолжается ход 
                yield return EnemyTargeting.RunEnemyTurn();
            else if (CharacterMotion._PointsMove <= 0) // Если закончились очки ход передается 
                yield return RefreshInventory();
        }
    }

    // Старт совершения действия ботом относительно на дальность
    public IEnumerator FinishTurn()
    {
        // Старт
        yield return new WaitForSeconds(0.001f);
        // Movement action: clears the actor's Alarm, chooses a far target and starts moving toward
        // it, without any shot.
        Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
        // Выбор дальней цели
        EnemyTargeting.SelectFarTarget();
        // Движение к цели
        EnemyTargeting.MoveToEnemyTarget();
        // A fixed time for the move to play out, 9 / GameSpeed seconds (4.5 at GameSpeed 2),
        // before the points are checked. This coroutine does not change _PointsMove itself.
        yield return new WaitForSeconds(9f / GameSettings.GameSpeed);

        if (CharacterMotion._PointsMove > 0) // Продолжается ход 
            yield return EnemyTargeting.RunEnemyTurn();
        else if (CharacterMotion._PointsMove <= 0) // Если закончились очки ход передается 
            yield return RefreshInventory();
    }
    /// <summary>
    /// Starts movement toward the current target and repaints every hex in CharacterMotion._NextGex
    /// with the neutral tint. It then waits for the move, clears Inventory._GGActive, calls
    /// CharacterMotion.UpdateCurrentUnits and clears the actor's Alarm before the usual
    /// continue-or-end check.
    /// </summary>
    public IEnumerator HighlightPath()
    {
        // Старт
        yield return new WaitForSeconds(0.001f);
        EnemyTargeting.MoveToEnemyTarget();
        // Each path hex is looked up by NameGex with GameObject.Find, one scene search per list
        // entry.
        foreach (ConstructorGex NameGex in CharacterMotion._NextGex) GameObject.Find(NameGex.NameGex).GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0.25f);
        // Waits 10 / GameSpeed seconds, the same move time that DelayedRefresh allows.
        yield return new WaitForSeconds(10f / GameSettings.GameSpeed);
        Inventory._GGActive = false;
        CharacterMotion.UpdateCurrentUnits();
        // Here Alarm is cleared after the move, whereas EnemyTurn and FinishTurn clear it before
        // acting.
        Data.CharacterD[CharacterMotion._curCharacter].Alarm = false;
        if (CharacterMotion._PointsMove > 0) // Продолжается ход 
            yield return EnemyTargeting.RunEnemyTurn();
        else if (CharacterMotion._PointsMove <= 0) // Если закончились очки ход передается 
            yield return RefreshInventory();
    }

    // Пукнкты передвижения
    public static void CalculatePath()
    {
        // Measures the hex-step distance from the actor to EnemyTargeting._EnemyTarget into
        // _DistansMove. It walks back from the target's hex, each step moving to whichever
        // neighbour lies nearest the actor's hex in world space, until it reaches that hex. When
        // both stand on the same hex, the if below is skipped and the distance stays 0, which is
        // below any positive MinRange, so EnemyTurn takes the close-range branch.
        CharacterMotion._DistansMove = 0;
        // Если цель стоит не на той же клетке
        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID != EnemyTargeting._EnemyTarget.CurGexChar.ID)
        {
            // Первоначальная отметка целевого гекса
            CharacterMotion._NextGex.Add(EnemyTargeting._EnemyTarget.CurGexChar);
            // Добавляем для просчета  
            CharacterMotion._NextGex.Add(EnemyTargeting._EnemyTarget.CurGexChar);
            // Перемена активного гекса
            CharacterMotion._CurGex = EnemyTargeting._EnemyTarget.CurGexChar;

            // Старт просчета пути 
            while (true)
            {
                // The target's hex is appended twice above. The first copy stays as the start of
                // the path, and the last entry is the working slot that each pass overwrites with
                // the best neighbour. Neighbour names follow the GexX + "x" + GexY + "y" pattern,
                // and the offsets depend on row parity. An even GexY row takes its upper and lower
                // neighbours at X and X+1, an odd row at X−1 and X, and both test X−1 and X+1 on
                // the same row.
                if (CharacterMotion._CurGex.GexY % 2 == 0)
                {
                    // Сверху
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            // Each neighbour is found by a linear scan of Gexa.GexLib comparing
                            // names. If no entry matches, for example at the map edge, that
                            // direction is skipped and its GexNears slot keeps its earlier value.
                            CharacterMotion.GexNears[0] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                // A candidate replaces the working slot only if it is strictly
                                // closer to the actor's hex than the current holder. After the six
                                // checks, the slot therefore holds the nearest of the current hex
                                // and its neighbours, and on a tie the earlier direction wins.
                                // break only leaves this scan of GexLib, not the while loop.
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                                break;
                            }
                        }
                    // Слева
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + CharacterMotion._CurGex.GexY + "y")
                        {
                            CharacterMotion.GexNears[1] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                                break;
                            }
                        }
                    // Снизу
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[2] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                                break;
                            }
                        }
                    // Сверху справа
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex ==
                            (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            CharacterMotion.GexNears[3] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                                break;
                            }
                        }
                    // Справа
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                        {
                            CharacterMotion.GexNears[4] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                                break;
                            }
                        }
                    // Снизу-Справа
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex ==
                            (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[5] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                                break;
                            }
                        }
                }
                else
                {
                    // Сверху - слева
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex ==
                            (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            // Odd rows use the same closeness test and replacement; only the
                            // neighbour coordinates differ.
                            CharacterMotion.GexNears[0] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                                break;
                            }
                        }
                    // Слева
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + CharacterMotion._CurGex.GexY + "y")
                        {
                            CharacterMotion.GexNears[1] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                                break;
                            }
                        }
                    // Снизу - Слева
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex ==
                            (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[2] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                                break;
                            }
                        }
                    // Сверху - справа
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            CharacterMotion.GexNears[3] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                                break;
                            }
                        }
                    // Справа
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                        {
                            CharacterMotion.GexNears[4] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                                break;
                            }
                        }
                    // Снизу
                    foreach (ConstructorGex ConstructorGexes in Gexa.GexLib)
                        if (ConstructorGexes.NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[5] = ConstructorGexes;
                            // Проверка на отдаленость
                            if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position) <
                                Vector3.Distance(
                                    CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position,
                                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                                break;
                            }
                        }
                }

                // Если не нашли итерации то возвращаемся
                if (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] !=
                    Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
                {
                    // Перемена активного гекса
                    CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
                    // Если просчитчик пошел дальше
                    CharacterMotion._NextGex.Add(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
                    // Not yet at the actor: the chosen neighbour becomes the current hex, a copy
                    // of it is appended as the next working slot, and one step is counted.
                    // Example: with one hex N between them, the list grows from [T, T] to [T, N,
                    // N] with distance 1. The next pass then overwrites the last slot with the
                    // actor's hex and finishes at distance 2.
                    CharacterMotion._DistansMove++;
                    // Запустить вновь, по сути меняем количество просчетов  
                    continue;
                }
                // The final step onto the actor's hex is counted here, so a neighbouring target
                // comes out at distance 1. The loop ends only by reaching that hex.
                CharacterMotion._DistansMove++;
                break;
            }
        }
    }
    // Проверка смерти и условий поведения далее
    public static void HandleDeath()
    {
        // Если Здоровья уже мало
        if (Data.CharacterD[Inventory._currentCharacterNumber].CurHealth <= 0)
        {
            // Звук смерти
            Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().clip = Data
                .CharacterD[Inventory._currentCharacterNumber].AudioDeath;
            // The death sound plays on the victim's own unit. In the zombie branch that object is
            // destroyed further down, after the new unit has started its own sound.
            Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().Play();

            // Заполнение рюкзака персонажа
            Methods.StockCharacterBackpack();
            // The actor gains one Skill point and the Bonus flag for each kill. A Контролер kill
            // of a character other than index 0 or a unit named "Хищник" adds a second Skill point
            // below.
            Data.CharacterD[CharacterMotion._curCharacter].Skill++;
            Data.CharacterD[CharacterMotion._curCharacter].Bonus = true;

            // Cмерть ели не игрок и не хищник 
            if (Inventory._currentCharacterNumber != 0 &&
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name != "Хищник")
            {
                // Если не контроллер заразит
                if (Data.CharacterD[CharacterMotion._curCharacter].TypeChar != Character.TypeCharacter.Контролер)
                {
                    // When the killer is not a Контролер, the victim simply dies: Life becomes
                    // false, the unit takes the shared death texture and sprite, it is drawn at
                    // sortingOrder 5, and its health-bar width is set to 0.
                    Data.CharacterD[Inventory._currentCharacterNumber].Life = false;
                    Data.CharacterD[Inventory._currentCharacterNumber].TextureChar = Inventory
                        ._textureDethChar;
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sprite =
                        Inventory._spriteDethChar;
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5;
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale =
                        new Vector3(0, 0.3f);
                }
                else
                {
                    // Следующие перемены заменяют оригинальную запись
                    Data.CharacterD[CharacterMotion._curCharacter].Skill++;
                    // Each zombification lowers SaveLoad.Difficulty by 0.0002. Difficulty divides
                    // damage to player-controlled victims, so it falling from 1 to 0.9998 makes
                    // those hits very slightly larger.
                    SaveLoad.Difficulty -= 0.0002f;
                    // D keeps the old Character object so that its gear, position and hexes can be
                    // copied after its array slot is replaced.
                    Character D = Data.CharacterD[Inventory._currentCharacterNumber];
                    // From this line on, Data.CharacterD at the victim's index is the new
                    // ZombieMutant, including the CharUnits object that is renamed, moved and
                    // given audio below. Its NameU is a random NameCharLib entry followed by ",
                    // Зомбированный".
                    Data.CharacterD[Inventory._currentCharacterNumber] = new ZombieMutant();
                    // Меняем Имя
                    Data.CharacterD[Inventory._currentCharacterNumber].NameU =
                        NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] +
                        ", Зомбированный";
                    // Меняем Имя Префаба
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name = Data
                        .CharacterD[Inventory._currentCharacterNumber].NameU;
                    // Заменяем оружие
                    Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar = D.WeaponChar;
                    // Заменяем артефакты
                    for (int z = 0; z <= 3; z++) Data.CharacterD[Inventory._currentCharacterNumber].ArtContainers[z] = D.ArtContainers[z];
                    // Заменяем рюкзак
                    for (int w = 0; w <= 19; w++) Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[w] = D.CharBackpack[w];
                    // Переносим на место
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.position =
                        D.CharUnits.transform.position;
                    // Переносим на первоначальный гекс
                    Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar = D.CurGexChar;
                    // Переносим на первоначальный задачу
                    Data.CharacterD[Inventory._currentCharacterNumber].TaskGexChar = D.TaskGexChar;
                    // Living counts and task triggers are refreshed at once, because a character
                    // has just changed type; EnemyTurn refreshes them again after the flash.
                    Inventory.CountLivingCharactersByType();
                    // Проверка триггеров заданий
                    Methods.ProcessTaskTriggers();
                    // The new unit's AudioSource takes its volume and mute state from the
                    // PlayerPrefs keys "Volume" and "Mute". bool.Parse throws a FormatException if
                    // the stored "Mute" string is not a boolean word.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
                    // A random StepZomby clip plays as the zombie's first sound.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().clip = NameCharacter.StepZomby[Random.Range(0, NameCharacter.StepZomby.Length - 1)];
                    Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().Play();
                    // The old unit object is destroyed last, after everything needed from D has
                    // been copied.
                    Destroy(D.CharUnits);
                }
            }
            // Если ты хищник или игрок
            else
            {
                // Index 0 and a unit named "Хищник" never become zombies; they get the same death
                // marking as above whatever the killer's type.
                Data.CharacterD[Inventory._currentCharacterNumber].Life = false;
                Data.CharacterD[Inventory._currentCharacterNumber].TextureChar = Inventory
                    ._textureDethChar;
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sprite =
                    Inventory._spriteDethChar;
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5;
                Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale =
                    new Vector3(0, 0.3f);
                // When index 0 dies, the target hex tint and the shot line are cleared at once,
                // CharacterMotion._curCharacter is set to 0, and CancelMoveAndStop is called on
                // the Inventory of the "Data" object. Any code after this call that indexes by
                // _curCharacter sees entry 0.
                if (Inventory._currentCharacterNumber == 0)
                {
                    EnemyTargeting._EnemyTarget.CurGexChar.GexGO.GetComponent<SpriteRenderer>().color =
                        new Color(0.45f, 0.45f, 0.25f, 0.25f);
                    EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position);
                    EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);
                    CharacterMotion._curCharacter = 0;
                    GameObject.Find("Data").GetComponent<Inventory>().CancelMoveAndStop();
                }
                // A player-controlled "Хищник" gets the same clean-up, except that _curCharacter
                // becomes its own index rather than 0, and that index is logged.
                if (Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name == "Хищник" &&
                    Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer)
                {
                    EnemyTargeting._EnemyTarget.CurGexChar.GexGO.GetComponent<SpriteRenderer>().color =
                        new Color(0.45f, 0.45f, 0.25f, 0.25f);
                    EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position);
                    EnemyTargeting._Fire.GetComponent<LineRenderer>().SetPosition(1, CharacterMotion._CameraCM.transform.position);
                    CharacterMotion._curCharacter = Inventory._currentCharacterNumber;
                    Debug.Log("Хищник " + CharacterMotion._curCharacter);
                    GameObject.Find("Data").GetComponent<Inventory>().CancelMoveAndStop();
                }
            }
        }
    }
}

/*
 * Advances the acting character, Data.CharacterD[CharacterMotion._curCharacter], by one turn:
 * weight and move points, autosave, radiation from points and artifact slots, hunger and thirst,
 * ejection damage, healing and bleeding, then death and the health bar. Once the stats settle,
 * UpdateCharacter rebuilds the shared lists of characters and points on the character's hex and
 * recomputes _Range and the fire button. For a character not under player control, it then picks a
 * task hex or captures a point. RefreshIconCoroutines lets that character use EnemyTargeting's
 * equipment and healing steps, then starts RunEnemyTurn as a coroutine on this component, which
 * CancelRoutines can stop. Every step reads and writes static state on Data, CharacterMotion and
 * EnemyTargeting, so the order of the steps decides which values later steps see.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
    /// <summary>
    /// Works only on the character at CharacterMotion._curCharacter, so that index must be set
    /// before the call. Stat changes come first, because the death check further down needs the
    /// final CurHealth of this turn.
    /// </summary>
    public void UpdateCharacter()
    {


        _GGActive = false;
        CalculateCurrentWeight();
        UpdateWeightClass();
        // Move points start from the weight-based value and are only lowered afterwards by hunger
        // and thirst.
        CharacterMotion._PointsMove = _CalcWeigh;
        if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && Data.CharacterD[CharacterMotion._curCharacter].Life)
        {
            // The counter is not reset in this method, so the save runs only on the call that
            // brings it to exactly 7.
            AutoSavePeriod++;
            if (AutoSavePeriod == 7)
            {
                SaveLoad.SaveGame("AutoSave", false);
                Debug.Log("SaveLoad.SaveInJSON(''AutoSave'')");
            }

        }

        // Only the first point on the character's hex with XRay above zero counts, because of the
        // break. Example: XRay 10 against suit protection 4 adds 6; against protection 12 it adds
        // 0, since the result is floored at zero.
        foreach (ConstructorPoints P in Data.Points)
        {
            if (P.curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && P.XRay > 0)
            {
                int combXRay = 0;
                combXRay += P.XRay;
                combXRay -= Data.CharacterD[CharacterMotion._curCharacter].SuitChar.XRayProtection;
                if (combXRay<0)
                {
                    combXRay = 0;
                }
                Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay += combXRay;
                break;
            }

        }

        // _HungerBool is cleared for every character, but _ThirstIconBool is cleared only further
        // down, when Thirst is 30 or more. A non-player character therefore keeps whatever thirst
        // flag it already had.
        _HungerBool = false;
        if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
        {
            Data.CharacterD[CharacterMotion._curCharacter].Satiety--;
            // Random.Range with int arguments excludes the upper bound, so thirst drops by 0 or 1
            // while satiety always drops by 1.
            Data.CharacterD[CharacterMotion._curCharacter].Thirst -= Random.Range(0,2);
            Data.CharacterD[CharacterMotion._curCharacter].PSIprotection--;
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 30)
            {
                _HungerBool = false;

            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Thirst >= 30)
            {
                _ThirstIconBool = false;

            }
            // The hunger and thirst bands are disjoint, so each stat triggers at most one of the
            // 20–29, 10–19 and below-10 branches. The <= 0 check can add to the below-10 branch.
            // Example: Satiety 15 and Thirst 8 with 5 move points costs 1 + 2 = 3 health; the
            // points drop to 4, then are capped at 2.
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 30 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 20)
            {
                _HungerBool = true;
                _HungerIcon = (Texture2D)Resources.Load("Sprites/IconGUI/HungerGreen64");
                MessagePanel("Персонаж испытывает голод");

            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Thirst < 30 && Data.CharacterD[CharacterMotion._curCharacter].Thirst >= 20)
            {
                _ThirstIconBool = true;
                _ThirstIcon = (Texture2D)Resources.Load("Sprites/IconGUI/ThirstG64");
                MessagePanel("Персонаж испытывает жажду");
            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 20 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 10)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth--;
                if (CharacterMotion._PointsMove > 2)
                {
                    CharacterMotion._PointsMove--;
                }
                _HungerBool = true;
                _HungerIcon = (Texture2D)Resources.Load("Sprites/IconGUI/HungerYellow64");
                MessagePanel("Персонаж испытывает голод");

            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Thirst < 20 && Data.CharacterD[CharacterMotion._curCharacter].Thirst >= 10)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth--;
                if (CharacterMotion._PointsMove > 2)
                {
                    CharacterMotion._PointsMove--;
                }
                _ThirstIconBool = true;
                _ThirstIcon = (Texture2D)Resources.Load("Sprites/IconGUI/ThirstY64");
                MessagePanel("Персонаж испытывает жажду");
            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 10)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= 2;
                if (CharacterMotion._PointsMove > 2)
                {
                    CharacterMotion._PointsMove = 2;
                }
                _HungerBool = true;
                _HungerIcon = (Texture2D)Resources.Load("Sprites/IconGUI/HungerRed64");
                MessagePanel("Персонаж испытывает голод");
            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Thirst < 10)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= 2;
                if (CharacterMotion._PointsMove > 2)
                {
                    CharacterMotion._PointsMove = 2;
                }
                _ThirstIconBool = true;
                _ThirstIcon = (Texture2D)Resources.Load("Sprites/IconGUI/ThirstR64");
                MessagePanel("Персонаж испытывает жажду");
            }
            // At zero or below, health is set straight to 0 rather than reduced, so the death
            // branch further down fires this turn.
            if (Data.CharacterD[CharacterMotion._curCharacter].Satiety <= 0)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth = 0;
                _HungerBool = true;
                _HungerIcon = (Texture2D)Resources.Load("Sprites/IconGUI/HungerRed64");
            }
            if (Data.CharacterD[CharacterMotion._curCharacter].Thirst <= 0)
            {
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth = 0;
                _ThirstIconBool = true;
                _ThirstIcon = (Texture2D)Resources.Load("Sprites/IconGUI/ThirstR64");
            }
        }
        // Characters of this type heal 6 each turn while alive. This comes before radiation and
        // bleeding are subtracted.
        if (Data.CharacterD[CharacterMotion._curCharacter].TypeChar == Character.TypeCharacter.Кровосос && Data.CharacterD[CharacterMotion._curCharacter].Life)
        {
            Data.CharacterD[CharacterMotion._curCharacter].CurHealth += 6;
        }

        if (Data.CharacterD[CharacterMotion._curCharacter].Life)
        {
            // The net radiation for this turn starts as the negative of the suit's protection.
            // Each of the four artifact slots then adds or removes from it, and only a positive
            // total is applied. ArtContainers must hold at least four entries.
            int combXRay = 0;
            combXRay -= Data.CharacterD[CharacterMotion._curCharacter].SuitChar.XRayProtection;

            for (int i = 0; i < 4; i++)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {
                    combXRay += Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].XrayNegatife;
                }
                // A filled slot whose index is at or beyond the suit's ArtContainer count adds 5
                // more radiation. Example: suit protection 2, suit ArtContainer 2, and an item
                // with XrayNegatife 4 in slot 3 give -2 + 4 + 5 = 7 added to DiseaseXRay, provided
                // the character is player-controlled.
                if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ArtContainer <= i && 
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].NameSubject != "None" &&
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].NameSubject != string.Empty &&
                    Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].NameSubject != null)
                {
                    combXRay += 5;                    
                }              
                           

                // Slot healing and bleeding are applied for every character, while XrayNegatife
                // above is applied only for player-controlled ones.
                Data.CharacterD[CharacterMotion._curCharacter].CurHealth += Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].Sanitation;
                Data.CharacterD[CharacterMotion._curCharacter].Bleeding += Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].Bleeding;
                combXRay -= Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].XRayProtection;
            }


            if (combXRay > 0)
            {
                Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay += combXRay;
            }

            // XRaySanitation is subtracted with no floor, so DiseaseXRay can drop below zero here.
            // The health loss further down applies only while it is above zero.
            for (int i = 0; i < 4; i++)
            {
                Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay -= Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[i].XRaySanitation;
            }
        }

        CharacterMotion._Turget.transform.position = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position;
        for (int i = 0; i < EnemyTargeting._IINextGex.Count; i++)
        {
            // Clears the tint on the hexes listed in EnemyTargeting._IINextGex (alpha 0), then
            // highlights the acting character's hex in cyan.
            EnemyTargeting._IINextGex[i].GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
        }
        Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(0f, 1f, 1f, 0.8f);

        if (CharacterMotion.EjectIsActive)
        {
            CharacterMotion.UpdateCurrentUnits();
            // This reads _CurrentPoint as it stands after UpdateCurrentUnits, before this method
            // clears and rebuilds it further down.
            if (_CurrentPoint.Count == 0)
            {
                // Ejection damage is 40 minus both protections, and it is applied only if
                // positive. The extra point of radiation and bleeding is added either way.
                // Example: 40 - 15 - 30 = -5 costs no health but still adds 1 to each.
                int ejectDamage = 40;
                ejectDamage -= Data.CharacterD[CharacterMotion._curCharacter].PritectionEjectEffect;
                ejectDamage -= Data.CharacterD[CharacterMotion._curCharacter].SuitChar.ProtectionFromEject;
                Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay++;
                Data.CharacterD[CharacterMotion._curCharacter].Bleeding++;
                if (ejectDamage > 0)
                {
                    Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= ejectDamage;
                }
            }
        }

        if (Data.CharacterD[CharacterMotion._curCharacter].PritectionEjectEffect > 0)
        {
            // The protection decays by 7 per turn and can end below zero. For example, 5 becomes
            // -2, after which the decay stops.
            Data.CharacterD[CharacterMotion._curCharacter].PritectionEjectEffect -= 7;
        }
        if (Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay > 0)
        {
            // Radiation and bleeding each remove their full current value from health every turn
            // while positive.
            Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay;
        }
        if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0)
        {
            Data.CharacterD[CharacterMotion._curCharacter].CurHealth -= Data.CharacterD[CharacterMotion._curCharacter].Bleeding;
        }

        //Лечение спецодеждой
        if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.Sanitation > 0)
        {
            Data.CharacterD[CharacterMotion._curCharacter].CurHealth += Data.CharacterD[CharacterMotion._curCharacter].SuitChar.Sanitation;
        }

        //Уничтожение юнита
        if (Data.CharacterD[CharacterMotion._curCharacter].Life && Data.CharacterD[CharacterMotion._curCharacter].CurHealth <= 0)
        {
            // Health reaching zero or below on a living character switches it to the death texture
            // and sprite, draws it at sorting order 5, and takes away all move points.
            Data.CharacterD[CharacterMotion._curCharacter].Life = false;
            Data.CharacterD[CharacterMotion._curCharacter].TextureChar = _textureDethChar;
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<SpriteRenderer>().sprite = _spriteDethChar;
            Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5;
            CharacterMotion._PointsMove = 0;
        }
        if (Data.CharacterD[CharacterMotion._curCharacter].CurHealth <= 0)
        {
            Data.CharacterD[CharacterMotion._curCharacter].Life = false;
        }
        // Dead characters are held at exactly 0 health, so the health bar below collapses to zero
        // width.
        if (!Data.CharacterD[CharacterMotion._curCharacter].Life)
        {

            Data.CharacterD[CharacterMotion._curCharacter].CurHealth = 0;
        }
        // Child 0 of the unit is the health bar, scaled by CurHealth / 100 and shifted so its left
        // edge stays put. At 100 health the scale is 1 and the x offset is 0.25; at 0 both are 0
        // and -0.25.
        Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100 - 0.5f) / 2, 0.5f);
        Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[CharacterMotion._curCharacter].CurHealth / 100, 0.3f);
        CheckCharacterDeaths();

        // The target hex is reset to the character's own hex, so the lists rebuilt below describe
        // where it stands.
        CharacterMotion.TargetGex = Data.CharacterD[CharacterMotion._curCharacter].CurGexChar;
        CharacterMotion._Turget.transform.position = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position;
        foreach (ConstructorGex Gex in CharacterMotion._NextGex)
        {
            // Tints only the hex's own SpriteRenderer, unlike the child lookup used for _IINextGex
            // above.
            Gex.GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
        }

        CharacterMotion._NextGex.Clear();

        _CurrentCharUnit.Clear();
        _CurrentPoint.Clear();
        // _DistansMove is zeroed before the fire-button check below, so that check compares a
        // distance of 0 against MinRange and Range.
        CharacterMotion._DistansMove = 0;
        // Stores indexes into Data.CharacterD and Data.Points, not the objects themselves. The
        // acting character is always on TargetGex, so _CurrentCharUnit is never empty after this
        // loop.
        for (int i = 0; i < Data.CharacterD.Count; i++)
        {
            if (Data.CharacterD[i].CurGexChar == CharacterMotion.TargetGex)
            {

                _CurrentCharUnit.Add(i);

            }
        }
        for (int i = 0; i < Data.Points.Count; i++)
        {
            if (Data.Points[i].curGexPoint == CharacterMotion.TargetGex)
            {
                _CurrentPoint.Add(i);
            }
        }
        if ((_CurrentCharUnit.Count + _CurrentPoint.Count) > 0 && _CurtainIconCharacterU.activeSelf)
        {
            // The panel height grows by _posY8 per entry. Example: two characters and one point
            // give 3 * _posY8.
            _CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (_CurrentCharUnit.Count + _CurrentPoint.Count) * _posY8);
        }


        // Same calculation as ButtonFreshAfterMove, so the two must change together.
        _Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SightInstallation)
        {
            _Range++;
        }
        _currentCharacterNumber = CharacterMotion._curCharacter;

        // _curNumb becomes the position of the acting character inside _CurrentCharUnit, not its
        // index in Data.CharacterD.
        for (int i = 0; i < _CurrentCharUnit.Count; i++)
        {
            if (_CurrentCharUnit[i] == _currentCharacterNumber)
            {
                _curNumb = i;
            }
        }
        // The fire button is considered only when another character shares the hex. It lights when
        // distance 0 lies within [MinRange, Range].
        if (_CurrentCharUnit.Count > 1)
        {
            if (CharacterMotion._DistansMove <= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range &&
                CharacterMotion._DistansMove >= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
            {
                _fireButton = true;
            }
            else
            {
                _fireButton = false;

            }
        }
        // Turns the fire button off when the selected number is the acting character's own index.
        if (_currentCharacterNumber == CharacterMotion._curCharacter)
        {

            _fireButton = false;
        }
        if (!Data.CharacterD[CharacterMotion._curCharacter].Life)
        {
            Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color(
                0.45f, 0.45f, 0.25f, 0f);
            _currentCharacterNumber = CharacterMotion._curCharacter;
            // For a dead character the selection falls back to index 0 after its hex tint is
            // cleared.
            _currentCharacterNumber = 0;
        }

        // Ниже все что относиться к переключению на ИИ если вы не управляет персонажем
        if (!Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
        {
            if (Data.CharacterD[CharacterMotion._curCharacter].Life)
            {
                bool tp = false;
                // The AI picks a new task only once the character stands on its current task hex.
                // Only the first point whose ControlInt matches the character's TypeChInt is used:
                // both branches below break.
                if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar)
                {

                    for (int i = 0; i < Data.Points.Count; i++)
                    {
                        if (Data.Points[i].ControlInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                        {

                            tp = true;
                            if (Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar == Data.Points[i].curGexPoint)
                            {
                                // The new task is a random hex from GexLib. Random.Range(0, Count
                                // - 1) yields indexes 0 to Count - 2, or 0 when Count is 1.
                                Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count - 1)];
                                ChargeExchangeAndRepair();
                                break;
                            }
                            else if (Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar != Data.Points[i].curGexPoint)
                            {
                                Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Data.Points[i].curGexPoint;
                                break;

                            }

                        }

                    }

                    if (!tp)
                    {
                        for (int i = 0; i < Data.Points.Count; i++)
                        {
                            // Failing a matching point, the character tries to capture a
                            // non-anomaly point on its own hex. It does so when that point is
                            // uncontrolled or GameSettings.Matrix rates the owner below 1 for this
                            // character's type.
                            if (Data.Points[i].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar &&
                                Data.Points[i].pointTypes != ConstructorPoints.PointTypes.Anomaly)
                            {
                                if (Data.Points[i].ControlInt == 0 || GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.Points[i].ControlInt] < 1)
                                {
                                    CapturePoint();
                                    tp = true;
                                    break;
                                } 
                            }
                        }
                    }
                    if (!tp)
                    {
                        // As a last resort the character heads for a random non-anomaly point.
                        // With none available it wanders to a random hex.
                        List<ConstructorPoints> ListP = new List<ConstructorPoints>();
                        for (int i = 0; i < Data.Points.Count; i++)
                        {
                            if (Data.Points[i].pointTypes != ConstructorPoints.PointTypes.Anomaly)
                            {
                                ListP.Add(Data.Points[i]);
                            }
                        }

                        if (ListP.Count > 0)
                        {
                            Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = ListP[Random.Range(0, ListP.Count - 1)].curGexPoint;
                            Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].NameU + " двигается для захвата базы");
                        }
                        else
                        {
                            Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].NameU + " не находит свободных точек");
                            Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count - 1)];
                        }

                    }
                }
              
            }
           
            // Runs for every non-player character, dead or alive; RefreshIconCoroutines itself
            // checks Life.
            RefreshIconCoroutines();

        }

    }
    /// <summary>
    /// Brings _Range up to date after a move, so the fire button is checked against the current
    /// weapon. A sight adds 1.
    /// </summary>
    public static void ButtonFreshAfterMove()
    {
        // Adding 1 for a sight keeps this in step with the _Range value set in UpdateCharacter.
        _Range = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range;
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SightInstallation)
        {
            _Range++;
        }
    }
    public void CancelRoutines()
    {
        // Stops every coroutine on this component, including the RunEnemyTurn started by
        // RefreshIconCoroutines.
        StopAllCoroutines();
    }
    public void RefreshIconCoroutines()

    {
        // Equipment and healing steps are skipped for dead characters and for TypeChInt 9.
        // RunEnemyTurn below is still started in both cases.
        if (Data.CharacterD[CharacterMotion._curCharacter].Life &&
            Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 9)
        {

            EnemyTargeting.UpgradeWeapon();

            EnemyTargeting.UpgradeSuit();

            EnemyTargeting.EquipArtefact();

            EnemyTargeting.UpgradeDetector();

            // The bandage and medkit checks are independent, so a bleeding character at 35 health
            // or less tries both in one call.
            if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0 && Data.CharacterD[CharacterMotion._curCharacter].CurHealth >= 1)//Поиск аптечки или или завершения кровотечения
            {

                EnemyTargeting.UseBandage();
            }
            if (Data.CharacterD[CharacterMotion._curCharacter].CurHealth <= 35 && Data.CharacterD[CharacterMotion._curCharacter].CurHealth >= 1)//Кдоровье меньше 35 поиск аптечкии или выход из кровотчения
            {
                EnemyTargeting.UseMedkit();
            }
        }



        // Started on this Inventory component, so CancelRoutines is the way to interrupt the enemy
        // turn.
        StartCoroutine(EnemyTargeting.RunEnemyTurn());
    }
}

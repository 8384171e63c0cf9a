/*
 * Drives the selected character's turn on a hex map: it walks the unit along a hex path, tracks
 * which characters and points share its hex, and moves and zooms the camera. Most state is static
 * and shared with Inventory and Data. _NextGex holds the path with the destination first and the
 * current hex last; Update steps toward the second-to-last entry and drops the last one on each
 * arrival. After a walk ends, the unit is placed in a free slot on its hex. Start must run before
 * Update, because it creates the two pulsing sprites and the path list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CharacterMotion : MonoBehaviour
{
    //Graphic Elements
    public static GameObject taskIcon, arrow;
    /// <summary>
    /// Only aColorArrow gets an initializer; aColorTaskIcon starts at the float default of 0.
    /// </summary>
    public static float aColorTaskIcon, aColorArrow = 0.2f;
    public static bool boolForAColor = false, boolForAColorArrow = false;

    Vector2 posFingerZoom0, posFingerZoom1;
    /// <summary>
    /// Integer division happens before the value becomes a float, so a width of 1080 gives 3, not
    /// 3.75.
    /// </summary>
    public static float coefficientScreen = Screen.width / 288;
    /// <summary>
    /// The camera moves this many world units per frame while easing toward its target, with no
    /// deltaTime scaling.
    /// </summary>
    public static float coefficientSpeedSwipe = 0.17F;
    public static bool CApanel, ItemGG, NPSPanel, DealerPanel, CachePanel, RepairPanel, RewardPanel;
    public static int SlotEquipment;
    public static ItemData SlotSubject;

    public static string _TurgetGexName;
    public static int _curCharacter = 0;
    public static GameObject _Turget, _CameraCM, _Blood, GexMarker, TurgetWhite, PointInform, NameChild;
    public static GameObject PanelInfChild, BGofPointAndChar, ActPointAndChar;

    /// <summary>
    /// Backing store for the moves left in the current walk; Update decrements it once per hex
    /// reached.
    /// </summary>
    private static int _PointsMoveValue = 5;
    public static int _PointsMove
    {
        get { return _PointsMoveValue; }
        // The setter caps values at 7 and stores anything lower unchanged, including negatives;
        // assigning 9 stores 7.
        set
        {
            if (value <= 7)
                _PointsMoveValue = value;
            if (value > 7)
                _PointsMoveValue = 7;
        }
    }
    public static ConstructorGex _CurGex, TargetGex;
    /// <summary>
    /// Path of hexes ordered from the destination down to the character's current hex.
    /// </summary>
    public static List<ConstructorGex> _NextGex;

    public static Vector3 posSwipe0, posSwipe1, posSwipe2;

    /// <summary>
    /// Reset to 0 when a walk ends, just before the fire-button range check.
    /// </summary>
    public static int _DistansMove = 0;
    public static bool swipe = false;
    /// <summary>
    /// White range markers created by RebuildTargetMarkers; they are destroyed at the start of its
    /// next call.
    /// </summary>
    public static List<GameObject> TargetsList = new List<GameObject>();
    public static ConstructorGex[] GexNears = new ConstructorGex[6];
    public static bool MoveInPoint = false;
    /// <summary>
    /// Slot position on the arrival hex that the unit glides to while MoveInPoint is set.
    /// </summary>
    public static Vector3 PositionCurChar = new Vector3(0, 0, 0);

    /// <summary>
    /// Seven occupancy flags for slots on a hex: centre, four diagonals at (±0.3, ±0.2), then right
    /// and left at (±0.3, 0).
    /// </summary>
    public static bool[] SortInPoint;
    public static bool zoom;
    public static float dir;
    public static bool EjectIsActive = false;
    void Start()
    {
        _NextGex = new List<ConstructorGex>();

        _CameraCM = GameObject.Find("CameraChar");
        _Turget = GameObject.Find("Turget");

        // Needs Data.CharacterD to be filled for _curCharacter before this component starts.
        TargetGex = Data.CharacterD[_curCharacter].CurGexChar;
        _TurgetGexName = Data.CharacterD[_curCharacter].CurGexChar.NameGex;

        _Turget.transform.position = Data.CharacterD[_curCharacter].CurGexChar.GexGO.transform.position;

        //Префаб прицела
        taskIcon = Instantiate(Resources.Load<GameObject>("Prefabs/TaskTurget"));
        taskIcon.name = "TaskTurget";
        // The sprite starts with alpha aColorTaskIcon, which is 0 on the first start; Update then
        // pulses it.
        taskIcon.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorTaskIcon);

        arrow = Instantiate(Resources.Load<GameObject>("Prefabs/Arrow"));
        arrow.name = "Arrow";
        arrow.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorTaskIcon);

        posSwipe0 = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        posSwipe1 = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        posSwipe2 = Data.CharacterD[_curCharacter].CharUnits.transform.position;

        _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
        // Assigned through the clamping setter, so the swipe target starts on the unit but is
        // limited to ±11 in x and ±13 in y, with z at 0.
        VectorOfSwipe = Data.CharacterD[_curCharacter].CharUnits.transform.position;

        GexMarker = (GameObject)Instantiate(Resources.Load("Prefabs/GexXXX"));
        GexMarker.transform.SetParent(GameObject.Find("Backgrownd").transform);
        // The marker is kept under the background object and stays hidden until other code turns
        // it on.
        GexMarker.SetActive(false);

        //Панель информации о точке (справа)
        PointInform = (GameObject)Instantiate(Resources.Load("Prefabs/PointInformation"));
        PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
        // Sizes come from integer division of the screen height; at a height of 1080 a cell is 264
        // by 270 and the panel is 270 square.
        PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 4 - 6, Screen.height / 4);
        PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 4);
        PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 4);
    }

    void Update()
    {
        #region Zoom
        // Setting both finger positions to zero tells ZoomCamera to take a fresh baseline on the
        // next two-finger touch.
        if (Input.touchCount < 2)
        {
            posFingerZoom0 = Vector2.zero;
            posFingerZoom1 = Vector2.zero;
            zoom = false;
        }
        if (Input.touchCount >= 2)
        {
            zoom = true;
            ZoomCamera();
        }
        #endregion
        #region GraphicElements
        // Triangle-wave alpha: it rises 0.25 per frame and falls 0.01 per frame. Starting from 0
        // it reaches 1.0 in four frames, drops to 0.99 in the same frame, then takes about 99
        // frames to fall back to 0.
        if (!boolForAColor)
        {
            aColorTaskIcon += 0.25f;
            if (aColorTaskIcon >= 1)
                boolForAColor = true;
        }
        if (boolForAColor)
        {
            aColorTaskIcon -= 0.01f;
            if (aColorTaskIcon <= 0)
                boolForAColor = false;
        }

        // Same pulse for the second value; from 0.2 it goes 0.45, 0.7, 0.95, 1.2 before it starts
        // falling.
        if (!boolForAColorArrow)
        {
            aColorArrow += 0.25f;
            if (aColorArrow >= 1)
                boolForAColorArrow = true;
        }
        if (boolForAColorArrow)
        {
            aColorArrow -= 0.01f;
            if (aColorArrow <= 0)
                boolForAColorArrow = false;
        }

        taskIcon.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorArrow);
        arrow.GetComponent<SpriteRenderer>().color = new Color(0.9f, 0.75f, 0.5f, aColorTaskIcon);
        #endregion

        // Walking phase. While moves remain, _NextGex must hold at least two entries, because the
        // next hex is read at Count - 2.
        if (Inventory._GGActive)
        {
            if (PointInform != null)
                PointInform.SetActive(false);

            if (_PointsMove > 0)
            {
                Data.CharacterD[_curCharacter].CharUnits.transform.position =
                                    Vector3.MoveTowards(Data.CharacterD[_curCharacter].CharUnits.transform.position,
                                    _NextGex[_NextGex.Count - 2].GexGO.transform.position,
                                    Time.deltaTime * GameSettings.GameSpeed); //Шаг = точке маршрута
                // Exact equality works here because MoveTowards returns the target itself once it
                // is within one step.
                if (Data.CharacterD[_curCharacter].CharUnits.transform.position == _NextGex[_NextGex.Count - 2].GexGO.transform.position)
                {
                    if (!EjectIsActive)
                    {
                        // Each hex reached uses one move point. Step sounds alternate by the count
                        // left: left foot at 4 and 0, right foot at 6 and 2.
                        _PointsMove--;
                        if (_PointsMove == 0 || _PointsMove == 4)
                        {
                            Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[_curCharacter].AudioStep_L;
                            Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                        }
                        if (_PointsMove == 2 || _PointsMove == 6)
                        {
                            Inventory.SoundMenu.clip = Data.CharacterD[_curCharacter].AudioStep_R;
                            Inventory.SoundMenu.Play();
                        }
                        GameObject charcurGex = _NextGex[_NextGex.Count - 1].GexGO;
                        charcurGex.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0); //На случай трава вышла
                        if (charcurGex.transform.childCount > 0)
                            Destroy(charcurGex.transform.GetChild(0).gameObject);
                        // Dropping the last entry makes the newly reached hex the tail of the
                        // path, and it becomes the character's current hex.
                        _NextGex.Remove(_NextGex[_NextGex.Count - 1]); //удаляет лишние gexы, осталась точка назначения
                        Data.CharacterD[_curCharacter].CurGexChar = _NextGex[_NextGex.Count - 1];
                        // Refreshes the shared unit and point lists for the new hex, so the X-ray
                        // check below sees the point at the arrival hex.
                        UpdateCurrentUnits();
                    }
                    // Walking during an ejection plays pain sounds in place of left steps and
                    // costs 4 health for every hex reached.
                    if (EjectIsActive)
                    {
                        _PointsMove--;
                        if (_PointsMove == 0)
                        {
                            Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[_curCharacter].AudioPain_L;
                            Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                        }
                        if (_PointsMove == 4)
                        {
                            Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[_curCharacter].AudioPain_R;
                            Data.CharacterD[_curCharacter].CharUnits.GetComponent<AudioSource>().Play();
                        }
                        if (_PointsMove == 2 || _PointsMove == 6)
                        {
                            Inventory.SoundMenu.clip = Data.CharacterD[_curCharacter].AudioStep_R;
                            Inventory.SoundMenu.Play();
                        }
                        GameObject charcurGex = _NextGex[_NextGex.Count - 1].GexGO;
                        charcurGex.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0); //На случай трава вышла
                        if (charcurGex.transform.childCount > 0)
                            Destroy(charcurGex.transform.GetChild(0).gameObject);
                        _NextGex.Remove(_NextGex[_NextGex.Count - 1]); //удаляет лишние gexы, осталась точка назначения
                        Data.CharacterD[_curCharacter].CurGexChar = _NextGex[_NextGex.Count - 1];
                        Data.CharacterD[_curCharacter].CurHealth -= 4; //Вычитание здоровья при ранении
                        UpdateCurrentUnits();
                        // At 0.5 health or less the walk stops. Character 0 cancels its move; any
                        // other character ends the turn.
                        if (Data.CharacterD[_curCharacter].CurHealth <= 0.5f)
                        {
                            Inventory._GGActive = false;
                            if (_curCharacter == 0)
                                GameObject.Find("Data").GetComponent<Inventory>().CancelMoveAndStop();
                            if (_curCharacter != 0)
                                GameObject.Find("Data").GetComponent<Inventory>().EndTurn();
                        }
                    }
                    // X-ray exposure per hex reached is the point's XRay minus the protection of
                    // four artifact containers and the suit, floored at 0. For example, 10 -
                    // (2+0+1+0) - 3 = 4 is added to DiseaseXRay.
                    if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].XRay > 0)
                    {
                        int damage = 0;
                        damage += Data.Points[Inventory._CurrentPoint[0]].XRay;
                        for (int i = 0; i < 4; i++)
                            damage -= (Data.CharacterD[_curCharacter].ArtContainers[i].XRayProtection);
                        damage -= (Data.CharacterD[_curCharacter].SuitChar.XRayProtection);
                        if (damage < 0)
                            damage = 0;
                        Data.CharacterD[_curCharacter].DiseaseXRay += damage;
                    }
                }
            }
            // The walk ends on the task hex, when moves run out, or on the target hex. This check
            // also runs in the same frame as the arrival above.
            if (Data.CharacterD[_curCharacter].CharUnits.transform.position == Data.CharacterD[_curCharacter].TaskGexChar.GexGO.transform.position ||
                _PointsMove == 0 || Data.CharacterD[_curCharacter].CharUnits.transform.position == _Turget.transform.position)
            {
                Inventory._GGActive = false;
                _DistansMove = 0;
                UpdateCurrentUnits();
                Inventory.ButtonFreshAfterMove();
                Inventory.CountLivingCharactersByType();

                Methods.ProcessTaskTriggers();

                Inventory.UpdateTaskArrow();
                // _DistansMove was just set to 0, so this enables firing whenever units share the
                // hex and _Range is above 0.
                if (Inventory._CurrentCharUnit.Count > 0 && _DistansMove < Inventory._Range)
                {
                    Inventory._fireButton = true;
                }
                else
                    Inventory._fireButton = false;

                swipe = false;
                MoveInPoint = true;
                // Defaults to the current position, so the unit stays put if all seven slots turn
                // out to be taken.
                PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position;
                SortInPoint = new bool[7];
                // Marks a slot as taken when another character on this hex, told apart by
                // GameObject name, stands exactly at that offset from this unit.
                for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)
                {
                    //Если в ячейке есть юниты, то ячейка покупается
                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position && //Центр
                        Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[0] = true;
                    }

                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0.2f, 0) &&
                         Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[1] = true;
                    }

                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0.2f, 0) &&
                         Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[2] = true;
                    }

                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, -0.2f, 0) &&
                         Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[3] = true;
                    }

                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, -0.2f, 0) &&
                         Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[4] = true;
                    }

                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0, 0) &&
                        Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[5] = true;
                    }


                    if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.transform.position == Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0, 0) &&
                        Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name != Data.CharacterD[_curCharacter].CharUnits.name)
                    {
                        SortInPoint[6] = true;
                    }
                }

                // Picks the first free slot in index order, centre first, and stops there.
                for (int i = 0; i < SortInPoint.Length; i++)
                {
                    if (!SortInPoint[i])
                    {
                        if (i == 0)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position;
                            break;
                        }
                        if (i == 1)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0.2f, 0);
                            break;
                        }
                        if (i == 2)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0.2f, 0);
                            break;
                        }
                        if (i == 3)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, -0.2f, 0);
                            break;
                        }
                        if (i == 4)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, -0.2f, 0);
                            break;
                        }
                        if (i == 5)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0, 0);
                            break;
                        }
                        if (i == 6)
                        {
                            PositionCurChar = Data.CharacterD[_curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0, 0);
                            break;
                        }
                    }
                }

            }
        }
        ///если партнер отошел от тебя
        if (MoveInPoint)
        {
            //Ставит юнита в центр, если партнер отошёл от него (при переключении)
            Data.CharacterD[_curCharacter].CharUnits.transform.position = Vector3.MoveTowards(Data.CharacterD[_curCharacter].CharUnits.transform.position,
                PositionCurChar, Time.deltaTime * GameSettings.GameSpeed);
            // While gliding into its slot, the camera stays locked on the unit.
            _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
            if (Data.CharacterD[_curCharacter].CharUnits.transform.position == PositionCurChar)
            {
                MoveInPoint = false;
            }
        }

        //Свайп. Движение камеры только на юнита

        if (Data.CharacterD[_curCharacter].ControlGamer)
        {
            // For a player-controlled unit at rest, the camera eases toward the swipe target or
            // back to the unit by 0.17 units per frame; while walking it snaps to the unit.
            if (!Inventory._GGActive)
            {
                if (swipe)
                {
                    _CameraCM.transform.position = Vector3.MoveTowards(_CameraCM.transform.position, VectorOfSwipe, coefficientSpeedSwipe);
                }
                if (!swipe)
                {
                    _CameraCM.transform.position = Vector3.MoveTowards(_CameraCM.transform.position,
                        Data.CharacterD[_curCharacter].CharUnits.transform.position, coefficientSpeedSwipe);
                }
            }

            if (Inventory._GGActive)
            {
                _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
            }
        }

        if (!Data.CharacterD[_curCharacter].ControlGamer)
        {
            // Units not under player control are followed only during an ejection value above 2,
            // while alive and within 13 units of character 0's hex, or while walking.
            if (EjectTimeSc.Ejection > 2 && Data.CharacterD[_curCharacter].Life && Vector3.Distance(Data.CharacterD[_curCharacter].CurGexChar.GexGO.transform.position,
                        Data.CharacterD[0].CurGexChar.GexGO.transform.position) < 13)
            {
                _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
            }
            if (Inventory._GGActive)
            {
                _CameraCM.transform.position = Data.CharacterD[_curCharacter].CharUnits.transform.position;
            }
        }
    }

    /// <summary>
    /// Rebuilds Inventory's lists of the character indices and point indices on the current
    /// character's hex, plays the X-ray sound if the first point there has X-ray, picks which unit
    /// is selected, and resizes the icon curtain.
    /// </summary>
    public static void UpdateCurrentUnits()
    {
        Inventory._CurrentCharUnit.Clear();
        Inventory._CurrentPoint.Clear();
        for (int i = 0; i < Data.CharacterD.Count; i++)
        {
            // The list is built in ascending index order and includes the current character
            // itself.
            if (Data.CharacterD[i].CurGexChar == Data.CharacterD[_curCharacter].CurGexChar)
            {
                Inventory._CurrentCharUnit.Add(i);
            }
        }

        for (int i = 0; i < Data.Points.Count; i++)
        {
            if (Data.Points[i].curGexPoint == Data.CharacterD[_curCharacter].CurGexChar)
            {
                Inventory._CurrentPoint.Add(i);
            }
        }

        if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].XRay > 0)
        {
            Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/xRay");
            Inventory.SoundMenu.Play();
        }

        if (Inventory._CurrentCharUnit.Count > 0)
        {
            // If character 0 is first on the hex and others are present, the second one is
            // selected; otherwise the first one is.
            if (Inventory._CurrentCharUnit[0] == 0)
            {
                if (Inventory._CurrentCharUnit.Count > 1)
                {
                    Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[1];
                    Inventory._curNumb = 1;
                }
                if (Inventory._CurrentCharUnit.Count <= 1)
                {
                    Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[0];
                    Inventory._curNumb = 0;
                }
            }
            else
            {
                Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[0];
                Inventory._curNumb = 0;
            }
        }
        // Curtain height is one _posY8 row per unit and per point; two units and one point with
        // _posY8 of 40 give 120.
        Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (Inventory._CurrentCharUnit.Count
             + Inventory._CurrentPoint.Count) * Inventory._posY8); //Состояние меняется два раза, тк два метода изменения
    }

    /// <summary>
    /// Pinch zoom measured against the finger spacing captured when the gesture started; the
    /// baseline is not updated while both fingers stay down.
    /// </summary>
    public void ZoomCamera()
    {
        if(posFingerZoom0 == Vector2.zero && posFingerZoom1 == Vector2.zero)
        {
            posFingerZoom0 = Input.GetTouch(0).position;
            posFingerZoom1 = Input.GetTouch(1).position;
        }
        Vector2 f0position = Input.GetTouch(0).position;
        Vector2 f1position = Input.GetTouch(1).position;

        // Spreading the fingers from 200 to 260 apart gives Sign(-60) = -1, so the orthographic
        // size shrinks and the view zooms in. Equal spacing gives +1, because Mathf.Sign returns 1
        // for zero.
        dir = Mathf.Sign(Vector2.Distance(posFingerZoom1, posFingerZoom0) - Vector2.Distance(f0position, f1position));
        _CameraCM.GetComponentInChildren<Camera>().orthographicSize += 0.1f * dir;
        // The size changes by 0.1 per frame and is held between 4 and 7.5.
        if (_CameraCM.GetComponentInChildren<Camera>().orthographicSize > 7.5f)
        {
            _CameraCM.GetComponentInChildren<Camera>().orthographicSize = 7.5f;
        }
        if (_CameraCM.GetComponentInChildren<Camera>().orthographicSize < 4)
        {
            _CameraCM.GetComponentInChildren<Camera>().orthographicSize = 4;
        }
    }

    /// <summary>
    /// Camera swipe target, clamped to x in [-11, 11] and y in [-13, 13]. The setter never writes
    /// z, so z stays 0; assigning (15, -4, 2) yields (11, -4, 0).
    /// </summary>
    public static Vector3 VectorOfSwipe
    {
        get { return _VectorOfSwipe; }
        set
        {
            if (value.x <= 11 && value.x >= -11)
                _VectorOfSwipe.x = value.x;
            if (value.x > 11)
                _VectorOfSwipe.x = 11;
            if (value.x < -11)
                _VectorOfSwipe.x = -11;
            if (value.y <= 13 && value.y >= -13)
                _VectorOfSwipe.y = value.y;

            if (value.y > 13)
                _VectorOfSwipe.y = 13;
            if (value.y < -13)
                _VectorOfSwipe.y = -13;
        }
    }
    private static Vector3 _VectorOfSwipe;

    /// <summary>
    /// Puts white markers on the path hexes the weapon can reach. The path is reversed so the
    /// current hex comes first, then reversed back so the walking code keeps its destination-first
    /// order.
    /// </summary>
    public static void RebuildTargetMarkers()
    {
        for (int i = 0; i < TargetsList.Count; i++)
        {
            Destroy(TargetsList[i]);
        }

        TargetsList.Clear(); //Отчистка старых весок

        _NextGex.Reverse();
        int rangeTarget = Data.CharacterD[_curCharacter].WeaponChar.Range;

        // An installed sight adds one hex of range.
        if (Data.CharacterD[_curCharacter].WeaponChar.SightInstallation)
            rangeTarget += 1;

        // With a 6-hex path and range 3, markers go on indices 0 to 3, which are the current hex
        // and the next three. With range 5 or more, every hex on the path is marked.
        if (rangeTarget < _NextGex.Count)
        {
            for (int i = 0; i < rangeTarget + 1; i++)
            {
                // TurgetWhite keeps only the last marker created; TargetsList keeps them all so
                // the next rebuild can destroy them.
                TurgetWhite = (GameObject)Instantiate(Resources.Load("Prefabs/TurgetWhite"));
                TurgetWhite.transform.SetParent(_NextGex[i].GexGO.transform);
                TurgetWhite.transform.localPosition = Vector3.zero;
                TargetsList.Add(TurgetWhite);
            }
        }
        if (rangeTarget >= _NextGex.Count)
        {
            for (int i = 0; i < _NextGex.Count; i++)
            {
                TurgetWhite = (GameObject)Instantiate(Resources.Load("Prefabs/TurgetWhite"));
                TurgetWhite.transform.SetParent(_NextGex[i].GexGO.transform);
                TurgetWhite.transform.localPosition = Vector3.zero;
                TargetsList.Add(TurgetWhite);
            }
        }
        _NextGex.Reverse();
    }
}

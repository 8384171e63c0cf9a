using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{

    /// <summary>
    /// Unity calls this once per GUI event. GUI.Button returns true only on the event that
    /// completes a click, so each click body below runs once per click. The flags it sets persist
    /// on the instance and decide which blocks draw on later calls.
    /// </summary>
    void OnGUI()
    {

        // Every index into Data.CharacterD below depends on this guard. With an empty list nothing
        // is drawn and no flag changes.
        if (Data.CharacterD.Count > 0)
        {            

            // _Equipment marks the main HUD. Opening the point, help, PDA or inventory screens
            // clears it, and their exit paths set it back together with the three HUD curtains.
            if (_Equipment)
            {
                //условия показа иконок болезней
                if (_CurrentPoint.Count > 0&&Data.Points[_CurrentPoint[0]].XRay >0)
                {
                    // This radiation icon is only a label and follows the XRay value of the first
                    // point on the hex. The && short-circuit keeps an empty _CurrentPoint from
                    // being indexed. The clickable radiation button below follows the character's
                    // own DiseaseXRay instead.
                    GUI.Label(new Rect(WidthMinusQuarterHeight, 0, _posY8, _posY8), _xRayDisease, _guiIconGroup);
                }
                if (Data.CharacterD[CharacterMotion._curCharacter].DiseaseXRay > 0)
                {
                    // While DiseaseXRay is above zero, a click hands treatment to
                    // EnemyTargeting.UseAntiRadiation.
                    if (GUI.Button(new Rect(_posY4, _posY8, _posY8, _posY8), _xRayDisease, _guiIconGroup))
                    {
                        EnemyTargeting.UseAntiRadiation();
                    }
                }
                
                if (Data.CharacterD[CharacterMotion._curCharacter].Bleeding > 0)
                {                    
                    // The bleeding button sits in the top slot of the _posY4 column, above the
                    // radiation button at _posY8. A click calls EnemyTargeting.UseBandage.
                    if (GUI.Button(new Rect(_posY4, 0, _posY8, _posY8), _bleeding, _guiIconGroup))
                    {
                        EnemyTargeting.UseBandage();
                    }
                }
                if (_HungerBool)
                {
                    // _HungerBool and _ThirstIconBool are only read here. Their icons just open
                    // MessagePanel with a fixed line of text and change no state.
                    if (GUI.Button(new Rect(_posY4, _posY4 + _posY8, _posY8, _posY8), _HungerIcon, _guiIconGroup))
                    { MessagePanel("Персонаж испытывает голод"); }
                }
                if (_ThirstIconBool)
                {
                    if (GUI.Button(new Rect(_posY2, 0 , _posY8, _posY8), _ThirstIcon, _guiIconGroup))
                    { MessagePanel("Персонаж испытывает жажду"); }
                }

                // Living and dead characters share one rectangle but use different suit icons.
                // Health and movement points are drawn only for the living.
                if (Data.CharacterD[CharacterMotion._curCharacter].Life)
                {
                    GUI.Label(new Rect(0, HeightMinusFifthAndSixth, _posY5, _posY5), Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter, _guiEquipment);//Иконка снаряжения персонажа
                    // The (int) cast drops the fraction, so a health of 12.9 is shown as 12.
                    GUI.Label(new Rect(_posY64, HeightMinusFifthAndSixth, _posY32, _posY16), "" + (int)Data.CharacterD[CharacterMotion._curCharacter].CurHealth, _StateH);//number of health
                    // The movement points shown are CharacterMotion._PointsMove, the same value
                    // that gates the move and fire buttons below.
                    GUI.Label(new Rect(_posY6, HeightMinusFifthAndSixth + _posY7, _posY32, _posY16), "" + CharacterMotion._PointsMove, _StateCh);//points of mobility
                }
                else
                {
                    GUI.Label(new Rect(0, HeightMinusFifthAndSixth, _posY5, _posY5), Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacterDead, _guiEquipment);//Иконка снаряжения персонажа
                }

                //Иконка улучшения на снаряжении
                if (Data.CharacterD[CharacterMotion._curCharacter].SuitChar.SingModification)
                {
                    // While the suit carries a modification, the upgrade sprite is loaded through
                    // Resources.Load on each GUI event and overlaid near the suit icon.
                    GUI.Label(new Rect(0, HeightMinusFifthAndSixth + _posY6, _posY32, _posY32),Resources.Load("Sprites/Upgrade/UG") as Texture2D, _guiEquipment);
                }
                // The weapon icon is anchored to the bottom edge: its top sits _posY6 above
                // Screen.height and its height is _posY6.
                GUI.Label(new Rect(0, Screen.height - _posY6, _posY3, _posY6), Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject, _guiEquipment);//Иконка пушки
                //Иконка улучшения на WeaponPic
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.SingModification)
                {
                    // The weapon's upgrade mark fills the last _posY32 of the screen height,
                    // inside the weapon icon's strip.
                    GUI.Label(new Rect(0, Screen.height - _posY32, _posY32, _posY32), Resources.Load("Sprites/Upgrade/UG") as Texture2D, _guiEquipment);
                }

                // Only the first artifact container is shown, so ArtContainers must hold at least
                // one entry or this index throws.
                GUI.Label(new Rect(_posY5, HeightMinusFifthAndSixth, _posY3 - _posY5, _posY5), Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].TextureSubject, _guiEquipment);//Иконка артефакта в контейнере

                //Имя главного героя
                if (CharacterMotion._curCharacter == 0)
                {
                    // Index 0 is the character that this method treats as the hero here and in the
                    // join, task and teleport checks further down. Its name comes from PlayerPrefs
                    // key "HeroName", not from the character record.
                    GUI.Label(new Rect(_posY8, HeightMinusFifthAndSixth - _posY32, _posY6, _posY8), PlayerPrefs.GetString("HeroName"), _StateH);
                }

                // The cartridge count is hidden for characters whose TypeChInt is 9 or more. The
                // second help page uses the same cut-off.
                if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt < 9)
                {
                    GUI.Label(new Rect(_posY7 + _posY8, Screen.height - _posY16, _posY32, _posY16), "" + Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge, _StateCh);
                }

                //кнопка заряжания магазина
                if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge * 4 < Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull)
                {
                    // The reload button shows when Cartridge times four is below
                    // CartridgeInMagazineFull, that is, under a quarter of the magazine. With a
                    // 30-round magazine, 7 rounds gives 28 < 30 and shows it, while 8 gives 32 and
                    // hides it. Otherwise the same slot shows the detector icon, but only if a
                    // detector of type Detector is equipped.
                    if (GUI.Button(new Rect(_posY4, HeightMinusEighthWidth, _posY8, _posY8), Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgesImage, _guiIconGroup))
                    {
                        ReloadWeapon();
                        // After ReloadWeapon, CharacterMotion.PointInform is destroyed, whereas
                        // the other buttons in this method only deactivate it with
                        // SetActive(false).
                        Destroy(CharacterMotion.PointInform);
                    }
                }
                else if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar != null && Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.TypeSubj == ItemData.TypeSubject.Detector)
                {
                    // This is a label only, so no action is bound to the detector icon.
                    GUI.Label(new Rect(_posY4, HeightMinusEighthWidth, _posY8, _posY8), Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.TextureSubject, _guiIconGroup);//Иконка детектора
                }




                //кнопка для смены персонажа
                if (_CurrentCharUnit.Count > 0)
                {
                    // A frame is drawn behind the chosen target, with its colour taken from
                    // GameSettings.Matrix[shooter type, target type]: 5 or more gives green, 0
                    // gives red, and 1 to 4 gives yellow. A negative value matches none of the
                    // three, and no frame is drawn. The frame sits at row _curNumb, offset by one
                    // row per point star, matching the icon column below.
                    if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] >= 5)
                    {
                        GUI.Label(new Rect(WidthMinusEighthHeight, _posY8 * _curNumb + _posY8 * _CurrentPoint.Count, _posY8, _posY8), _CurCharGreen, _guiIconGroup);
                    }
                    if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] == 0)
                    {
                        GUI.Label(new Rect(WidthMinusEighthHeight, _posY8 * _curNumb + _posY8 * _CurrentPoint.Count, _posY8, _posY8), RedCharBackground, _guiIconGroup);
                    }
                    if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] >= 1 && GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] < 5)
                    {
                        GUI.Label(new Rect(WidthMinusEighthHeight, _posY8 * _curNumb + _posY8 * _CurrentPoint.Count, _posY8, _posY8), YellowCharBackground, _guiIconGroup);
                    }
                }

                // One button is drawn per character on the hex, in a column at
                // WidthMinusEighthHeight. Point stars take the first _CurrentPoint.Count rows, so
                // character i lands at row i + _CurrentPoint.Count. For example, with one point
                // and i = 2 the icon's top is at 3 * _posY8.
                for (int i = 0; i < _CurrentCharUnit.Count; i++)
                {
                    if (_CurrentCharUnit[i] == CharacterMotion._curCharacter)
                    {                       
                        // The current character's own row also gets the _CurCharIcon marker, drawn
                        // under its button.
                        GUI.Label(new Rect(WidthMinusEighthHeight, _posY8 * i + _posY8 * _CurrentPoint.Count, _posY8, _posY8), _CurCharIcon, _guiIconGroup);
                    }

                    if (Data.CharacterD[_CurrentCharUnit[i]].Life)
                    {
                        // A click on a living character selects it as the target. _fireButton
                        // becomes true only if CharacterMotion._DistansMove lies within [MinRange,
                        // Range] of the shooter's weapon, with both ends included. With Range 5
                        // and MinRange 1, distance 5 enables fire and distance 0 does not.
                        if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY8 * i + _posY8 * _CurrentPoint.Count, _posY8, _posY8), Data.CharacterD[_CurrentCharUnit[i]].SuitChar.IconCharacter, _guiIconGroup))
                        {
                            PlayBipSound();
                            if (CharacterMotion._DistansMove <= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range && CharacterMotion._DistansMove >= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
                            {
                                _fireButton = true;
                            }
                            else { _fireButton = false; }
                            // _currentCharacterNumber holds the character index and _curNumb its
                            // row in _CurrentCharUnit. The fire test reads
                            // _CurrentCharUnit[_curNumb] and the frame colour reads
                            // _currentCharacterNumber, so both are set together.
                            _currentCharacterNumber = _CurrentCharUnit[i];
                            _curNumb = i;

                            if (_currentCharacterNumber == CharacterMotion._curCharacter && _CurrentCharUnit.Count == 1)
                            {
                                _currentCharacterNumber = _CurrentCharUnit[0];
                                _curNumb = 0;
                            }
                        }
                        // The health number sits NinetySixthHeight above the icon's top and is
                        // drawn only for living characters.
                        GUI.Label(new Rect(WidthMinusEighthHeight, _posY8 * i + _posY8 * _CurrentPoint.Count - NinetySixthHeight, _posY32, _posY16), "" + (int)Data.CharacterD[_CurrentCharUnit[i]].CurHealth, _StateH);
                    }
                    //мертвые персонажи
                    if (!Data.CharacterD[_CurrentCharUnit[i]].Life)
                    {
                        // Dead characters can be selected under the same range rule. The fire
                        // button still requires a living target, but the info button further down
                        // accepts a dead one whatever the relation.
                        if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY8 * i + _posY8 * _CurrentPoint.Count, _posY8, _posY8), Data.CharacterD[_CurrentCharUnit[i]].SuitChar.IconCharacterDead, _guiIconGroup))
                        {
                            PlayBipSound();
                            if (CharacterMotion._DistansMove <= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Range && CharacterMotion._DistansMove >= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
                            {
                                _fireButton = true;
                            }
                            else { _fireButton = false; }
                            _currentCharacterNumber = _CurrentCharUnit[i];
                            _curNumb = i;

                            if (_currentCharacterNumber == CharacterMotion._curCharacter && _CurrentCharUnit.Count == 1)
                            {
                                _currentCharacterNumber = _CurrentCharUnit[0];
                                _curNumb = 0;
                            }
                        }
                    }
                }

               
                // A star button is drawn for each point on the hex, stacked from the top of the
                // icon column. Every star opens the same screen, and that screen always reads
                // _CurrentPoint[0], not the star that was clicked.
                for (int i = 0; i < _CurrentPoint.Count; i++)
                {
                    if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY8 * i,  _posY8, _posY8), StarIcon, _guiIconGroup))
                    {
                        // This switches to the point screen. The HUD flag and the three HUD
                        // curtains go off and the inventory curtain goes on. _PointInformation and
                        // _PointInf make the point blocks below draw, in this call if the click
                        // lands before them. Methods.AssignPointTasks runs first, and
                        // Methods.ProcessTaskTriggers runs after the subject is reset to a new
                        // EmptySlotItem.
                        if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                        PlayBipSound();
                        Methods.AssignPointTasks();
                        _Equipment = false;
                        _PointInformation = true;
                        _PointInf = true;
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _CurtainInventory.SetActive(true);
                        _currentSubject = new EmptySlotItem();
                        Methods.ProcessTaskTriggers();



                    }
                }



                //Include buttons GoGo
                if (_StateCharacter && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != CharacterMotion.TargetGex && CharacterMotion._PointsMove > 0)
                {

                     // The move button shows while _StateCharacter is set, the character's hex
                     // differs from CharacterMotion.TargetGex, and movement points remain. Its
                     // icon is _Run once a move has started (_GGActive) and _Stay before that.
                     if (_GGActive)
                     { _CurIcon = _Run; }
                     else { _CurIcon = _Stay; }

                     if (GUI.Button(new Rect(0, _posY2, _posY8, _posY8), _CurIcon, _guiIconGroup))
                    {
                        // Starting a move makes the current character the selection and looks up
                        // its row. If the character is not in _CurrentCharUnit, _curNumb keeps its
                        // old value.
                        _currentCharacterNumber = CharacterMotion._curCharacter;

                        for (int i = 0; i < _CurrentCharUnit.Count; i++)
                        {
                            if (_CurrentCharUnit[i] == _currentCharacterNumber)
                            {
                                _curNumb = i;
                            }
                        }

                        // Every hex of the planned path is first tinted cyan. Then the first Count
                        // - 1 - _PointsMove entries are greyed. For example, with 6 path entries
                        // and 3 points, entries 0 and 1 turn grey and entries 2 to 5 stay cyan.
                        // When the points cover the path, the grey loop does not run.
                        for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
                        {
                            CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0f, 1f, 1f, 0.8f);
                        }
                        for (int i = 0; i < CharacterMotion._NextGex.Count - 1 - CharacterMotion._PointsMove; i++)
                        {
                            CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f);
                        }

                        // _StateCharacter stays true only when the distance is strictly less than
                        // the points left. Otherwise it becomes false, which hides this button
                        // from the next call, and the target marker is greyed if it has a
                        // SpriteRenderer among its children.
                        if (CharacterMotion._DistansMove < CharacterMotion._PointsMove)
                        {
                            _StateCharacter = true;
                        }
                        else
                        {
                            _StateCharacter = false;
                            if (CharacterMotion._Turget.GetComponentInChildren<SpriteRenderer>() != null) { CharacterMotion._Turget.GetComponentInChildren<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f); }
                        }
                        // Once the move starts, the hex selection is dropped. Both lists are
                        // cleared and the character-icon curtain gets a vertical size of 0, so the
                        // target column, the stars and the fire button disappear until the lists
                        // are refilled.
                        _GGActive = true;
                        _CurrentCharUnit.Clear();
                        _CurrentPoint.Clear();
                        _CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 0);
                    }
                }


                // Firing needs all of these: no move in progress, a target in range (_fireButton),
                // movement points left, a living, player-controlled shooter, a living target at
                // row _curNumb, and a TypeChInt that differs from the shooter's. The Count > 0
                // test comes before the index, so an empty list short-circuits, but _curNumb must
                // still be a valid row.
                if (!_GGActive && _fireButton&&CharacterMotion._PointsMove > 0 && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && Data.CharacterD[CharacterMotion._curCharacter].Life && _CurrentCharUnit.Count > 0 && Data.CharacterD[_CurrentCharUnit[_curNumb]].Life && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != Data.CharacterD[_CurrentCharUnit[_curNumb]].TypeChInt)
                {
                    // The button texture comes from the equipped weapon's FireButton. A click
                    // hands the attack to RefreshSelection.
                    if (GUI.Button(new Rect(0, ThreeEighthsHeight, _posY8, _posY8), Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton, _guiIconGroup) && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                    { RefreshSelection(); }                //Иконка атаки                
                }

                // These are the turn controls for a player-controlled character while no move is
                // running: the PDA, end turn, inventory, and, under the conditions further down,
                // the info button.
                if (!_GGActive && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {
                    if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && GUI.Button(new Rect(0, _posY8, _posY8, _posY8), PDAbutton, _guiIconGroup))
                    {
                        // ShowPdaPanel opens the PDA. It is followed by the same curtain switch
                        // that the star buttons use, so the HUD stays hidden until that panel
                        // restores it.
                        if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                        PlayBipSound();
                        ShowPdaPanel();
                        _Equipment = false;
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _CurtainInventory.SetActive(true);
                    }
                    // The end-turn button shares the (0, 0) slot with the exit buttons of the help
                    // pages. It does not clash with them, because the help pages open only after
                    // _Equipment has been cleared.
                    if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _CompleteMove, _guiIconGroup))
                    {
                        PlayBipSound();
                        EndTurn();
                    }//Иконка завершить ход
                    if (GUI.Button(new Rect(0, _posY4, _posY8, _posY8), _curInventory, _guiIconGroup))
                    {
                        if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                        // Each panel-opening button plays a sound clip loaded from Resources just
                        // before the switch.
                        SoundMenu.clip = Resources.Load("Sound/Suit/inv_close") as AudioClip;
                        SoundMenu.Play();
                        _Equipment = false;
                        _CurtainGUIEquipment.SetActive(false);
                        _CurtainIconCharacterU.SetActive(false);
                        _CurtainState.SetActive(false);
                        _currentSubject = Data._NoneSubject;
                        // The inventory panel is a prefab instantiated from Resources, renamed to
                        // "NewEquipmentPanel" and parented to the object named "Canvas".
                        // SubjectAct.RefreshInventoryView then fills it. Each click creates a new
                        // instance.
                        GameObject panelInv = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
                        panelInv.name = "NewEquipmentPanel";
                        panelInv.transform.SetParent(GameObject.Find("Canvas").transform);
                        SubjectAct.RefreshInventoryView();
                    }//Иконка Инвентарь

                    // The info button needs at least two characters on the hex and a selected
                    // character other than the current one. Both must stand on hexes with the same
                    // NameGex.
                    if (!_GGActive && _CurrentCharUnit.Count > 1 && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex == Data.CharacterD[_currentCharacterNumber].CurGexChar.NameGex&& _currentCharacterNumber != CharacterMotion._curCharacter)
                    {
                        // The info button is offered when the matrix relation is non-zero or the
                        // selected character is dead. A living character with relation 0 gets no
                        // button. Instead, a refusal line appears, but only when help is on and
                        // the current character stands on TargetGex.
                        if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[_currentCharacterNumber].TypeChInt] != 0 || !Data.CharacterD[_currentCharacterNumber].Life)
                        {
                            if (GUI.Button(new Rect(_posY8, _posY4, _posY8, _posY8), _CharInf, _guiIconGroup))
                            {
                                if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                                SoundMenu.clip = Resources.Load("Sound/Suit/inv_close") as AudioClip;
                                SoundMenu.Play();
                                _Equipment = false;
                                _CurtainGUIEquipment.SetActive(false);
                                _CurtainIconCharacterU.SetActive(false);
                                _CurtainState.SetActive(false);
                                _currentSubject = Data._NoneSubject;
                                // _currentSubject is reset to Data._NoneSubject before
                                // ContragentInstanse.OpenNpcPanel takes over the screen.
                                ContragentInstanse.OpenNpcPanel();
                            }
                        }
                        else
                        {
                            if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == CharacterMotion.TargetGex && _HelpBool)
                            {
                                GUI.Label(new Rect(_posY2, _posX10, ScreenHeight, _posX10), "Враждебные персонажи не торгуют", _ComentsFont);
                            }
                        }                                               
                    }                    
                }
                //Варианты сообщений в окне помощи
                if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer == false)
                {
                    // With help enabled, a current character that the player does not control gets
                    // only a waiting notice. The hint block below applies only under player
                    // control.
                    GUI.Label(new Rect(_posY2, HeightMinusEighthHeight, Screen.height, _posY8), "Ожидание ...", _ComentsFont);
                }
                if (_HelpBool && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
                {


                    // This hint covers the case where the move target is the hex the character
                    // already stands on, and it asks for a direction. The settings reminder at the
                    // top row is drawn only while _CurrentPoint is empty, because when points
                    // exist the star hint further down uses that row.
                    if (CharacterMotion._TurgetGexName == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex && CharacterMotion._PointsMove > 0)
                    {
                        if (_CurrentPoint.Count == 0)
                        {
                            GUI.Label(new Rect(ScreenHeight - _posY16, 0, _posY2, _posY8), "Вы можете в любое время отключить и включить подсказки в настройках", _ComentsFont);
                        }

                        GUI.Label(new Rect(_posY2, HeightMinusQuarterHeight, Screen.height, _posY8), "Выберете направление движения, нажав на любую точку на карте", _ComentsFont);
                        // This help button at (_posY8, 0) opens the first help page and hides the
                        // HUD and its curtains.
                        if (GUI.Button(new Rect(_posY8, 0, _posY8, _posY8), _HelpButton, _guiIconGroup))
                        {
                            PlayBipSound();
                            _HelpField = true;
                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                        }
                    }
                    if (CharacterMotion._NextGex.Count > CharacterMotion._PointsMove + 1 && CharacterMotion._PointsMove > 0)
                    {
                        // The warning appears when _NextGex.Count exceeds _PointsMove + 1. With 3
                        // points, 5 entries trigger it and 4 do not.
                        GUI.Label(new Rect(_posY2, HeightMinusQuarterHeight, Screen.height, _posY8), "Недостаточно очков хода, чтобы дойти в эту точку", _ComentsFont);
                        if (GUI.Button(new Rect(_posY8, 0, _posY8, _posY8), _HelpButton, _guiIconGroup))
                        {
                            PlayBipSound();
                            _HelpField = true;
                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                        }
                    }
                    if (CharacterMotion._TurgetGexName != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex && CharacterMotion._PointsMove > 0 && CharacterMotion._NextGex.Count <= CharacterMotion._PointsMove + 1)
                    {
                        // This is the reachable case: the target is elsewhere and the path fits
                        // the points. Only a help button is drawn, lower down at _posY2.
                        if (GUI.Button(new Rect(_posY8, _posY2, _posY8, _posY8), _HelpButton, _guiIconGroup))
                        {
                            PlayBipSound();
                            _HelpField = true;
                            _Equipment = false;
                            _CurtainGUIEquipment.SetActive(false);
                            _CurtainIconCharacterU.SetActive(false);
                            _CurtainState.SetActive(false);
                            _CurtainInventory.SetActive(true);
                        }
                    }


                    if (_CurrentPoint.Count > 0)
                    {
                        // When points exist on the hex, a hint points the player to the star
                        // buttons.
                        GUI.Label(new Rect(_posX2 + _posY8, 0, _posX3, _posY8), "Нажмите на звезду, чтобы посмотреть информацию о точке", _ComentsFont);
                    }
                }

                //полоска с надписью "Оцени игру"
                if (_RateGame)
                {
                    // The rate-game strip is a transparent button under a label in the same
                    // rectangle. A click opens a store page through Application.OpenURL and clears
                    // _RateGame, so the strip stops drawing.
                    if (GUI.Button(new Rect(_posX3, _posY4, _posX3, _posY16), "", _guiEquipment))
                    {
                        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fieldgame&hl=ru");
                        _RateGame = false;
                    }
                    GUI.Label(new Rect(_posX3, _posY4, _posX3, _posY16), "Оценить игру", _ComentsFont);
                }
                
            }

            if (_HelpField)
            {//подсказки по игре
                // This is the first help page: fixed label and icon pairs that explain the HUD
                // buttons, in two columns. It draws outside the _Equipment block and appears only
                // because every button that sets _HelpField also clears _Equipment.
                GUI.Label(new Rect(0, _posY8, _posY2, _posY8), "Настройки", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY8, _posY8, _posY8), ToolsIcon, _guiIconGroup);
                GUI.Label(new Rect(0, _posY4, _posY2, _posY8), "Завершить ход", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY4, _posY8, _posY8), _CompleteMove, _guiIconGroup);
                GUI.Label(new Rect(0, ThreeEighthsHeight, _posY2, _posY8), "Персонажи на локации", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, ThreeEighthsHeight, _posY8, _posY8), _queue, _guiIconGroup);
                GUI.Label(new Rect(0, _posY2, _posY2, _posY8), "Экипировка", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY2, _posY8, _posY8), _curInventory, _guiIconGroup);
                GUI.Label(new Rect(0, _posY2 + _posY8, _posY2, _posY8), "Квесты", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY8, _posY8, _posY8), _Task, _guiIconGroup);
                GUI.Label(new Rect(0, _posY2 + _posY4, _posY2, _posY8), "Перемещение в заданную точку", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY4, _posY8, _posY8), _Stay, _guiIconGroup);

                GUI.Label(new Rect(_posX2, _posY8, _posY2, _posY8), "Дипломатия", _ComentsFont);
                GUI.Label(new Rect(WidthMinusQuarterHeight, _posY8, _posY8, _posY8), _diplomacyIcon, _guiIconGroup);
                GUI.Label(new Rect(_posX2, _posY4, _posY2, _posY8), "Информация о персонажах в точке", _ComentsFont);
                GUI.Label(new Rect(WidthMinusQuarterHeight, _posY4, _posY8, _posY8), _CharInf, _guiIconGroup);
                GUI.Label(new Rect(_posX2, ThreeEighthsHeight, _posY2, _posY8), "Атака (радиус выстрела и вид кнопки зависит от вида оружия)", _ComentsFont);
                // The attack entry shows the current weapon's own FireButton texture, so this icon
                // changes with the equipped weapon.
                GUI.Label(new Rect(WidthMinusQuarterHeight, ThreeEighthsHeight, _posY8, _posY8), Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton, _guiIconGroup);
                GUI.Label(new Rect(_posX2, _posY2, _posY2, _posY8), "Включен режим подсказок", _ComentsFont);
                GUI.Label(new Rect(WidthMinusQuarterHeight, _posY2, _posY8, _posY8), _HelpButton, _guiIconGroup);
                // Shows the current EjectTimeSc.Ejection value as text.
                GUI.Label(new Rect(_posX2, _posY2 + _posY4, _posY2, _posY8), "Ejection Time: " + EjectTimeSc.Ejection, _ComentsFont);



                // The down arrow swaps to the second help page. The curtains stay as the first
                // page left them.
                if (GUI.Button(new Rect(WidthMinusEighthHeight, HeightMinusEighthHeight, _posY8, _posY8), _down, _guiIconGroup))
                {
                    _HelpField = false;
                    _HelpField1 = true;
                }
                // Exit restores the HUD: _Equipment and the three HUD curtains go on and the
                // inventory curtain goes off. This is the same set of switches used when the point
                // screen closes.
                if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                {
                    PlayBipSound();
                    _HelpField = false;
                    _Equipment = true;
                    _CurtainGUIEquipment.SetActive(true);
                    _CurtainIconCharacterU.SetActive(true);
                    _CurtainState.SetActive(true);
                    _CurtainInventory.SetActive(false);

                }
            }
            if (_HelpField1)
            {
                // This is the second help page: the status icons, then a mock-up of the character
                // panel shifted right by ScreenHeight, with arrow icons pointing at health,
                // movement points and ammo.
                GUI.Label(new Rect(0, _posY8, _posY2, _posY8), "Кровотечение", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY8, _posY8, _posY8), _bleeding, _guiIconGroup);
                GUI.Label(new Rect(0, _posY4, _posY2, _posY8), "Радиация", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY4, _posY8, _posY8), _xRayDisease, _guiIconGroup);
                GUI.Label(new Rect(0, ThreeEighthsHeight, _posY2, _posY8), "Голод", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, ThreeEighthsHeight, _posY8, _posY8), _HungerYellow, _guiIconGroup);
                GUI.Label(new Rect(0, _posY2, _posY2, _posY8), "Пустой магазин в оружии", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY2, _posY8, _posY8), _cartridges, _guiIconGroup);
                GUI.Label(new Rect(0, _posY2 + _posY8, _posY2, _posY8), "Одна из ключевых точек", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY8, _posY8, _posY8), StarIcon, _guiIconGroup);
                GUI.Label(new Rect(0, _posY2 + _posY4, _posY2, _posY8), "Купить, продать, забрать, оставить, переместить в слот", _ComentsFont);
                GUI.Label(new Rect(_posY2 + _posY8, _posY2 + _posY4, _posY8, _posY8), _UsingButton, _guiIconGroup);
                if (Data.CharacterD[CharacterMotion._curCharacter].Life)
                {
                    GUI.Label(new Rect(ScreenHeight, _posY3, _posY5, _posY5), Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter, _guiEquipment);//Иконка снаряжения персонажа
                    GUI.Label(new Rect(ScreenHeight + _posY32, _posY3, _posY32, _posY16), "" + (int)Data.CharacterD[CharacterMotion._curCharacter].CurHealth, _StateH);//number of health
                    GUI.Label(new Rect(ScreenHeight + _posY7, _posY3 + _posY7, _posY32, _posY16), "" + CharacterMotion._PointsMove, _StateCh);//points of mobility
                }
                else
                {
                    GUI.Label(new Rect(ScreenHeight, _posY3, _posY5, _posY5), Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacterDead, _guiEquipment);//Иконка снаряжения персонажа
                }
                GUI.Label(new Rect(ScreenHeight, _posY2 + _posY32, _posY3, _posY6), Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TextureSubject, _guiEquipment);//Иконка пушки
                // This mock-up shows ArtChar, whereas the HUD shows ArtContainers[0].
                GUI.Label(new Rect(ScreenHeight + _posY5, _posY3, _posY3 - _posY5, _posY5), Data.CharacterD[CharacterMotion._curCharacter].ArtChar.TextureSubject, _guiEquipment);

                if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt < 9)
                {
                    GUI.Label(new Rect(ScreenHeight + _posY7 + _posY8, _posY3 + _posY5 + _posY16, _posY32, _posY16), "" + Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge, _StateCh);
                }

                GUI.Label(new Rect(_posX2, _posY8, _posY2, _posY8), "Здоровье, 50 - max", _ComentsFont);
                GUI.Label(new Rect(_posX2 + _posY64, _posY8 + _posY16, _posY4, _posY8), TurnDownIcon, _ComentsFont);
                GUI.Label(new Rect(_posX2 + _posX4, _posY4 + _posY16, _posY3, _posY8), "Очки хода, 6 - max, зависят от веса экипировки", _ComentsFont);
                GUI.Label(new Rect(_posX2 + _posX4, ThreeEighthsHeight + _posY16, _posY4 + _posY64, _posY8), TurnLeftIcon, _ComentsFont);
                GUI.Label(new Rect(_posX2, _posY2 + _posY4, _posY2, _posY8), "Кол-во патронов в магазине", _ComentsFont);
                GUI.Label(new Rect(ScreenHeight + _posY5, _posY2 + _posY8 + _posY16, _posY8, _posY8), TurnUpIcon, _ComentsFont);

                // Exit from the second page restores the HUD exactly as the first page's exit
                // does.
                if (GUI.Button(new Rect(0, 0, _posY8, _posY8), _exit, _guiIconGroup))
                {
                    PlayBipSound();
                    _HelpField1 = false;
                    _Equipment = true;
                    _CurtainGUIEquipment.SetActive(true);
                    _CurtainIconCharacterU.SetActive(true);
                    _CurtainState.SetActive(true);
                    _CurtainInventory.SetActive(false);

                }
            }

            if (_taskText)
            {

                // The task screen shows Data.TaskAll[_TaskNum]. A full-screen transparent button
                // covers the image, the text and the Ok mark, so a click anywhere advances.
                GUI.Label(new Rect(0, _posY4, _posY2, _posY2), Data.TaskAll[_TaskNum].ImageTask, _guiIconGroup);
                GUI.Label(new Rect(_posY2, 0, WidthMinusHalfHeight, Screen.height), Data.TaskAll[_TaskNum].TextTask, _guiIconGroup);
                GUI.Label(new Rect(WidthMinusEighthHeight, HeightMinusEighthHeight, _posY8, _posY8), _Ok, _guiIconGroup);
                if (GUI.Button(new Rect(0, 0, Screen.width, Screen.height), "", _guiIconGroup))
                {
                    SoundMenu.clip = effectObjective;
                    SoundMenu.Play();
                    // When task 0 is showing and its NameTask equals one fixed string, the click
                    // moves to task 1 instead of closing. In that case two task texts appear back
                    // to back.
                    if (_TaskNum == 0 && Data.TaskAll[0].NameTask == "Найти Механика")
                    {
                        _TaskNum = 1;
                    }

                    else
                    {
                        _taskText = false;
                        // Closing the text decides what comes next. An item reward (NameSubject
                        // other than "None") or non-zero money sets _taskReward and makes the
                        // reward item the current subject. Money always goes to
                        // Data.CharacterD[0], so RewardMoney 500 adds 500 to that character's Cash
                        // whoever is current.
                        if (Data.TaskAll[_TaskNum].RewardSubject.NameSubject != "None" || Data.TaskAll[_TaskNum].RewardMoney != 0)
                        {

                            _taskReward = true;
                            _RewardSubject = Data.TaskAll[_TaskNum].RewardSubject;
                            _currentSubject = Data.TaskAll[_TaskNum].RewardSubject;
                            Data.CharacterD[0].Cash += Data.TaskAll[_TaskNum].RewardMoney;
                        }
                        // A quest item flag also routes to the reward block, even when there is no
                        // item and no money.
                        if (Data.TaskAll[_TaskNum].SubjectQuest)
                        {
                            _taskReward = true;
                        }

                        // Only with no item, no money and no quest flag does the HUD come straight
                        // back. Otherwise the reward block further down runs in this same call.
                        if (Data.TaskAll[_TaskNum].RewardSubject.NameSubject == "None" && Data.TaskAll[_TaskNum].RewardMoney == 0 && Data.TaskAll[_TaskNum].SubjectQuest == false)
                        {
                            _CurtainInventory.SetActive(false);
                            _CurtainGUIEquipment.SetActive(true);
                            _CurtainIconCharacterU.SetActive(true);
                            _CurtainState.SetActive(true);
                            _Equipment = true;
                        }
                    }                  
                    // UpdateTaskArrow runs after every click on this screen, including the jump to
                    // task 1.
                    UpdateTaskArrow();
                }
            }
            if (_taskReward)
            {
                if (_taskReward)
                {
                    // The reward hand-off recalculates weight and weight class, hides the point
                    // info and the HUD curtains, and opens
                    // ContragentInstanse.ShowRewardFromInventory. It then clears _taskReward so it
                    // runs only once, and clears both point-info flags so the point screen does
                    // not draw over the reward.
                    CalculateCurrentWeight();
                    UpdateWeightClass();

                    if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                    SoundMenu.clip = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
                    SoundMenu.Play();
                    _CurtainGUIEquipment.SetActive(false);
                    _CurtainIconCharacterU.SetActive(false);
                    _CurtainState.SetActive(false);
                    _currentSubject = new EmptySlotItem();
                    ContragentInstanse.ShowRewardFromInventory();

                    _PointInformation = false;
                    _PointInf = false;
                    _taskReward = false;
                }
            }

            // This is the point screen. The sub-screens below each return to the main point panel
            // by setting _PointInf on their brown exit button. All of them read
            // Data.Points[_CurrentPoint[0]], so _CurrentPoint must be non-empty while they are
            // open.
            if (_PointInformation)
            {
                //Если нет наград - экран пустого контрагента
                if (_NoneReward)
                {
                    // ControlInt indexes both FactionIcons and Data.Dealers, so it must be valid
                    // for both arrays.
                    GUI.Label(new Rect(0, 0, _posY4, _posY4), FactionIcons[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);
                    GUI.Label(new Rect(0, _posY3, _posY2, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);
                    GUI.Label(new Rect(0, _posY4, Screen.width, _posY8), "Сейчас для тебя ничего нет.", _guiIconGroup);
                    if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                    {
                        PlayBipSound();
                        _NoneReward = false;
                        _PointInf = true;
                    }
                }

                // This join sub-screen is opened by the join button, which only the hero sees at
                // points with a trader.
                if (_JoinBool == true)
                {
                    // Joining needs a relation above 2 between the point's faction and the current
                    // character, and a faction other than the character's own. Note the matrix
                    // column here is the character's type.
                    if (GameSettings.Matrix[Data.Points[_CurrentPoint[0]].ControlInt, Data.CharacterD[CharacterMotion._curCharacter].TypeChInt] > 2 && Data.Points[_CurrentPoint[0]].ControlInt != Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                    {
                        // The faction details draw only while the current character stands on the
                        // point's own hex.
                        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint)
                        {
                            GUI.Label(new Rect(0, 0, _posY4, _posY4), FactionIcons[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);
                            GUI.Label(new Rect(_posY4, 0, WidthMinusQuarterHeight, _posY8), Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].NameGroup, _guiIconGroup);
                            GUI.Label(new Rect(0, _posY3, _posY2, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);
                            GUI.Label(new Rect(0, _posY4, Screen.width, _posY8), Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].DescriptionGroup, _guiIconGroup);
                            if ( CharacterMotion._curCharacter != 0)
                            {
                                // A character other than the hero sees only a notice that joining
                                // is reserved for the main hero.
                                GUI.Label(new Rect(_posX8, _posY2, ScreenHeight, _posY4), "Вступить в группировку может только главный герой", _guiIconGroup);                                      
                            }

                            if (Data.Points[_CurrentPoint[0]].ControlInt != Data.CharacterD[CharacterMotion._curCharacter].TypeChInt && CharacterMotion._curCharacter == 0)
                            {
                                string Names = "";
                                // Names collects the NameU of every player-controlled character
                                // from index 1 upward, each followed by a space. A non-empty
                                // result replaces the join button with a refusal that names those
                                // characters, so the hero can join only when playing alone.
                                for (int i = 1; i < Data.CharacterD.Count; i++)
                                {
                                    if (Data.CharacterD[i].ControlGamer)
                                    {
                                        Names += Data.CharacterD[i].NameU + " ";
                                    }
                                }
                                if (Names != "")
                                {
                                    GUI.Label(new Rect(_posX3, _posY2, ScreenHeight, _posY4), "вы не можете вступать в группировки с подконтрольными персонажами: " + Names, _guiEquipment);
                                }
                                else if (GUI.Button(new Rect(_posX2, _posY2, _posY2, _posY4), "Вступить в группировку: " + Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].NameGroup, _guiEquipment))
                                {
                                    // The join itself is done by AssignCharacterGroup.
                                    AssignCharacterGroup();
                                }
                            }

                        }
                    }
                    else if (Data.Points[_CurrentPoint[0]].ControlInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                    {
                        // A member of this faction gets a greeting from the point's dealer,
                        // indexed by DealerInt rather than ControlInt.
                        GUI.Label(new Rect(0, _posY3, _posY2, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].ImageChar, _guiIconGroup);
                        GUI.Label(new Rect(_posY2, _posY3, ScreenHeight, _posY2), "Рад тебя видеть, брат! Раз уж ты к нам присоединился, то загляни к торговцу, выбери себе что-нибудь стоящее. Его предложение напрямую зависит от твоего рейтинга в группировке...", _guiIconGroup);
                    }
                    else
                    {
                        // A different faction whose matrix value is 2 or lower gets the refusal
                        // text.
                        GUI.Label(new Rect(0, _posY3, _posY2, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].ImageChar, _guiIconGroup);
                        GUI.Label(new Rect(_posY2, _posY3, ScreenHeight, _posY2), "Вступить в нашу группировку? ... Хм... Мы еще не можем тебе доверять. Выполняй задания, уничтожай наших врагов и приходи к нам снова!", _guiIconGroup);
                    }

                    //кнопка назад к меню инфо о точке
                    if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                    {
                        PlayBipSound();
                        _JoinBool = false;
                        _PointInf = true;
                    }
                }

                if (_choiceFighter == true)
                {
                    // The fighter choice lists characters from _FigherGroup, which
                    // RecruitSameGroupFighters fills before this screen opens. Each row toggles
                    // whether the player controls that fighter.
                    GUI.Label(new Rect(0, 0, _posY4, _posY4), FactionIcons[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);
                    GUI.Label(new Rect(_posY4, 0, WidthMinusQuarterHeight, _posY4), "Твой авторитет в группирове вырос достаточно, чтобы руководить другими бойцами:", _guiIconGroup);
                    if (_FigherGroup.Count < 1)
                    {
                        GUI.Label(new Rect(_posY4, _posY2, WidthMinusQuarterHeight, _posY4), "Поблизости пока нет бойцов твоей группировки.", _guiIconGroup);
                    }
                    GUI.Label(new Rect(0, _posY3, _posY2, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);
                    // Rows start at index 1 of _FigherGroup, and row i sits at i * _posY8 +
                    // _posY4.
                    for (int i = 1; i < _FigherGroup.Count; i++)
                    {
                        // A click flips ControlGamer, except for the unit whose name matches one
                        // fixed string: its button is drawn but the && stops the toggle. A tick or
                        // a cross label beside each row then shows the current flag.
                        if (GUI.Button(new Rect(_posY2 + _posY8, i * _posY8 + _posY4, ScreenHeight, _posY8), Data.CharacterD[_FigherGroup[i]].CharUnits.name, _guiEquipment) && Data.CharacterD[_FigherGroup[i]].CharUnits.name != "Следопыт")
                        {
                            Data.CharacterD[_FigherGroup[i]].ControlGamer = !Data.CharacterD[_FigherGroup[i]].ControlGamer;
                        }
                        if (Data.CharacterD[_FigherGroup[i]].ControlGamer) { GUI.Label(new Rect(_posY2, i * _posY8 + _posY4, _posY8, _posY8), _Ok, _guiEquipment); }
                        if (!Data.CharacterD[_FigherGroup[i]].ControlGamer) { GUI.Label(new Rect(_posY2, i * _posY8 + _posY4, _posY8, _posY8), _exitBrown, _guiEquipment); }
                    }

                    //кнопка назад к меню инфо о точке
                    if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                    {
                        PlayBipSound();
                        _choiceFighter = false;
                        _PointInf = true;
                    }
                }

                if (_capture == true)
                {
                    // The capture details need the character on the point's hex. The capture
                    // button shows only when the point's faction differs from the character's
                    // TypeChInt, and it hands off to CapturePoint.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint)
                    {
                        GUI.Label(new Rect(0, 0, _posX3, _posY8), Data.Points[_CurrentPoint[0]].namePoint, _guiIconGroup);
                        GUI.Label(new Rect(0, _posY8, _posX3, _posY8), "Контроль точки: " + Data.Points[_CurrentPoint[0]].pointControl, _guiIconGroup);
                        GUI.Label(new Rect(0, _posY4, _posY4, _posY4), FactionIcons[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);
                        GUI.Label(new Rect(0, _posY2, _posY2, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);
                        if (Data.Points[_CurrentPoint[0]].ControlInt != Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
                        {
                            if (GUI.Button(new Rect(_posX2, _posY2, _posY2, _posY4), "Захватить точку под контроль: " + Data.Dealers[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt].NameGroup, _guiEquipment))
                            {
                                CapturePoint();
                            }
                        }
                    }
                    if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                    {
                        PlayBipSound();
                        _capture = false;
                        _PointInf = true;
                    }
                }

                if (_hire == true)
                {
                    // Hiring spends the current character's Cash. A technician costs 5000 and sets
                    // Repair; a trader costs 7000 and sets exchange. With too little cash a click
                    // does nothing. For example, 6000 buys the technician and leaves 1000, which
                    // is not enough for the trader.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint)
                    {
                        GUI.Label(new Rect(0, 0, _posX3, _posY8), Data.Points[_CurrentPoint[0]].namePoint, _guiIconGroup);
                        GUI.Label(new Rect(0, _posY8, _posX3, _posY8), "Пригласить на точку специалистов", _guiIconGroup);
                        GUI.Label(new Rect(0, _posY4, _posY4, _posY4), FactionIcons[Data.Points[_CurrentPoint[0]].ControlInt], _guiIconGroup);
                        GUI.Label(new Rect(0, _posY2, _posY2, _posY2), Data.Dealers[Data.Points[_CurrentPoint[0]].ControlInt].ImageChar, _guiIconGroup);
                        GUI.Label(new Rect(WidthMinusQuarterHeight - _posY32, _posY2 + _posY4, _posY16, _posY4), _Cash128, _ComentsFont);
                        GUI.Label(new Rect(WidthMinusQuarterHeight, _posY2 + _posY4, _posY4, _posY4), "" + Data.CharacterD[CharacterMotion._curCharacter].Cash, _ComentsFont);
                        // Once a flag is set, its button turns into a label, so each hire happens
                        // once per point.
                        if (Data.Points[_CurrentPoint[0]].Repair == false)
                        {
                            if (GUI.Button(new Rect(_posX2, _posY3 + _posY4, _posX2 - _posY8, _posY8), "Пригласить на точку техника. Оплата: 5000", _guiEquipment))
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 5000)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash -= 5000;
                                    Data.Points[_CurrentPoint[0]].Repair = true;
                                }
                            }
                        }
                        else
                        {
                            GUI.Label(new Rect(_posX2, _posY3 + _posY4, _posX2 - _posY8, _posY8), "На точке уже имеется техник.", _guiEquipment);
                        }
                        if (Data.Points[_CurrentPoint[0]].exchange == false)
                        {
                            if (GUI.Button(new Rect(_posX2, _posY3, _posX2 - _posY8, _posY8), "Пригласить на точку торговца. Оплата: 7000", _guiEquipment))
                            {
                                if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 7000)
                                {
                                    Data.CharacterD[CharacterMotion._curCharacter].Cash -= 7000;
                                    Data.Points[_CurrentPoint[0]].exchange = true;
                                }
                            }
                        }
                        else
                        {
                            GUI.Label(new Rect(_posX2, _posY3, _posX2 - _posY8, _posY8), "На точке уже имеется торговец.", _guiEquipment);
                        }
                    }
                    if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                    {
                        PlayBipSound();
                        _hire = false;
                        _PointInf = true;
                    }
                }


                //кнопки со спец декоратором для бочка информации о точке
                if (_PointInf && _CurrentPoint.Count > 0)
                { 

                    // This is the main point panel. The present button shows for ControlInt 1 to 8
                    // or exactly 11. Both conditions open ShowAdvertisePanel from the same
                    // rectangle.
                    if (Data.Points[_CurrentPoint[0]].ControlInt > 0 && Data.Points[_CurrentPoint[0]].ControlInt < 9 && GUI.Button(new Rect(WidthMinusEighthHeight, _posY2 + _posY4 + _posY64, _posY10, _posY10), _Present, _guiIconGroup))
                    {
                        PlayBipSound();
                        _PointInf = false;
                        ShowAdvertisePanel();
                    }

                    if (Data.Points[_CurrentPoint[0]].ControlInt == 11 && GUI.Button(new Rect(WidthMinusEighthHeight, _posY2 + _posY4 + _posY64, _posY10, _posY10), _Present, _guiIconGroup))
                    {
                        PlayBipSound();
                        _PointInf = false;
                        ShowAdvertisePanel();
                    }

                    // пригласить персонажа
                    if (CharacterMotion._curCharacter == 0 && Data.Points[_CurrentPoint[0]].ControlInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt && Data.Points[_CurrentPoint[0]].ControlInt != 0 && GUI.Button(new Rect(WidthMinusQuarterHeight, _posY2 + _posY8 + _posY64, _posY10, _posY10), _DirectGroup, _guiIconGroup))
                    {
                        // The invite button is for the hero only, at a point controlled by its own
                        // non-zero faction. RecruitSameGroupFighters fills _FigherGroup before the
                        // choice screen first draws.
                        RecruitSameGroupFighters();
                        PlayBipSound();
                        _PointInf = false;
                        _choiceFighter = true;
                    }

                    // heightMy holds Screen.width. When the width is under 1500 pixels, the PDA
                    // background is drawn behind the panel, so 1280 draws it and 1920 does not.
                    int heightMy = Screen.width;

                    if (heightMy < 1500)
                    {
                        GUI.Label(new Rect(0, 0, _posX2_3, _posY3 * 2), (Texture2D)Resources.Load("Sprites/IconGUI/ui_pda"), _guiIconGroup);
                    }

                    GUI.Label(new Rect(0, 0, _posX2_3, _posY8), Data.Points[_CurrentPoint[0]].namePoint + ". Контроль точки: " + Data.Points[_CurrentPoint[0]].pointControl, _guiIconGroup);
                    GUI.Label(new Rect(_posY32, _posY8, _posX2_3 - _posY16, _posY2), Data.Points[_CurrentPoint[0]].DescriptionPoint, _guiIconGroup);
                    // The title and description above draw from anywhere. The actions below need
                    // the character to stand on the point's hex.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint)
                    {
                        if (Data.Points[_CurrentPoint[0]].pointTypes == ConstructorPoints.PointTypes.Anomaly)
                        {
                            // At an anomaly point, a detector whose NameSubject is "None" counts
                            // as having none, and only a notice is shown. With a detector
                            // equipped, the cache button opens the search panel.
                            if (Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject == "None")
                            {
                                GUI.Label(new Rect(_posX2_3, _posY4, _posY4, _posY4), "Аномалия. Для поиска артефактов необходим детектор.", _guiIconGroup);
                            }
                            else
                            {
                                GUI.Label(new Rect(_posX2_3, _posY4, _posY4, _posY4), "Детектор регистрирует аномальную активность. Здесь могут быть артефакты.", _guiIconGroup);//текст на начальном окне
                                if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY4 + _posY64, _posY10, _posY10), _cache, _guiIconGroup))
                                {
                                    {
                                        // Before the cache panel opens, weight and weight class
                                        // are recalculated, the point info is hidden, and
                                        // CharacterMotion.CachePanel is set.
                                        // ContragentInstanse.OpenCachePanel comes last.
                                        CalculateCurrentWeight();
                                        UpdateWeightClass();
                                        if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                                        SoundMenu.clip = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
                                        SoundMenu.Play();
                                        _PointInf = false;
                                        CharacterMotion.CachePanel = true;
                                        _CurtainGUIEquipment.SetActive(false);
                                        _CurtainIconCharacterU.SetActive(false);
                                        _CurtainState.SetActive(false);
                                        _currentSubject = Data._NoneSubject;
                                        ContragentInstanse.OpenCachePanel();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // At other point types, the dealer's portrait and text appear when a
                            // trader or technician is present, and the cache button is always
                            // offered.
                            if (Data.Points[_CurrentPoint[0]].exchange || Data.Points[_CurrentPoint[0]].Repair)
                            {
                                GUI.Label(new Rect(_posX2_3, 0, _posY4, _posY4), Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].ImageChar, _guiIconGroup);
                                GUI.Label(new Rect(_posX2_3, _posY4, _posY4, _posY4), Data.Dealers[Data.Points[_CurrentPoint[0]].DealerInt].TextChar, _guiIconGroup);
                            }
                            if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY4 + _posY64, _posY10, _posY10), _cache, _guiIconGroup))
                            {
                                CalculateCurrentWeight();
                                UpdateWeightClass();
                                if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                                SoundMenu.clip = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
                                SoundMenu.Play();
                                _PointInf = false;
                                CharacterMotion.CachePanel = true;
                                _CurtainGUIEquipment.SetActive(false);
                                _CurtainIconCharacterU.SetActive(false);
                                _CurtainState.SetActive(false);
                                _currentSubject = Data._NoneSubject;
                                ContragentInstanse.OpenCachePanel();
                            }
                        }
                    }


                    if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY64, _posY10, _posY10), _exitBrown, _guiIconGroup))
                    {
                        // Exit from the main panel restores the HUD, clears _currentSubject and
                        // calls Methods.RemoveFinishedTasks. The block further down runs the same
                        // reset when _PointInf is set with no point selected.
                        SoundMenu.clip = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
                        SoundMenu.Play();
                        _PointInformation = false;
                        _PointInf = false;
                        _Equipment = true;
                        _CurtainGUIEquipment.SetActive(true);
                        _CurtainIconCharacterU.SetActive(true);
                        _CurtainState.SetActive(true);
                        _CurtainInventory.SetActive(false);
                        _currentSubject = Data._NoneSubject;
                        Methods.RemoveFinishedTasks();
                    }


                    // The capture button needs all of these: the character on the point's hex, a
                    // TypeChInt other than 0, a GameSettings.HeroRelation for the point's faction
                    // of 0 or less, a DealerInt other than the character's faction, and a point
                    // that is not an anomaly.
                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 0 && GameSettings.HeroRelation[Data.Points[_CurrentPoint[0]].ControlInt] <= 0 && Data.Points[_CurrentPoint[0]].DealerInt != Data.CharacterD[CharacterMotion._curCharacter].TypeChInt && Data.Points[_CurrentPoint[0]].pointTypes != ConstructorPoints.PointTypes.Anomaly)
                    {
                        if (GUI.Button(new Rect(WidthMinusQuarterHeight, _posY64, _posY10, _posY10), _capture96, _guiIconGroup))
                        {
                            RecruitSameGroupFighters();
                            PlayBipSound();
                            _PointInf = false;
                            _capture = true;
                        }
                    }
                    if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 0 && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == Data.Points[_CurrentPoint[0]].ControlInt && Data.Points[_CurrentPoint[0]].pointTypes != ConstructorPoints.PointTypes.Anomaly)
                    {
                        // The hire button needs a non-zero faction that controls this point, and a
                        // point that is not an anomaly.
                        if (GUI.Button(new Rect(WidthMinusQuarterHeight, _posY8 + _posY64, _posY10, _posY10), _hire96, _guiIconGroup))
                        {
                            RecruitSameGroupFighters();
                            PlayBipSound();
                            _PointInf = false;
                            _hire = true;
                        }
                    }

                    if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.Points[_CurrentPoint[0]].curGexPoint)
                    {
                        if (Data.Points[_CurrentPoint[0]].Repair)
                        {

                            // The repair panel is offered only where a technician has been hired
                            // (Repair).
                            if (GUI.Button(new Rect(WidthMinusQuarterHeight, _posY2 + _posY64, _posY10, _posY10), _repairs96, _guiIconGroup))
                            {
                                if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                                SoundMenu.clip = Resources.Load("Sound/Suit/inv_close") as AudioClip;
                                SoundMenu.Play();
                                _Equipment = false;
                                _PointInf = false;
                                _CurtainGUIEquipment.SetActive(false);
                                _CurtainIconCharacterU.SetActive(false);
                                _CurtainState.SetActive(false);
                                _currentSubject = Data._NoneSubject;
                                ContragentInstanse.OpenRepairPanel();
                            }
                        }
                        if (Data.Points[_CurrentPoint[0]].TaskChoise && CharacterMotion._curCharacter == 0)
                        {
                            // The task buttons are for the hero only, at points with TaskChoise.
                            // The tick counts living characters, assigns point tasks and shows
                            // them from Data.TaskCurrentCharacter[0], so that list must not be
                            // empty. The stock button calls Methods.ProcessTaskProgress without
                            // leaving the panel.
                            if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY4 + _posY8 + _posY64, _posY10, _posY10), _Ok, _guiIconGroup))
                            {
                                PlayBipSound();
                                _PointInf = false;
                                CountLivingCharactersByType();
                                Methods.AssignPointTasks();
                                _currentTask = Data.TaskCurrentCharacter[0];
                                _NewTaskNum = 0;
                                ShowCurrentTasks();
                                _Equipment = false;
                                _CurtainGUIEquipment.SetActive(false);
                                _CurtainIconCharacterU.SetActive(false);
                                _CurtainState.SetActive(false);
                            }
                            if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY4 + _posY4 + _posY64, _posY10, _posY10), _Stock, _guiIconGroup))
                            {
                                Methods.ProcessTaskProgress();
                            }
                        }


                        if (Data.Points[_CurrentPoint[0]].exchange)
                        {
                            // At a point with a trader, the hero also gets the join button. The
                            // trade button recalculates weight, sets CharacterMotion.DealerPanel
                            // and opens ContragentInstanse.OpenDealerPanel.
                            if (CharacterMotion._curCharacter == 0 && GUI.Button(new Rect(WidthMinusEighthHeight, _posY2 + _posY8 + _posY64, _posY10, _posY10), _join, _guiIconGroup))
                            {
                                PlayBipSound();
                                _JoinBool = true;
                                _PointInf = false;
                            }
                            if (GUI.Button(new Rect(WidthMinusEighthHeight, _posY8 + _posY64, _posY10, _posY10), _Change0, _guiIconGroup))
                            {
                                CalculateCurrentWeight();
                                UpdateWeightClass();
                                if (CharacterMotion.PointInform != null) { CharacterMotion.PointInform.SetActive(false); }
                                SoundMenu.clip = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
                                SoundMenu.Play();
                                _PointInf = false;
                                CharacterMotion.DealerPanel = true;
                                _CurtainGUIEquipment.SetActive(false);
                                _CurtainIconCharacterU.SetActive(false);
                                _CurtainState.SetActive(false);
                                _currentSubject = Data._NoneSubject;
                                ContragentInstanse.OpenDealerPanel();
                            }
                        }
                    }
                    if (Data.Points[_CurrentPoint[0]].Teleport != "None" && Data.Points[_CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && CharacterMotion._curCharacter == 0)
                    {
                        // The teleport is for the hero only, standing on the point's hex, when
                        // Teleport is not "None". The button is drawn over a label that holds the
                        // button texture in the same rectangle.
                        GUI.Label(new Rect(0, _posY3 * 2, _posX2_3, _posY12), (Texture2D)Resources.Load("Sprites/IconGUI/ui_button0"), _guiIconGroup);
                        if (GUI.Button(new Rect(0, _posY3 * 2, _posX2_3, _posY12), "Перейти" + Data.Points[_CurrentPoint[0]].TeleportName, _guiIconGroup))
                        {
                            _PointInf = false;
                            // The order matters. SaveSceneTransition records the target scene and
                            // hex name first, with null meaning no companion, then the selection
                            // list is cleared, and only then does the camera's LoadingCircleScript
                            // load the scene with "AutoSave".
                            SaveLoad.SaveSceneTransition(Data.Points[_CurrentPoint[0]].Teleport, Data.Points[_CurrentPoint[0]].TeleportGex.NameGex, null);
                            _CurrentCharUnit.Clear();
                            GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[_CurrentPoint[0]].Teleport, "AutoSave");
                        }
                    }
                    if (Data.Points[_CurrentPoint[0]].Teleport != "None" && Data.Points[_CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && CharacterMotion._curCharacter == 0)
                    {
                        for (int i = 0; i < _CurrentCharUnit.Count; i++)
                        {
                            // The companion option goes to the first non-hero, player-controlled
                            // character on the hex. The break ends the loop at that first match,
                            // so only one ally can be offered.
                            if (_CurrentCharUnit[i] != 0 && Data.CharacterD[_CurrentCharUnit[i]].ControlGamer)
                            { 
                                // Travelling with an ally requires more than 13 entries in
                                // Data.CharacterD. Otherwise a notice takes the button's place.
                                if (Data.CharacterD.Count > 13)
                                {
                                    GUI.Label(new Rect(0, _posY3 * 2 + _posY12, _posX2_3, _posY12), (Texture2D)Resources.Load("Sprites/IconGUI/ui_button0"), _guiIconGroup);
                                    if (GUI.Button(new Rect(0, _posY3 * 2 + _posY12, _posX2_3, _posY12), "Перейти с союзником" + Data.Points[_CurrentPoint[0]].TeleportName, _guiIconGroup))
                                    {
                                        _PointInf = false;
                                        // The chosen ally's record is passed to
                                        // SaveSceneTransition in place of null.
                                        Character TeleportUnit = Data.CharacterD[_CurrentCharUnit[i]];
                                        SaveLoad.SaveSceneTransition(Data.Points[_CurrentPoint[0]].Teleport, Data.Points[_CurrentPoint[0]].TeleportGex.NameGex, TeleportUnit);
                                        _CurrentCharUnit.Clear();
                                        GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[_CurrentPoint[0]].Teleport, "AutoSave");
                                    }
                                }
                                else
                                {
                                    GUI.Label(new Rect(0, _posY3 * 2 + _posY12, _posX2_3, _posY12), "Переход с союзником невозможен. Мало союзников осталось на карте.", _guiIconGroup);
                                }
                                break;
                            }
                        }
                    }
                    // A second destination, TeleportDouble, repeats both options two rows and
                    // three rows below the first button, using the Double fields for the scene,
                    // hex and name.
                    if (Data.Points[_CurrentPoint[0]].TeleportDouble != "None" && Data.Points[_CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && CharacterMotion._curCharacter == 0)
                    {
                        GUI.Label(new Rect(0, _posY3 * 2 + _posY12 + _posY12, _posX2_3, _posY12), (Texture2D)Resources.Load("Sprites/IconGUI/ui_button0"), _guiIconGroup);
                        if (GUI.Button(new Rect(0, _posY3 * 2 + _posY12 + _posY12, _posX2_3, _posY12), "Перейти" + Data.Points[_CurrentPoint[0]].TeleportNameDouble, _guiIconGroup))
                        {
                            _PointInf = false;
                            SaveLoad.SaveSceneTransition(Data.Points[_CurrentPoint[0]].TeleportDouble, Data.Points[_CurrentPoint[0]].TeleportGexDouble.NameGex, null);
                            _CurrentCharUnit.Clear();
                            GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[_CurrentPoint[0]].TeleportDouble, "AutoSave");
                        }
                    }
                    if (Data.Points[_CurrentPoint[0]].TeleportDouble != "None" && Data.Points[_CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && CharacterMotion._curCharacter == 0)
                    {
                        for (int i = 0; i < _CurrentCharUnit.Count; i++)
                        {
                            if (_CurrentCharUnit[i] != 0 && Data.CharacterD[_CurrentCharUnit[i]].ControlGamer)
                            {
                                if (Data.CharacterD.Count > 13)
                                {
                                    GUI.Label(new Rect(0, _posY3 * 2 + _posY12 + _posY12 + _posY12, _posX2_3, _posY12), (Texture2D)Resources.Load("Sprites/IconGUI/ui_button0"), _guiIconGroup);
                                    if (GUI.Button(new Rect(0, _posY3 * 2 + _posY12 + _posY12 + _posY12, _posX2_3, _posY12), "Перейти с союзником" + Data.Points[_CurrentPoint[0]].TeleportNameDouble, _guiIconGroup))
                                    {
                                        _PointInf = false;
                                        Character TeleportUnitDouble = Data.CharacterD[_CurrentCharUnit[i]];
                                        SaveLoad.SaveSceneTransition(Data.Points[_CurrentPoint[0]].TeleportDouble, Data.Points[_CurrentPoint[0]].TeleportGexDouble.NameGex, TeleportUnitDouble);
                                        _CurrentCharUnit.Clear();
                                        GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[_CurrentPoint[0]].TeleportDouble, "AutoSave");
                                    }
                                }
                                else
                                {
                                    GUI.Label(new Rect(0, _posY3 * 2 + _posY12 + _posY12 + _posY12, _posX2_3, _posY12), "Переход с союзником невозможен. Мало союзников осталось на карте.", _guiIconGroup);
                                }
                                break;
                            }
                        }
                    }

                }
                // If _PointInf is set while no point is selected, the point screen closes at once,
                // with the same HUD reset and task cleanup as the exit button.
                if (_PointInf && _CurrentPoint.Count == 0)
                {
                    SoundMenu.clip = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
                    SoundMenu.Play();
                    _PointInformation = false;
                    _PointInf = false;
                    _Equipment = true;
                    _CurtainGUIEquipment.SetActive(true);
                    _CurtainIconCharacterU.SetActive(true);
                    _CurtainState.SetActive(true);
                    _CurtainInventory.SetActive(false);
                    _currentSubject = Data._NoneSubject;
                    Methods.RemoveFinishedTasks();
                }


                // While _Cache or _Exchange is set, weight and weight class are recalculated on
                // every GUI call, not once per change.
                if (_Cache)
                {
                    CalculateCurrentWeight();
                    UpdateWeightClass();
                }

                if (_Exchange)
                {
                    CalculateCurrentWeight();
                    UpdateWeightClass();
                }


            }
           
        }//end wpen menu inventary
    }
}

/*
 * Turns clicks on the map's pop-up menu rows into game actions, and builds those rows.
 * OnPointerDown reads the first Text under the clicked object, and sometimes its RawImage texture
 * name, and dispatches on that string to teleport, trade, equip, inspect, walk, attack, reload,
 * end the turn or plan a route. The static Add* builders create rows from the PointInfChild and
 * NameChild prefabs and write the same labels OnPointerDown compares, so both sides must change
 * together. State is shared through static fields of CharacterMotion, Inventory and Data. The
 * builders need ActPointAndChar or PointInform to exist before they parent rows under its first
 * child.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// The handler looks only at GetComponentInChildren results, which return the first matching
/// component in this object or its children. So the label text written by a builder, or the texture
/// name of the first RawImage, is the only thing that tells one row's action from another's.
/// </summary>
public class PointAndChar : MonoBehaviour, IPointerDownHandler
{
    /// <summary>
    /// Screen position that both panels built by ShowFireMenu are moved to through
    /// transform.position. This class only reads it, so it keeps whatever value was last stored in
    /// it.
    /// </summary>
    public static Vector2 PlaseButtonFire;
    /// <summary>
    /// Scratch value for AddRouteButton: it receives the task's MapName, LocalizeMapName rewrites
    /// it in place, and the result is appended to the row label. Being static, it keeps the last
    /// map name between calls.
    /// </summary>
    public static string MapNameForButton;
    /// <summary>
    /// Runs once per press on the element this script sits on. It first clears the previous
    /// highlight and action list, then tests the label in a fixed order. Teleports come first, and
    /// only when a point is selected. Then come character actions, weapon choices and end of turn,
    /// most of which return at once. The Star, character-entry, Tasks0, reload and compass checks
    /// at the end are separate ifs, so several of them can run on one click.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        // Removes the highlight and action panel made on an earlier click, so repeated clicks
        // don't stack panels. Both statics are reassigned below by whichever branch builds a new
        // submenu.
        if (CharacterMotion.BGofPointAndChar != null)
        {
            Destroy(CharacterMotion.BGofPointAndChar);
        }
        if (CharacterMotion.ActPointAndChar != null)
        {
            Destroy(CharacterMotion.ActPointAndChar);
        }
        //Данные локации
        if (Inventory._CurrentPoint.Count > 0)
        {
            // The expected text is "Перейти" joined to TeleportName with no separator, exactly as
            // AddInspectButtons writes it. Only the first selected point, _CurrentPoint[0], is
            // used, and the outer Count check keeps that index valid.
            if(this.gameObject.transform.GetComponentInChildren<Text>().text == "Перейти" + Data.Points[Inventory._CurrentPoint[0]].TeleportName)
            {
                // The order is: clear _PointInf, write the transition save, empty the unit
                // selection, then start loading the destination scene.
                Inventory._PointInf = false;
                // The third argument is null, meaning no companion Character is passed. The ally
                // branches below pass the chosen Character in that slot instead.
                SaveLoad.SaveSceneTransition(Data.Points[Inventory._CurrentPoint[0]].Teleport, Data.Points[Inventory._CurrentPoint[0]].TeleportGex.NameGex, null); //Авто-сохранение
                Inventory._CurrentCharUnit.Clear();
                // The camera is found by the exact name "Main Camera" on every click. It must be
                // active and carry LoadingCircleScript, or this call throws. The scene passed is
                // the same Teleport value that was just saved.
                GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[Inventory._CurrentPoint[0]].Teleport, "AutoSave");
                // Returning here keeps the character and weapon checks below from also reacting to
                // this click.
                return;
            }
            else if (this.gameObject.transform.GetComponentInChildren<Text>().text == "Перейти" + Data.Points[Inventory._CurrentPoint[0]].TeleportNameDouble)
            {
                Inventory._PointInf = false;
                SaveLoad.SaveSceneTransition(Data.Points[Inventory._CurrentPoint[0]].TeleportDouble, Data.Points[Inventory._CurrentPoint[0]].TeleportGexDouble.NameGex, null);
                Inventory._CurrentCharUnit.Clear();
                GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[Inventory._CurrentPoint[0]].TeleportDouble, "AutoSave");
                return;
            }
            else if (this.gameObject.transform.GetComponentInChildren<Text>().text == "Перейти с союзником" + Data.Points[Inventory._CurrentPoint[0]].TeleportName)
            {
                Inventory._PointInf = false;
                for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)
                {
                    if (Inventory._CurrentCharUnit[i] != 0 && Data.CharacterD[Inventory._CurrentCharUnit[i]].ControlGamer == true)
                    {
                        // The chosen Character is passed to the save call so the companion is
                        // written together with the transition.
                        Character curComp = Data.CharacterD[Inventory._CurrentCharUnit[i]];
                        SaveLoad.SaveSceneTransition(Data.Points[Inventory._CurrentPoint[0]].Teleport, Data.Points[Inventory._CurrentPoint[0]].TeleportGex.NameGex, curComp);
                        // The selection is cleared only after the companion was read from it,
                        // because curComp came from _CurrentCharUnit[i].
                        Inventory._CurrentCharUnit.Clear();
                        GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[Inventory._CurrentPoint[0]].Teleport, "AutoSave");
                        return;
                    }
                }
            }
            // This is a plain if rather than else-if. It is still reached only when the earlier
            // teleport labels did not match, or when the first ally loop found no unit, because
            // every successful branch above returns.
            if (this.gameObject.transform.GetComponentInChildren<Text>().text == "Перейти с союзником" + Data.Points[Inventory._CurrentPoint[0]].TeleportNameDouble)
            {
                Inventory._PointInf = false;
                for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)
                {
                    if (Inventory._CurrentCharUnit[i] != 0 && Data.CharacterD[Inventory._CurrentCharUnit[i]].ControlGamer == true)
                    {
                        Character curComp = Data.CharacterD[Inventory._CurrentCharUnit[i]];
                        // Same ally transfer as above, aimed at the second teleport's scene and
                        // hex.
                        SaveLoad.SaveSceneTransition(Data.Points[Inventory._CurrentPoint[0]].TeleportDouble, Data.Points[Inventory._CurrentPoint[0]].TeleportGexDouble.NameGex, curComp);
                        Inventory._CurrentCharUnit.Clear();
                        GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(Data.Points[Inventory._CurrentPoint[0]].TeleportDouble, "AutoSave");
                        return;
                    }
                }
            }
        }
        //Данные персонажа
        if (gameObject.transform.GetComponentInChildren<Text>().text == "Торговать" || gameObject.transform.GetComponentInChildren<Text>().text == "Обыскать")
        {
            TradePanelActiv();
            return;
        }
        else if (gameObject.transform.GetComponentInChildren<Text>().text == "Экипировка")
        {
            SearchCharacter();
            return;
        }
        else if (gameObject.transform.GetComponentInChildren<Text>().text == "Исследовать аномалию" || gameObject.transform.GetComponentInChildren<Text>().text == "Найден артефакт")
        {
            // The cache only opens when the current character stands on CharacterMotion.TargetGex.
            // Otherwise the click just reaches the return below.
            if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == CharacterMotion.TargetGex)
            {
                // The carried weight is recalculated first and the weight class updated after it,
                // both before the cache panel opens.
                Inventory.CalculateCurrentWeight();
                Inventory.UpdateWeightClass();
                if (CharacterMotion.PointInform != null)
                {
                    CharacterMotion.PointInform.SetActive(false);
                }
                // Resources.Load returns null for a missing asset, and the as-cast then leaves the
                // clip null.
                Inventory.SoundMenu.clip = Resources.Load("Sound/Suit/inv_belt") as AudioClip;
                Inventory.SoundMenu.Play();
                Inventory._Equipment = false;
                // The cache flag is raised before OpenCachePanel runs, so it is already set when
                // the panel opens.
                CharacterMotion.CachePanel = true;
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
                Inventory._CurtainState.SetActive(false);
                // Clears the selected item so no subject stays picked while the cache panel is
                // shown.
                Inventory._currentSubject = Data._NoneSubject;
                ContragentInstanse.OpenCachePanel();
            }
            // The return is outside the hex check, so a click from the wrong hex also ends
            // handling here.
            return;
        }
        else if (gameObject.transform.GetComponentInChildren<Text>().text == "Осмотреть")
        {
            if (CharacterMotion.PointInform != null)
            {
                CharacterMotion.PointInform.SetActive(false);
            }
            Inventory.PlayBipSound();
            // Point tasks are assigned before the point-information flags are raised and the
            // inventory curtain is shown.
            Methods.AssignPointTasks();
            Inventory._Equipment = false;
            Inventory._PointInformation = true;
            Inventory._PointInf = true;
            Inventory._CurtainGUIEquipment.SetActive(false);
            Inventory._CurtainIconCharacterU.SetActive(false);
            Inventory._CurtainState.SetActive(false);
            Inventory._CurtainInventory.SetActive(true);
            Inventory._currentSubject = Data._NoneSubject;
            return;
        }
        else if (gameObject.transform.GetComponentInChildren<Text>().text == "Идти")
        {
            Inventory._GGActive = true;
            // Both selection lists are emptied and the unit icon curtain collapses to zero height,
            // so no unit or point stays selected during the move.
            Inventory._CurrentCharUnit.Clear();
            Inventory._CurrentPoint.Clear();
            Inventory._CurtainIconCharacterU.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 0);
            return;
        }
        //Выбор распаряд
        else if(gameObject.transform.GetComponentInChildren<Text>().text == "Использовать нож")
        {
            Destroy(this.gameObject);
            GrenadeUse.CurrentGrenadeName = "нож";
            GameObject.Find("Data").GetComponent<GrenadeUse>().ResetGexTargets();
            ShowFireMenu();
            return;
        }
        else if(gameObject.transform.GetComponentInChildren<Text>().text == "Использовать Ф1")
        {
            Destroy(this.gameObject);
            GrenadeUse.CurrentGrenadeName = "Ф1";
            GameObject.Find("Data").GetComponent<GrenadeUse>().ResetGexTargets();
            return;
        }
        else if (gameObject.transform.GetComponentInChildren<Text>().text == "Использовать РГД-5")
        {
            Destroy(this.gameObject);
            GrenadeUse.CurrentGrenadeName = "РГД-5";
            GameObject.Find("Data").GetComponent<GrenadeUse>().ResetGexTargets();
            return;
        }
        else if (gameObject.transform.GetComponentInChildren<Text>().text == "Использовать гранатомет")
        {
            Destroy(this.gameObject);
            // Scans 20 backpack slots, so CharBackpack must hold at least 20 entries. It takes the
            // first Grenade whose TypeGren equals the weapon's TypeGren, the same test
            // AddItemButtons used to show the row. If no slot matches, only the button is
            // destroyed.
            for(int i = 0; i < 20; i++)
            {
                if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ItemData.TypeSubject.Grenade && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeGren == Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TypeGren)
                {
                    GrenadeUse.CurrentGrenadeName = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject;
                    GameObject.Find("Data").GetComponent<GrenadeUse>().ResetGexTargets();
                    break;
                }
            }
            return;
        }
        else if(gameObject.transform.GetComponentInChildren<Text>().text == "Атаковать")
        {
            GameObject.Find("Data").GetComponent<Inventory>().RefreshSelection();
            Destroy(CharacterMotion.PointInform);
            ShowFireMenu();
            return;
        }
        else if (gameObject.transform.GetComponentInChildren<Text>().text == "Завершить ход" || gameObject.transform.GetComponentInChildren<RawImage>().texture.name == "CompleteMoveWhite")
        {
            Inventory.PlayBipSound();
            GameObject.Find("Data").GetComponent<Inventory>().EndTurn();
            return;
        }
        //Расстановка по листу
        else if (gameObject.transform.GetComponentInChildren<RawImage>().texture.name == "Star")
        {
            // SetParent with false keeps the prefab's local layout relative to the button. The
            // colour (0.2, 0.7, 0.8) at alpha 0.4 gives a translucent highlight.
            CharacterMotion.BGofPointAndChar = Instantiate(Resources.Load("Prefabs/BGofPointAndChar")) as GameObject;
            CharacterMotion.BGofPointAndChar.transform.SetParent(this.gameObject.transform, false);
            CharacterMotion.BGofPointAndChar.GetComponent<Image>().color = new Color(0.2f, 0.7f, 0.8f, 0.4f);

            CharacterMotion.ActPointAndChar = Instantiate(Resources.Load("Prefabs/PointInformation")) as GameObject;
            CharacterMotion.ActPointAndChar.transform.SetParent(this.gameObject.transform, false);
            // Offsets are integer divisions of Screen.height. At 1080 pixels the panel moves 108
            // pixels to the right, and each cell becomes 360 by 108, from height/3 by height/10.
            CharacterMotion.ActPointAndChar.transform.localPosition = new Vector2(Screen.height / 10, 0);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);

            // The inspect rows are built into the ActPointAndChar panel just created, and task
            // triggers are processed after them.
            AddInspectButtons();
            Methods.ProcessTaskTriggers();
        }
        // Any button that is not Star, Tasks0, reload or artifact is treated as a character entry,
        // and its submenu is built here.
        if (gameObject.transform.GetComponentInChildren<RawImage>().texture.name != "Star" && gameObject.transform.GetComponentInChildren<RawImage>().texture.name != "Tasks0" && gameObject.transform.GetComponentInChildren<Text>().text != "Перезарядить оружие" && gameObject.transform.GetComponentInChildren<Text>().text != "Найден артефакт")
        {
            // Same panel setup as the Star branch. Here the rows depend on which character the
            // entry shows.
            CharacterMotion.BGofPointAndChar = Instantiate(Resources.Load("Prefabs/BGofPointAndChar")) as GameObject;
            CharacterMotion.BGofPointAndChar.transform.SetParent(this.gameObject.transform, false);
            CharacterMotion.BGofPointAndChar.GetComponent<Image>().color = new Color(0.2f, 0.7f, 0.8f, 0.4f);

            CharacterMotion.ActPointAndChar = Instantiate(Resources.Load("Prefabs/PointInformation")) as GameObject;
            CharacterMotion.ActPointAndChar.transform.SetParent(this.gameObject.transform, false);
            CharacterMotion.ActPointAndChar.transform.localPosition = new Vector2(Screen.height / 10, 0);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);

            // Finds the selected unit whose CharUnits object name equals the text of this button's
            // first grandchild. There is no break, so the last match wins. If nothing matches,
            // _currentCharacterNumber and _curNumb keep their earlier values, and the branches
            // below use those.
            for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)
            {
                if (Data.CharacterD[Inventory._CurrentCharUnit[i]].CharUnits.name == gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text)
                {
                    Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[i];
                    Inventory._curNumb = i;
                }
            }
            // Player-controlled characters get the equipment or trade row. Others get trade and
            // attack rows. The two tests cover opposite cases, so exactly one of them runs.
            if (Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer == true)
            {
                AddEquipmentButton();
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer != true)
            {
                AddTradeButton();
                AddAttackButton();
            }
        }
        // Tasks0 is the icon AddTaskButton gives its row. This builds a one-row submenu holding
        // the route button.
        if (gameObject.transform.GetComponentInChildren<RawImage>().texture.name == "Tasks0")
        {
            CharacterMotion.BGofPointAndChar = Instantiate(Resources.Load("Prefabs/BGofPointAndChar")) as GameObject;
            CharacterMotion.BGofPointAndChar.transform.SetParent(this.gameObject.transform, false);
            CharacterMotion.BGofPointAndChar.GetComponent<Image>().color = new Color(0.2f, 0.7f, 0.8f, 0.4f);

            CharacterMotion.ActPointAndChar = Instantiate(Resources.Load("Prefabs/PointInformation")) as GameObject;
            CharacterMotion.ActPointAndChar.transform.SetParent(this.gameObject.transform, false);
            CharacterMotion.ActPointAndChar.transform.localPosition = new Vector2(Screen.height / 10, 0);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
            AddRouteButton();
        }
        // The reload row is left out of the character-entry test above, so it only reloads. The
        // button removes itself after the reload.
        if(gameObject.transform.GetComponentInChildren<Text>().text == "Перезарядить оружие")
        {
            Inventory.ReloadWeapon();
            Destroy(this.gameObject);
        }
        // The compass is the route row from AddRouteButton. If the current task has any quest flag
        // set, the row is just removed. Otherwise a route to the task point is planned.
        if (gameObject.transform.GetComponentInChildren<RawImage>().texture.name == "compass")
        {
            if (Data.TaskAll[Inventory._TaskNum].KillQuest || Data.TaskAll[Inventory._TaskNum].BalansQuest || Data.TaskAll[Inventory._TaskNum].SubjectQuest || Data.TaskAll[Inventory._TaskNum].GuideQuest || Data.TaskAll[Inventory._TaskNum].GetToPointQuest)
            {
                Destroy(this.gameObject);
            }
            else
            {
                PlanRouteToTask();
            }
            
        }
    }
    /// <summary>
    /// Adds the walk row only while the current character is off the target hex and has move points
    /// left. It is parented under PointInform, not ActPointAndChar, so PointInform must exist
    /// first.
    /// </summary>
    public static void AddGoButton()
    {
        if (Data.CharacterD[CharacterMotion._curCharacter].CurGexChar != CharacterMotion.TargetGex && CharacterMotion._PointsMove > 0)
        {
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
            // The icon is sized height/9 square, 120 at 1080. The label is offset height/5 and is
            // height/6 wide, 216 and 180 at 1080.
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._Run;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            // OnPointerDown matches this exact text to start the move.
            CharacterMotion.NameChild.GetComponent<Text>().text = "Идти";
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
        }
    }
    /// <summary>
    /// Shown when the magazine is at most half full. With CartridgeInMagazineFull 30, the row
    /// appears at Cartridge 15 or less, and not at 16.
    /// </summary>
    public static void AddReloadButton()
    {
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge * 2 <= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull && CharacterMotion._PointsMove > 0)
        {
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgesImage;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
            // SetNativeSize resizes the RawImage to its texture's pixel size after the two
            // explicit size calls.
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().SetNativeSize();

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Перезарядить оружие";
            // When the weapon image is Slot128, the row reads "Нет оружия" instead. That label
            // matches no action in OnPointerDown.
            if(CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture.name == "Slot128")
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Нет оружия";
            }
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
        }
    }
    /// <summary>
    /// Always adds an end-turn row, with no condition, parented under PointInform.
    /// </summary>
    public static void AddCompleteMoveButton()
    {
        CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
        CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
        CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._CompleteMove;
        CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
        CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
        CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

        CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
        CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
        // With points left, the row reads "Завершить ход". At zero or below, it shows the red
        // CompleteMoveWhite icon and a longer notice. OnPointerDown recognises that icon by its
        // texture name.
        if (CharacterMotion._PointsMove > 0)
        {
            CharacterMotion.NameChild.GetComponent<Text>().text = "Завершить ход";
        }
        else
        {
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/CompleteMoveWhite") as Texture2D;
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.85f, 0, 0, 0.9f);
            CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Очки хода закончились. Завершите ход.";
        }
        CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
        CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
        // Height is set to height/12, 90 at 1080, for this label only.
        CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 12);
    }
    /// <summary>
    /// Needs move points and a living target, taken from _currentCharacterNumber as set by the
    /// character-entry lookup. Rows go under ActPointAndChar's first child, so that panel must
    /// already exist.
    /// </summary>
    public static void AddAttackButton()
    {
        if (CharacterMotion._PointsMove > 0 && Data.CharacterD[Inventory._currentCharacterNumber].Life == true)
        {
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
            if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 9 && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 10)
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._FireTurI;
            }
            else
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton;
            }
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            // The label depends on the distance. Within [MinRange, _Range] it reads "Атаковать".
            // Beyond _Range and below MinRange it gets a red Quit64 icon and a warning. With
            // MinRange 2 and _Range 8: distance 5 attacks, 9 is out of range, 1 is too close.
            if (CharacterMotion._DistansMove <= Inventory._Range && CharacterMotion._DistansMove >= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Атаковать";
            }
            if (CharacterMotion._DistansMove > Inventory._Range)
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.75f, 0, 0, 1f);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Quit64") as Texture2D;
                CharacterMotion.NameChild.GetComponent<Text>().text = "Цель вне зоны выстрела";
                CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            }
            if (CharacterMotion._DistansMove < Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.75f, 0, 0, 1f);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Quit64") as Texture2D;
                CharacterMotion.NameChild.GetComponent<Text>().text = "Оружие не для ближнего боя";
                CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            }
            // Runs last, so a target with the same TypeChInt as the current character gets the
            // friendly warning whatever the range text was. The target is read through
            // _CurrentCharUnit[_curNumb].
            if(Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == Data.CharacterD[Inventory._CurrentCharUnit[Inventory._curNumb]].TypeChInt)
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Дружественный персонаж, атаковать нельзя";
                CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            }
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

            // Cell size and left padding are set after the row is added. The grid applies them to
            // every child it holds.
            CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;

            // Knife and grenade rows are only offered inside this condition, after the attack row,
            // so they follow it in the grid.
            AddKnifeButton();
            AddItemButtons();
        }

    }
    /// <summary>
    /// Expects _CurrentPoint to hold at least one entry, because it reads [0] without checking. The
    /// point's hex and the current character's hex are compared by ID to decide between the near
    /// menu and the distant one.
    /// </summary>
    public static void AddInspectButtons()
    {
        if (Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID)
        {
            //Вызов осмотра.
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Join96") as Texture2D;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Осмотреть";
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);

            //Аномалия - исследование детектором.
            if (Data.Points[Inventory._CurrentPoint[0]].pointTypes == ConstructorPoints.PointTypes.Anomaly && Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.NameSubject != "None")
            {
                CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.TextureSubject;
                CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                CharacterMotion.NameChild.GetComponent<Text>().text = "Исследовать аномалию";
                CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
            }
            //Проверка на телепорт
            if (Data.Points[Inventory._CurrentPoint[0]].TeleportName != "None" && CharacterMotion._curCharacter == 0)
            {
                CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/OverloadMove") as Texture2D;
                CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                CharacterMotion.NameChild.GetComponent<Text>().text = "Перейти" + Data.Points[Inventory._CurrentPoint[0]].TeleportName;
                CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);

                // The ally row needs more than one selected unit and more than 13 entries in
                // Data.CharacterD. The loop uses the same first-qualifying-unit rule as
                // OnPointerDown and adds at most one row because of the break.
                if (Inventory._CurrentCharUnit.Count > 1 && Data.CharacterD.Count > 13)
                {
                    for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)
                    {
                        if (Inventory._CurrentCharUnit[i] != 0 && Data.CharacterD[Inventory._CurrentCharUnit[i]].ControlGamer == true)
                        {
                            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Move2x") as Texture2D;
                            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                            CharacterMotion.NameChild.GetComponent<Text>().text = "Перейти с союзником" + Data.Points[Inventory._CurrentPoint[0]].TeleportName;
                            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
                            break;
                        }
                    }
                }

            }

            //Проверка на Телепорт №2
            if (Data.Points[Inventory._CurrentPoint[0]].TeleportNameDouble != "None" && CharacterMotion._curCharacter == 0)
            {
                CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/OverloadMove") as Texture2D;
                CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                CharacterMotion.NameChild.GetComponent<Text>().text = "Перейти" + Data.Points[Inventory._CurrentPoint[0]].TeleportNameDouble;
                CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
                if (Inventory._CurrentCharUnit.Count > 1 && Data.CharacterD.Count > 13)
                {
                    for (int i = 0; i < Inventory._CurrentCharUnit.Count; i++)
                    {
                        if (Inventory._CurrentCharUnit[i] != 0 && Data.CharacterD[Inventory._CurrentCharUnit[i]].ControlGamer == true)
                        {
                            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Move2x") as Texture2D;
                            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                            CharacterMotion.NameChild.GetComponent<Text>().text = "Перейти с союзником" + Data.Points[Inventory._CurrentPoint[0]].TeleportNameDouble;
                            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
                            break;
                        }
                    }
                }


            }
            // Layout is applied once after all near rows are added, so it covers however many rows
            // were created.
            CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
        }

        else
        {
            //Осмотреть издалека
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/Subject/binoculars") as Texture2D;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Осмотреть";
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

            CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
        }
    }
    /// <summary>
    /// Offered only when the clicked character and the current one stand on hexes with the same ID.
    /// </summary>
    public static void AddTradeButton()
    {
        if (Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.ID == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID)//Данные торгового окна
        {
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Change0") as Texture2D;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);

            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Торговать";
            // The label is rewritten in order. It becomes hostile when the GameSettings.Matrix
            // cell for the two TypeChInt values is 0, then "Обыскать" for a dead target. So a dead
            // hostile reads "Обыскать" and can still be searched. Both TypeChInt values must be
            // valid indices into Matrix.
            if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt] == 0)
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Враждебные персонажи не торгуют";
            }
            if (Data.CharacterD[Inventory._currentCharacterNumber].Life == false)
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Обыскать";
            }
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

            CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
        }
    }
    /// <summary>
    /// Opens the NPC panel only when no move is in progress, more than one unit is selected, both
    /// characters share a hex name and the target is not index 0. If any of these fails, nothing
    /// happens and no message is shown.
    /// </summary>
    public static void TradePanelActiv()
    {
        if (!Inventory._GGActive)
        {
            if (Inventory._CurrentCharUnit.Count > 1 && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex == Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.NameGex && Inventory._currentCharacterNumber != 0)
            {
                // Trade is allowed when the matrix cell is non-zero. Searching a dead body is
                // allowed even when the cell is 0. Any other case shows the hostile message
                // instead of the panel.
                if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt] != 0 || Data.CharacterD[Inventory._currentCharacterNumber].Life == false)
                {
                    if (CharacterMotion.PointInform != null)
                    {
                        CharacterMotion.PointInform.SetActive(false);
                    }
                    // The other curtains are hidden and the selected item cleared before the NPC
                    // panel opens, as in the cache branch.
                    Inventory.SoundMenu.clip = Resources.Load("Sound/Suit/inv_close") as AudioClip;
                    Inventory.SoundMenu.Play();
                    Inventory._Equipment = false;
                    Inventory._CurtainGUIEquipment.SetActive(false);
                    Inventory._CurtainIconCharacterU.SetActive(false);
                    Inventory._CurtainState.SetActive(false);
                    Inventory._currentSubject = Data._NoneSubject;
                    ContragentInstanse.OpenNpcPanel();
                }
                else
                {
                    Inventory.MessagePanel("Враждебные персонажи не торгуют");
                }
            }
        }
    }
    /// <summary>
    /// Opens the equipment panel with no checks of its own.
    /// </summary>
    public static void SearchCharacter()
    {
        if (CharacterMotion.PointInform != null)
        {
            CharacterMotion.PointInform.SetActive(false);
        }
        Inventory.SoundMenu.clip = Resources.Load("Sound/Suit/inv_close") as AudioClip;
        Inventory.SoundMenu.Play();
        Inventory._Equipment = false;
        Inventory._CurtainGUIEquipment.SetActive(false);
        Inventory._CurtainIconCharacterU.SetActive(false);
        Inventory._CurtainState.SetActive(false);
        Inventory._currentSubject = Data._NoneSubject;
        // Instantiate gives the copy a "(Clone)" suffix, so the name is reset to
        // NewEquipmentPanel. The Canvas is found by name, and SetParent keeps the world position
        // here.
        GameObject NewEquip = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
        NewEquip.name = "NewEquipmentPanel";
        NewEquip.transform.SetParent(GameObject.Find("Canvas").transform);
        // The inventory view is refreshed after the panel exists under the Canvas.
        SubjectAct.RefreshInventoryView();
    }
    /// <summary>
    /// Builds a panel of its own under the Canvas at PlaseButtonFire, not under the clicked row. It
    /// assigns PointInform, so any earlier panel in that field should already be gone.
    /// </summary>
    public static void ShowFireMenu()//Кнопка атаковать
    {
        // All of these must hold: no move in progress, _fireButton set, move points left, the
        // current character player-controlled and alive, a unit selected, and a living target.
        if (!Inventory._GGActive && Inventory._fireButton && CharacterMotion._PointsMove > 0 && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && Data.CharacterD[CharacterMotion._curCharacter].Life && Inventory._CurrentCharUnit.Count > 0 && Data.CharacterD[Inventory._currentCharacterNumber].Life)
        {
            CharacterMotion.PointInform = Instantiate(Resources.Load("Prefabs/PointInformation")) as GameObject;
            CharacterMotion.PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
            CharacterMotion.PointInform.transform.position = PlaseButtonFire;

            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
            if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 9 && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 10)
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._FireTurI;
            }
            else
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.FireButton;
            }
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            // Same range rule and warnings as AddAttackButton, but without the friendly-target
            // check.
            if (CharacterMotion._DistansMove <= Inventory._Range && CharacterMotion._DistansMove >= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Атаковать";
            }
            if (CharacterMotion._DistansMove > Inventory._Range)
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.75f, 0, 0, 1f);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Quit64") as Texture2D;
                CharacterMotion.NameChild.GetComponent<Text>().text = "Цель вне зоны выстрела";
                CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            }
            if (CharacterMotion._DistansMove < Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.MinRange)
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.75f, 0, 0, 1f);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Quit64") as Texture2D;
                CharacterMotion.NameChild.GetComponent<Text>().text = "Оружие не для ближнего боя";
                CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            }
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            // Same half-magazine rule and Slot128 fallback as AddReloadButton, added to this
            // free-standing panel.
            if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.Cartridge * 2 <= Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgeInMagazineFull && CharacterMotion._PointsMove > 0)
            {
                CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.CartridgesImage;
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().SetNativeSize();

                CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                CharacterMotion.NameChild.GetComponent<Text>().text = "Перезарядить оружие";
                if (CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture.name == "Slot128")
                {
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Нет оружия";
                }
                CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
                CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            }
            // Same conditions as AddKnifeButton: points left, a different character, and the same
            // hex ID.
            if (CharacterMotion._PointsMove > 0 && CharacterMotion._curCharacter != Inventory._currentCharacterNumber && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.ID)
            {
                CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/Weapon/knife") as Texture2D;
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать нож";
                CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
                CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            }
            CharacterMotion.PointInform.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            // This panel is padded with _posY4, while the submenu panels use _posX32.
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posY4;
        }
        // Tested on its own. Because the first block needs points above 0, at most one of the two
        // panels is built per call. With negative points, neither is built.
        if (CharacterMotion._PointsMove == 0)
        {
            CharacterMotion.PointInform = Instantiate(Resources.Load("Prefabs/PointInformation")) as GameObject;
            CharacterMotion.PointInform.transform.SetParent(GameObject.Find("Canvas").transform);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 3);
            CharacterMotion.PointInform.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posY4;
            CharacterMotion.PointInform.transform.position = PlaseButtonFire;

            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._CompleteMove;
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            // The normal end-turn texture set above is replaced by the red CompleteMoveWhite
            // texture that OnPointerDown matches by name.
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/CompleteMoveWhite") as Texture2D;
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().color = new Color(0.85f, 0, 0, 0.9f);
            CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Очки хода закончились. Завершите ход.";
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 5);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 12);
        }
    }
    /// <summary>
    /// Needs move points, a target other than the current character, and both on the same hex ID.
    /// Rows go under ActPointAndChar.
    /// </summary>
    public static void AddKnifeButton()
    {
        if (CharacterMotion._PointsMove > 0 && CharacterMotion._curCharacter != Inventory._currentCharacterNumber && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.ID)
        {
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
            if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 9 && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == 10)
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._FireTurI;
            }
            else
            {
                CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/Weapon/knife") as Texture2D;
            }
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать нож";
            // Same friendly rule as the attack row: the same TypeChInt as the unit at
            // _CurrentCharUnit[_curNumb] turns the label into a red warning.
            if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt == Data.CharacterD[Inventory._CurrentCharUnit[Inventory._curNumb]].TypeChInt)
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Дружественный персонаж, атаковать нельзя";
                CharacterMotion.NameChild.GetComponent<Text>().color = new Color(0.85f, 0, 0, 0.9f);
            }
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

            CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
            CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
        }
    }
    /// <summary>
    /// Three independent checks. Each scans 20 backpack slots and adds at most one row because of
    /// its break.
    /// </summary>
    public static void AddItemButtons()
    {
        //Граната Ф1
        if (CharacterMotion._DistansMove <= 1 && CharacterMotion._PointsMove > 0)
        {
            for (int i = 0; i < 20; i++)
            {
                // Grenades are found by exact NameSubject. The row label then carries the same
                // name that OnPointerDown hands to GrenadeUse.
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "Ф1")
                {
                    CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                    CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                    CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                    CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                    CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                    CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                    CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать Ф1";
                    CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                    CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

                    CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
                    CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
                    break;
                }
            }
        }
        //Граната РГД-5
        if (CharacterMotion._DistansMove <= 2 && CharacterMotion._PointsMove > 0)
        {
            for (int i = 0; i < 20; i++)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject == "РГД-5")
                {
                    CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                    CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                    CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                    CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                    CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                    CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                    CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать РГД-5";
                    CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                    CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

                    CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
                    CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
                    break;
                }
            }
        }
        //Подствольный гранатомет
        if (Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.GrenadeInstallation && CharacterMotion._DistansMove < 5 && CharacterMotion._PointsMove > 0)
        {
            for (int i = 0; i < 20; i++)
            {
                if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj == ItemData.TypeSubject.Grenade && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeGren == Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.TypeGren)
                {
                    CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
                    CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
                    CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TextureSubject;
                    CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
                    CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
                    CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

                    CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
                    CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Использовать гранатомет";
                    CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
                    CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

                    CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
                    CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Always adds one row. Its label decides whether the click opens equipment or trade.
    /// </summary>
    public static void AddEquipmentButton()
    {
        CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
        CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
        CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Inventory._curInventory;
        CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
        CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
        CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

        CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
        CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
        CharacterMotion.NameChild.GetComponent<Text>().text = "Экипировка";
        CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
        CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

        // When the clicked character is not the current one, the row becomes "Торговать" with the
        // Change0 icon, and OnPointerDown sends it to TradePanelActiv.
        if (CharacterMotion._curCharacter != Inventory._currentCharacterNumber)
        {
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Change0") as Texture2D;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);

            CharacterMotion.NameChild.GetComponent<Text>().text = "Торговать";
        }

        CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
        CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
    }
    /// <summary>
    /// The default label is "Проложить маршрут" with the compass icon. When the task has any quest
    /// flag, the icon becomes the task image and the label names a point and a map.
    /// </summary>
    public static void AddRouteButton()
    {
        CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
        CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.ActPointAndChar.transform.GetChild(0).transform);
        CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/compass") as Texture2D;
        CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
        CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
        CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

        CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
        CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
        CharacterMotion.NameChild.GetComponent<Text>().text = "Проложить маршрут";
        if (Data.TaskAll[Inventory._TaskNum].KillQuest || Data.TaskAll[Inventory._TaskNum].BalansQuest || Data.TaskAll[Inventory._TaskNum].SubjectQuest || Data.TaskAll[Inventory._TaskNum].GuideQuest || Data.TaskAll[Inventory._TaskNum].GetToPointQuest)
        {
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Data.TaskAll[Inventory._TaskNum].ImageTask;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);

            // The map name goes through the static field so that LocalizeMapName can swap it in
            // place before the concatenation.
            MapNameForButton = Data.TaskAll[Inventory._TaskNum].MapName;
            LocalizeMapName();
            // Guide and reach-a-point tasks name a destination. Kill, balance and item tasks name
            // the point where the customer is.
            if(Data.TaskAll[Inventory._TaskNum].GuideQuest || Data.TaskAll[Inventory._TaskNum].GetToPointQuest)
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Точка назначения: " + Data.TaskAll[Inventory._TaskNum].NamePointTask + ", " + MapNameForButton;
            }
            else
            {
                CharacterMotion.NameChild.GetComponent<Text>().text = "Заказчик в точке: " + Data.TaskAll[Inventory._TaskNum].NamePointTask + ", " + MapNameForButton;
            }

        }
        CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
        CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);

        CharacterMotion.ActPointAndChar.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Screen.height / 3, Screen.height / 10);
        CharacterMotion.ActPointAndChar.transform.GetChild(0).GetComponent<GridLayoutGroup>().padding.left = Inventory._posX32;
    }
    /// <summary>
    /// Only for character 0, and only when NamePointTask is neither null nor empty. It is parented
    /// under PointInform.
    /// </summary>
    public static void AddTaskButton()
    {
        //Одно действие - добраться до точки назначения.
        if (CharacterMotion._curCharacter == 0 && Data.TaskAll[Inventory._TaskNum].NamePointTask != null && Data.TaskAll[Inventory._TaskNum].NamePointTask != string.Empty)
        {
            CharacterMotion.PanelInfChild = Instantiate(Resources.Load("Prefabs/PointInfChild")) as GameObject;
            CharacterMotion.PanelInfChild.transform.SetParent(CharacterMotion.PointInform.transform.GetChild(0));
            // The Tasks0 texture is what OnPointerDown checks to open the route submenu for this
            // row.
            CharacterMotion.PanelInfChild.GetComponentInChildren<RawImage>().texture = Resources.Load("Sprites/IconGUI/Tasks0") as Texture2D;
            CharacterMotion.PanelInfChild.GetComponentInChildren<GridLayoutGroup>().cellSize = new Vector2(Inventory._posY9, Inventory._posY9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 9);
            CharacterMotion.PanelInfChild.transform.Find("RawImage").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 9);

            CharacterMotion.NameChild = Instantiate(Resources.Load("Prefabs/NameChild")) as GameObject;
            CharacterMotion.NameChild.transform.SetParent(CharacterMotion.PanelInfChild.transform.Find("RawImage").transform);
            CharacterMotion.NameChild.GetComponent<Text>().text = "Добраться до точки: " + Data.TaskAll[Inventory._TaskNum].NamePointTask;
            //Квестовые подзадания.
            if (Data.TaskAll[Inventory._TaskNum].AdditionalTask == true)
            {
                if (Data.TaskAll[Inventory._TaskNum].KillQuest == true)
                {
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Ликвидировать персонажа: " + Data.TaskAll[Inventory._TaskNum].KillCharacterName;
                }
                if (Data.TaskAll[Inventory._TaskNum].BalansQuest == true)
                {
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Уничтожить бойцов группировки: " + Data.TaskAll[Inventory._TaskNum].GroupName;
                }
                if (Data.TaskAll[Inventory._TaskNum].GuideQuest == true)
                {
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Проводник персонажа: " + Data.TaskAll[Inventory._TaskNum].KillCharacterName;
                }
                if (Data.TaskAll[Inventory._TaskNum].SubjectQuest == true)
                {
                    CharacterMotion.NameChild.GetComponent<Text>().text = "Принести заказчику товар: " + Data.TaskAll[Inventory._TaskNum].QuestSubject.NameSubject;
                }
            }
            CharacterMotion.NameChild.transform.localPosition = new Vector2(Screen.height / 5, 0);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.height / 6);
            CharacterMotion.NameChild.transform.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 12);
        }
    }
    /// <summary>
    /// Clears the old route, then rebuilds CharacterMotion._NextGex from the task's point back to
    /// the active character. It sets _DistansMove, tints the hexes and moves the target marker.
    /// </summary>
    public static void PlanRouteToTask()//Указатель "Компаса" для выполнения миссии
    {
        //Удаляем отметки прошлого маршрута
        if (CharacterMotion._NextGex.Count > 0)
        {
            // Each hex object is found by its NameGex, and its first child marker, if any, is
            // removed.
            foreach (ConstructorGex Gex in CharacterMotion._NextGex)
            {
                GameObject GGex = GameObject.Find("" + Gex.NameGex);
                if (GGex.transform.childCount > 0)
                {
                    Destroy(GGex.transform.GetChild(0).gameObject);
                }
            }
        }

        CharacterMotion._DistansMove = 0;
        //Задаём настройки для точки назначения
        if (CharacterMotion._NextGex.Count > 0)
        {
            for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
            {
                // Alpha 0 makes the old route's hex tint invisible before the list is cleared.
                CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
            }
            CharacterMotion._NextGex.Clear();
        }

        for (int i = 0; i < Data.Points.Count; i++)
        {
            // Unity's Vector3 == compares approximately, so a point counts when its hex sits at
            // the task icon's position. Each matching point adds two entries.
            if (Data.Points[i].curGexPoint.GexGO.transform.position == CharacterMotion.taskIcon.transform.position)
            {
                CharacterMotion._NextGex.Add(Data.Points[i].curGexPoint);//Первоначальная точка на которую активный персонаж тыкнул.
                // The duplicate becomes the working slot: the walk replaces the last entry while
                // the first stays as the task point.
                CharacterMotion._NextGex.Add(Data.Points[i].curGexPoint);
                CharacterMotion._CurGex = Data.Points[i].curGexPoint;
                // IndexOf returns -1 when the hex is not in GexLib. NumberInLib is used at the end
                // to index GexLib.
                Data.TaskAll[Inventory._TaskNum].NumberInLib = Gexa.GexLib.IndexOf(Data.Points[i].curGexPoint);
            }
        }

        // No walk is needed when the task hex is the character's own hex. The list then stays
        // [point, point] with distance 0.
        if (CharacterMotion._CurGex.NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex)
        {
            bool retryPoint = true;
            // Each pass picks, among the neighbours of _CurGex, the one nearest to the character's
            // hex in world distance, and writes it into the last slot. Names follow GexX + "x" +
            // GexY + "y".
            while (retryPoint)
            {
                GameObject CharGexGO = Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO;
                // Row parity picks the neighbour offsets. For the even hex 4x6y the candidates are
                // 4x7y, 3x6y, 4x5y, 5x7y, 5x6y and 5x5y. Each one replaces the last slot only if
                // it is closer than the current entry.
                if (CharacterMotion._CurGex.GexY % 2 == 0)
                {
                    //Первая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            CharacterMotion.GexNears[0] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[0].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                                break;
                            }
                        }
                    }

                    //Вторая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                        {
                            CharacterMotion.GexNears[1] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                                break;
                            }
                        }
                    }

                    //Третия возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == CharacterMotion._CurGex.GexX + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[2] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                                break;
                            }
                        }
                    }

                    //Четвёртая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            CharacterMotion.GexNears[3] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                                break;
                            }
                        }
                    }

                    //Пятая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                        {
                            CharacterMotion.GexNears[4] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                                break;
                            }
                        }
                    }

                    //Шестая возможная точка.
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[5] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                                break;
                            }
                        }
                    }
                }
                else//Если нечётный ряд
                {
                    //Первая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        // Left-to-right evaluation subtracts 1 before the string joins, so GexX 4
                        // gives "3x…". In odd rows this first neighbour is taken without a
                        // distance test, and the remaining five compete against it.
                        if (Gexa.GexLib[i].NameGex == CharacterMotion._CurGex.GexX - 1 + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            CharacterMotion.GexNears[0] = Gexa.GexLib[i];
                            CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[0];
                            break;
                        }
                    }

                    //Вторая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                        {
                            CharacterMotion.GexNears[1] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[1].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[1];
                                break;
                            }
                        }
                    }

                    //Третия возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX - 1) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[2] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[2].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[2];
                                break;
                            }
                        }
                    }

                    //Четвёртая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        // Odd-row candidates for 5x7y are 4x8y, 4x7y, 4x6y, 5x8y, 6x7y and 5x6y.
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX) + "x" + (CharacterMotion._CurGex.GexY + 1) + "y")
                        {
                            CharacterMotion.GexNears[3] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[3].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[3];
                                break;
                            }
                        }
                    }

                    //Пятая возможная точка
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX + 1) + "x" + (CharacterMotion._CurGex.GexY) + "y")
                        {
                            CharacterMotion.GexNears[4] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[4].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[4];
                                break;
                            }
                        }
                    }

                    //Шестая возможная точка.
                    for (int i = 0; i < Gexa.GexLib.Count; i++)
                    {
                        if (Gexa.GexLib[i].NameGex == (CharacterMotion._CurGex.GexX) + "x" + (CharacterMotion._CurGex.GexY - 1) + "y")
                        {
                            CharacterMotion.GexNears[5] = Gexa.GexLib[i];
                            if (Vector3.Distance(CharacterMotion.GexNears[5].GexGO.transform.position, CharGexGO.transform.position) < Vector3.Distance(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].GexGO.transform.position, CharGexGO.transform.position))
                            {
                                CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1] = CharacterMotion.GexNears[5];
                                break;
                            }
                        }
                    }
                }

                retryPoint = false;
                // If the chosen hex is not the character's, it becomes _CurGex, a copy is appended
                // as the new working slot and _DistansMove grows by one. With two hexes between,
                // the list ends as [T, n1, C] with _DistansMove 1.
                if (CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1].NameGex != Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.NameGex)
                {
                    CharacterMotion._CurGex = CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1];
                    CharacterMotion._NextGex.Add(CharacterMotion._NextGex[CharacterMotion._NextGex.Count - 1]);
                    CharacterMotion._DistansMove++;
                    retryPoint = true;
                }
            }
        }

        // Every route hex is tinted cyan first. The loop below then greys the part that is out of
        // reach.
        for (int i = 0; i < CharacterMotion._NextGex.Count; i++)
        {
            CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0f, 1, 1, 0.8f);
        }
        // The list starts at the task end. For [T, n1, n2, C] with _PointsMove 1, the first two
        // entries turn grey and n2 and C stay cyan. A negative bound skips the loop.
        for (int i = 0; i < CharacterMotion._NextGex.Count - 1 - CharacterMotion._PointsMove; i++)
        {
            CharacterMotion._NextGex[i].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.65f, 0.65f, 0.5f, 0.8f);
        }
        //Проверка на отдалённость точки персонажа.
        if (CharacterMotion._DistansMove < CharacterMotion._PointsMove)
        {
            Inventory._StateCharacter = true;
        }
        else
        {
            Inventory._StateCharacter = false;
        }
        // The target marker is placed on the task's hex through NumberInLib, set above to the
        // point hex the route starts from.
        CharacterMotion._Turget.transform.position = Gexa.GexLib[Data.TaskAll[Inventory._TaskNum].NumberInLib].GexGO.transform.position;
        CharacterMotion._TurgetGexName = Gexa.GexLib[Data.TaskAll[Inventory._TaskNum].NumberInLib].GexGO.name;
        CharacterMotion.TargetGex = Gexa.GexLib[Data.TaskAll[Inventory._TaskNum].NumberInLib];
        // Both selections are emptied and the menu panel destroyed once the route is set.
        Inventory._CurrentCharUnit.Clear();
        Inventory._CurrentPoint.Clear();
        Destroy(CharacterMotion.PointInform);
        if (CharacterMotion._PointsMove > 0)
        {
            Inventory._StateCharacter = true;
        }
        else
        {
            Inventory._StateCharacter = false;
        }
        Inventory._StateCharacter = false;
    }
    /// <summary>
    /// Replaces a known map key in MapNameForButton with its Russian display name. An unknown key
    /// is left unchanged. None of the outputs equals a key, so at most one of the independent ifs
    /// applies, and a second call changes nothing.
    /// </summary>
    public static void LocalizeMapName()
    {
        if (MapNameForButton == "Kordon") { MapNameForButton = "Кордон"; }
        if (MapNameForButton == "Dump") { MapNameForButton = "Свалка"; }
        if (MapNameForButton == "Agroprom") { MapNameForButton = "Агропром"; }
        if (MapNameForButton == "DarkValley") { MapNameForButton = "Темная долина"; }
        if (MapNameForButton == "Bar") { MapNameForButton = "Бар"; }
        if (MapNameForButton == "WildTerritory") { MapNameForButton = "Дикая территория"; }
        if (MapNameForButton == "DeadCity") { MapNameForButton = "Мертвый город"; }
        if (MapNameForButton == "Military") { MapNameForButton = "Военные склады"; }
        if (MapNameForButton == "Amber") { MapNameForButton = "Янтарь"; }
        if (MapNameForButton == "Radar") { MapNameForButton = "Радар"; }
        if (MapNameForButton == "Marsh") { MapNameForButton = "Болото"; }
        if (MapNameForButton == "RedForest") { MapNameForButton = "Рыжий лес"; }
        if (MapNameForButton == "Backwater") { MapNameForButton = "Затон"; }
    }
}

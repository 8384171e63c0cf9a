/*
 * Opens a counterparty panel beside the player's inventory and lays it out for the current screen
 * size. Each static opener sets one CharacterMotion panel flag and instantiates the
 * NewEquipmentPanel prefab under Canvas. It then refreshes the inventory view and instantiates the
 * ContragentPanel prefab under NewEquipmentPanel, finding it by name. Most openers then fill the
 * header portrait and the InfOfCA texts and finish with SubjectAct.ContrUpdate. Start sizes the
 * panel and its slots from Screen dimensions and Inventory offsets. State is shared through static
 * fields on Data, Inventory and CharacterMotion.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
/// <summary>
/// Инициализация панели Контрагента
/// </summary>
public class ContragentInstanse : MonoBehaviour {
    /// <summary>
    /// Raises CApanel, then gives the panel a third of the screen width and the full height,
    /// shifted left by 1.5 × Inventory._posX3.
    /// </summary>
    void Start() {
        CharacterMotion.CApanel = true;
        // Screen.width / 3 is integer division: a 1920-wide screen gives 640, and a 1366-wide
        // screen gives 455 with the remainder dropped.
        GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3);
        GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height);
        GetComponent<RectTransform>().localPosition = new Vector3(-Inventory._posX3 * 1.5f, 0f, 0f);

        //ContragentPanel
        transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3 - Inventory._posY16);
        // Child 1 is the header strip: a quarter of the screen high, raised by a third of the
        // screen height, and as wide as the panel minus Inventory._posY16.
        transform.GetChild(1).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height / 4);
        transform.GetChild(1).localPosition = new Vector3(0, Screen.height / 3, 0);
        // Header grid cells are squares of width/8 with horizontal spacing of width/64. On a
        // 1920-wide screen that is 240-pixel cells with 30 pixels between them.
        transform.GetChild(1).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.width / 8, Screen.width / 8);
        transform.GetChild(1).GetComponent<GridLayoutGroup>().spacing = new Vector2(Screen.width / (8 * 8), 0);
        // The nested header grid uses cells twice as wide as they are tall, for example 240×120 at
        // 1920 width.
        transform.GetChild(1).transform.GetChild(1).GetComponent<GridLayoutGroup>().cellSize = new Vector2(Screen.width / 8, Screen.width / 16);
        // Both header texts use height/26 in integer math, so 41 on a 1080-high screen.
        transform.GetChild(1).transform.GetChild(1).transform.GetChild(0).GetComponent<Text>().fontSize = Screen.height / 26;
        transform.GetChild(1).transform.GetChild(1).transform.GetChild(1).GetComponent<Text>().fontSize = Screen.height / 26;

        //CAFieldEquipment
        GameObject chCArr = GameObject.Find("CAFieldBackpack");
        // The slot field matches the header width, fills the height minus Inventory._posY4 and is
        // moved down by Inventory._posY7.
        chCArr.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3 - Inventory._posY16);
        chCArr.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.height - Inventory._posY4);
        chCArr.GetComponent<RectTransform>().localPosition = new Vector3(0f, -Inventory._posY7, 0f);

        //Color for CAEquipmentField
        chCArr.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width / 3 - Inventory._posY16);
        // The field's first child is sized to 1.6 × screen width in height, 3072 at 1920 width, so
        // it is taller than the screen.
        chCArr.transform.GetChild(0).GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Screen.width * 1.6f);
        // The two-argument Vector3 keeps the world x, sets y to -40000 and sets z to 0.
        chCArr.transform.GetChild(0).transform.position = new Vector3(chCArr.transform.GetChild(0).transform.position.x, -40000f);

        // Only the 20 slots named CAEquipmentBackpack0 to CAEquipmentBackpack19 are laid out; if
        // any of them cannot be found, Find returns null and the next line throws.
        for (int slot = 0; slot < 20; slot++) {
            chCArr = GameObject.Find("CAEquipmentBackpack" + slot);
            // GetComponentInChildren returns the first Text in the slot's hierarchy, so only that
            // label gets the height/28 font (38 at 1080 height).
            chCArr.GetComponent<RectTransform>().transform.GetComponentInChildren<Text>().fontSize = Screen.height / 28;
            // Moves the grandchild under the slot's first child to (Inventory._posY10,
            // Inventory._posY32), the same offset the reward views apply to their single slot.
            chCArr.GetComponent<RectTransform>().transform.GetChild(0).GetComponent<RectTransform>().transform.GetChild(0).localPosition = new Vector3(Inventory._posY10, Inventory._posY32);
        }
    }

    /// <summary>
    /// Инициализация для панели КарманаПерсонажа
    /// </summary>
    public static void OpenNpcPanel() {
        // Rearranges the current character's backpack before showing it, treating a slot as empty
        // when its NameSubject is "None". For each empty slot i, scanning from 19 down, the inner
        // loop takes the first non-empty slot ii found from 19 down. It moves that item into i and
        // sets ii to a new EmptySlotItem. The inner scan is not bounded by i.
        for (int i = 19; i >= 0; i--) {
            // Пустой с пустым
            if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i].NameSubject == "None") {
                for (int ii = 19; ii >= 0; ii--) {
                    // Полный с пустым
                    if (Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[ii].NameSubject != "None") {
                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[i] = Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[ii];
                        Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[ii] = new EmptySlotItem();
                        break;
                    }
                }
            }
        }
        // No header portrait or texts are set in this opener; after the panels are created, only
        // ContrUpdate runs.
        CharacterMotion.NPSPanel = true;
        //NewEquipmentPanel
        GameObject NMP = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
        // The fixed name matters: the ContragentPanel lookup below and EquipmentQuit's Destroy
        // both find this object by name.
        NMP.name = "NewEquipmentPanel";
        // SetParent uses the default worldPositionStays, so the prefab keeps its world placement
        // when moved under Canvas.
        NMP.transform.SetParent(GameObject.Find("Canvas").transform); //NewEquipmentPanel
        SubjectAct.RefreshInventoryView();

        //ContragentPanel
        NMP = Instantiate(Resources.Load<GameObject>("Prefabs/ContragentPanel"));
        NMP.name = "ContragentPanel";
        // This parenting depends on NewEquipmentPanel having been created first. If more than one
        // object carries that name, Find may return any of them.
        NMP.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform); //NewEquipmentPanel
        SubjectAct.ContrUpdate();
    }
    /// <summary>
    /// Инициализация для панели ТорговцаОружием
    /// </summary>
    public static void OpenDealerPanel() {
        // The dealer is Data.Dealers[DealerInt] of the point at Inventory._CurrentPoint[0], so
        // _CurrentPoint must hold at least one entry here.
        CharacterMotion.DealerPanel = true;
        //NewEquipmentPanel
        GameObject NMP = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
        NMP.name = "NewEquipmentPanel";
        NMP.transform.SetParent(GameObject.Find("Canvas").transform); //NewEquipmentPanel
        SubjectAct.RefreshInventoryView();

        //ContragentPanel
        NMP = Instantiate(Resources.Load<GameObject>("Prefabs/ContragentPanel"));
        NMP.name = "ContragentPanel";
        NMP.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform); //NewEquipmentPanel
        // ContragentPanel's child 1, then child 0, is the portrait RawImage; the dealer's
        // ImageChar texture is shown there.
        GameObject IFLCA = NMP.transform.GetChild(1).transform.GetChild(0).gameObject; //Button Image 
        IFLCA.GetComponent<RawImage>().texture = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].ImageChar;
        // InfOfCA holds two texts: child 0 gets the dealer name and child 1 the group name.
        IFLCA = GameObject.Find("InfOfCA");
        IFLCA.transform.GetChild(0).GetComponent<Text>().text = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].NameDealer;
        IFLCA.transform.GetChild(1).GetComponent<Text>().text = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].NameGroup;

        // Create new iteams
        GameObject lastSlot = GameObject.Find("CAEquipmentBackpack19"); //20 - 25
        GameObject Cup;
        // Clones slot 19 five times as CAEquipmentBackpack20 to CAEquipmentBackpack24 under the
        // same parent, so the dealer view has 25 slots. Each clone copies slot 19's components and
        // its current state.
        for (int i = 20; i < 25; i++) {
            Cup = Instantiate(lastSlot);
            Cup.name = "CAEquipmentBackpack" + i;
            Cup.transform.SetParent(lastSlot.transform.parent);
        }
        // ContrUpdate runs after the extra slots exist, so they are in the hierarchy when it runs.
        SubjectAct.ContrUpdate();
    }

    /// <summary>
    /// Инициализация для панели тайника
    /// </summary>
    public static void OpenCachePanel() {
        // Shows the cache of the current point: the portrait is the unusedSlot sprite, the title
        // is the point name, and the subtitle is "Аномалия" for anomaly points or "Тайник"
        // otherwise.
        CharacterMotion.CachePanel = true;
        //NewEquipmentPanel
        GameObject NMP = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
        NMP.name = "NewEquipmentPanel";
        NMP.transform.SetParent(GameObject.Find("Canvas").transform); //NewEquipmentPanel
        SubjectAct.RefreshInventoryView();

        //ContragentPanel
        NMP = Instantiate(Resources.Load<GameObject>("Prefabs/ContragentPanel"));
        NMP.name = "ContragentPanel";
        NMP.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform); //NewEquipmentPanel
        GameObject IFLCA = NMP.transform.GetChild(1).transform.GetChild(0).gameObject; //Button Image 
        IFLCA.GetComponent<RawImage>().texture = (Texture)Resources.Load("Sprites/OtherSprite/unusedSlot");
        IFLCA = GameObject.Find("InfOfCA");
        IFLCA.transform.GetChild(0).GetComponent<Text>().text = Data.Points[Inventory._CurrentPoint[0]].namePoint;
        if (Data.Points[Inventory._CurrentPoint[0]].pointTypes == ConstructorPoints.PointTypes.Anomaly)
             IFLCA.transform.GetChild(1).GetComponent<Text>().text = "Аномалия";
        else IFLCA.transform.GetChild(1).GetComponent<Text>().text = "Тайник";
        SubjectAct.ContrUpdate();
    }

    /// <summary>
    /// Инициализация для панели ремонта
    /// </summary>
    public static void OpenRepairPanel() {
        // The repair view reuses the current point's dealer for its portrait and group text, but
        // its title is always "Техник".
        CharacterMotion.RepairPanel = true;
        //NewEquipmentPanel
        GameObject NMP = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
        NMP.name = "NewEquipmentPanel";
        NMP.transform.SetParent(GameObject.Find("Canvas").transform); //NewEquipmentPanel
        SubjectAct.RefreshInventoryView();

        //ContragentPanel
        NMP = Instantiate(Resources.Load<GameObject>("Prefabs/ContragentPanel"));
        NMP.name = "ContragentPanel";
        NMP.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform); //NewEquipmentPanel
        GameObject IFLCA = NMP.transform.GetChild(1).transform.GetChild(0).gameObject; //Button Image 
        IFLCA.GetComponent<RawImage>().texture = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].ImageChar;
        IFLCA = GameObject.Find("InfOfCA");
        IFLCA.transform.GetChild(0).GetComponent<Text>().text = "Техник";
        IFLCA.transform.GetChild(1).GetComponent<Text>().text = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].DealerInt].NameGroup;
        // Delete backpack panel CAFieldBackpack
        Destroy(GameObject.Find("CAFieldBackpack"));
        // CAFieldBackpack is destroyed just before this line, so the repair view shows no
        // counterparty slots. Destroy is deferred to the end of the frame. ContrUpdate is not
        // called in this opener.
        Inventory.MessagePanel("Учти, оружие и снарягу я чиню на раз, но кривые руки хозяина... Выбирай, что тебе необходимо ремонтировать!");
    }

    /// <summary>
    /// Инициализация для награды
    /// </summary>
    public static void ShowRewardFromInventory() {
        // Shows the single item in Inventory._RewardSubject in slot 0 and removes the other 19
        // slots.
        CharacterMotion.RewardPanel = true;
        //NewEquipmentPanel
        GameObject NMP = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
        NMP.name = "NewEquipmentPanel";
        NMP.transform.SetParent(GameObject.Find("Canvas").transform); //NewEquipmentPanel
        SubjectAct.RefreshInventoryView();

        //ContragentPanel
        NMP = Instantiate(Resources.Load<GameObject>("Prefabs/ContragentPanel"));
        NMP.name = "ContragentPanel";
        NMP.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform); //NewEquipmentPanel
        GameObject IFLCA = NMP.transform.GetChild(1).transform.GetChild(0).gameObject; //Button Image 
        IFLCA.GetComponent<RawImage>().texture = (Texture)Resources.Load("Sprites/OtherSprite/unusedSlot");
        IFLCA = GameObject.Find("InfOfCA");
        IFLCA.transform.GetChild(0).GetComponent<Text>().text = "";
        IFLCA.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет";
        IFLCA = GameObject.Find("CAEquipmentBackpack0");
        // slotID 0 ties the shown slot to index 0 for the NewChoiseSubjectCA component.
        IFLCA.GetComponent<NewChoiseSubjectCA>().slotID = 0;
        GameObject chCArr = IFLCA.transform.GetChild(0).gameObject;
        chCArr.GetComponent<RawImage>().texture = Inventory._RewardSubject.TextureSubject;
        // SetNativeSize sizes the icon to the pixel size of the reward texture.
        chCArr.GetComponent<RawImage>().SetNativeSize();
        chCArr.transform.GetChild(0).GetComponent<Text>().text = "";
        // The stack label stays empty unless the stack is above 1, so a single item shows no
        // number.
        if (Inventory._RewardSubject.Stack > 1)
            chCArr.transform.GetChild(0).GetComponent<Text>().text = Inventory._RewardSubject.Stack.ToString();
        IFLCA.transform.GetComponentInChildren<Text>().fontSize = Screen.height / 28;
        chCArr.GetComponent<RectTransform>().transform.GetChild(0).localPosition = new Vector3(Inventory._posY10, Inventory._posY32);
        // Places the marker image at (h/24, -h/18), which is (45, -60) at 1080 height; a weapon
        // uses (h/16, -h/30), which is (67, -36). The weapon check and the upgrade icon below read
        // Inventory._currentSubject, not the reward item.
        IFLCA.transform.GetChild(0).transform.GetChild(1).localPosition = new Vector3(Screen.height / 24, -Screen.height / 18);
        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon) {
            IFLCA.transform.GetChild(0).transform.GetChild(1).localPosition = new Vector3(Screen.height / 16, -Screen.height / 30);
        }
        // Items with SingModification get the UG upgrade sprite; all others get the plain Slot128
        // frame.
        if (Inventory._currentSubject.SingModification) {
            IFLCA.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Upgrade/UG");
        }
        else {
            IFLCA.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
        }

        // Удаление лишних ячеек
        for (int slot = 1; slot < 20; slot++) {
            // Destroy is deferred, so slots 1 to 19 still exist until the end of the frame, and
            // Find calls in the same frame can still return them.
            Destroy(GameObject.Find("CAEquipmentBackpack" + slot));
        }
        //MessageInform
        if (Inventory._RewardSubject.NameSubject != "None") {
            // Up to three messages follow. The item one appears whenever a reward is set. The
            // money one needs a positive RewardMoney of Data.TaskAll[Inventory._TaskNum]. The
            // handed-over quest item one needs a named _QuestSubject. The last two are both
            // suppressed while Inventory.showAdv is true.
            Inventory.MessagePanel("Получен предмет: " + Inventory._RewardSubject.NameSubject + ".");
        }
        if (Data.TaskAll[Inventory._TaskNum].RewardMoney > 0 && !Inventory.showAdv) {
            Inventory.MessagePanel("Получены деньги: " + Data.TaskAll[Inventory._TaskNum].RewardMoney + " Ru.");
        }
        if (Inventory._QuestSubject.NameSubject != "None" && !Inventory.showAdv) {
            Inventory.MessagePanel("Передано: " + Inventory._QuestSubject.NameSubject);
        }
    }

    /// <summary>
    /// Инициализация для измененного посиока
    /// </summary>
    /// <param name="newForChar"></param>
    public static void ShowRewardSubject(ItemData newForChar) {
        // Shows the same single-slot layout as ShowRewardFromInventory, but for the passed item,
        // and it posts no messages.
        CharacterMotion.RewardPanel = true;
        //NewEquipmentPanel
        GameObject NMP = Instantiate(Resources.Load<GameObject>("Prefabs/NewEquipmentPanel"));
        NMP.name = "NewEquipmentPanel";
        NMP.transform.SetParent(GameObject.Find("Canvas").transform); //NewEquipmentPanel
        SubjectAct.RefreshInventoryView();

        //ContragentPanel
        NMP = Instantiate(Resources.Load<GameObject>("Prefabs/ContragentPanel"));
        NMP.name = "ContragentPanel";
        NMP.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform); //NewEquipmentPanel
        GameObject IFLCA = NMP.transform.GetChild(1).transform.GetChild(0).gameObject; //Button Image 
        IFLCA.GetComponent<RawImage>().texture = (Texture)Resources.Load("Sprites/OtherSprite/unusedSlot");
        IFLCA = GameObject.Find("InfOfCA");
        IFLCA.transform.GetChild(0).GetComponent<Text>().text = "";
        IFLCA.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет";
        IFLCA = GameObject.Find("CAEquipmentBackpack0");
        IFLCA.GetComponent<NewChoiseSubjectCA>().slotID = 0;
        GameObject chCArr = IFLCA.transform.GetChild(0).gameObject;
        chCArr.GetComponent<RawImage>().texture = newForChar.TextureSubject;
        chCArr.GetComponent<RawImage>().SetNativeSize();
        chCArr.transform.GetChild(0).GetComponent<Text>().text = "";
        if (newForChar.Stack > 1)
            chCArr.transform.GetChild(0).GetComponent<Text>().text = newForChar.Stack.ToString();
        IFLCA.transform.GetComponentInChildren<Text>().fontSize = Screen.height / 28;
        chCArr.GetComponent<RectTransform>().transform.GetChild(0).localPosition = new Vector3(Inventory._posY10, Inventory._posY32);
        IFLCA.transform.GetChild(0).transform.GetChild(1).localPosition = new Vector3(Screen.height / 24, -Screen.height / 18);
        if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon) {
            IFLCA.transform.GetChild(0).transform.GetChild(1).localPosition = new Vector3(Screen.height / 16, -Screen.height / 30);
        }
        if (Inventory._currentSubject.SingModification) {
            IFLCA.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Upgrade/UG");
        } else {
            IFLCA.transform.GetChild(0).transform.GetChild(1).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/OtherSprite/Slot128");
        }
        // Удаление лишних ячеек
        for (int slot = 1; slot < 20; slot++) {
            Destroy(GameObject.Find("CAEquipmentBackpack" + slot));
        }
    }
}

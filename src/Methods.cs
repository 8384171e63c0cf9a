/*
 * Static helpers that change shared game state for the character at
 * Inventory._currentCharacterNumber and for the task list in Data.TaskAll. IncrementTypeCounters
 * raises a mirrored pair of GameSettings.Matrix cells, capped at 9, chosen by the current
 * character's TypeChInt. StockCharacterBackpack fills that character's CharBackpack slots and Cash
 * according to its group, creature type, weapon cartridge and Skill. RegisterCurrentTask appends
 * Inventory._currentTask to Data.TaskAll, fills its point, dealer, enemy and map fields, applies
 * task-specific Matrix changes and then calls RescueGuideTarget, which acts on the task at
 * Inventory._NewTaskNum. ReplaceCustomerArrivedTask swaps named tasks for a TaskAdditionalGuide3
 * and switches the inventory curtains to the task text.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Methods : MonoBehaviour
{
    #region Двойное отношение групп
    /// <summary>
    /// Maps the current character's TypeChInt to a Matrix index and increments both [0,k] and
    /// [k,0], so the pair stays mirrored. The mapping is 1→2, 2→1, 4→6, 6→4, 10→11, 5→7 and 7→5.
    /// Any other TypeChInt, such as 3, 8 or 9, leaves the matrix unchanged.
    /// </summary>
    public static void IncrementTypeCounters()
    {
        // The blocks are independent ifs, but a character has one TypeChInt, so at most one block
        // runs. The index written is not TypeChInt itself; group 1, for example, writes cells
        // [0,2] and [2,0].
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 1)
        {
            GameSettings.Matrix[0, 2]++;
            GameSettings.Matrix[2, 0]++;
            // The clamp runs after the increment, so 9 becomes 10 and then drops back to 9. The
            // upper bound is 9, and no lower bound is enforced here.
            if (GameSettings.Matrix[0, 2] > 9)
                GameSettings.Matrix[0, 2] = 9;
            if (GameSettings.Matrix[2, 0] > 9)
                GameSettings.Matrix[2, 0] = 9;
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 2)
        {
            GameSettings.Matrix[0, 1]++;
            GameSettings.Matrix[1, 0]++;
            if (GameSettings.Matrix[0, 1] > 9)
                GameSettings.Matrix[0, 1] = 9;
            if (GameSettings.Matrix[1, 0] > 9)
                GameSettings.Matrix[1, 0] = 9;
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 4)
        {
            GameSettings.Matrix[0, 6]++;
            GameSettings.Matrix[6, 0]++;
            if (GameSettings.Matrix[0, 6] > 9)
                GameSettings.Matrix[0, 6] = 9;
            if (GameSettings.Matrix[6, 0] > 9)
                GameSettings.Matrix[6, 0] = 9;
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 6)
        {
            GameSettings.Matrix[0, 4]++;
            GameSettings.Matrix[4, 0]++;
            if (GameSettings.Matrix[0, 4] > 9)
                GameSettings.Matrix[0, 4] = 9;
            if (GameSettings.Matrix[4, 0] > 9)
                GameSettings.Matrix[4, 0] = 9;
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 10)
        {
            GameSettings.Matrix[0, 11]++;
            GameSettings.Matrix[11, 0]++;
            if (GameSettings.Matrix[0, 11] > 9)
                GameSettings.Matrix[0, 11] = 9;
            if (GameSettings.Matrix[11, 0] > 9)
                GameSettings.Matrix[11, 0] = 9;
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 5)
        {
            GameSettings.Matrix[0, 7]++;
            GameSettings.Matrix[7, 0]++;
            if (GameSettings.Matrix[0, 7] > 9)
                GameSettings.Matrix[0, 7] = 9;
            if (GameSettings.Matrix[7, 0] > 9)
                GameSettings.Matrix[7, 0] = 9;
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 7)
        {
            GameSettings.Matrix[0, 5]++;
            GameSettings.Matrix[5, 0]++;
            if (GameSettings.Matrix[0, 5] > 9)
                GameSettings.Matrix[0, 5] = 9;
            if (GameSettings.Matrix[5, 0] > 9)
                GameSettings.Matrix[5, 0] = 9;
        }
    }
    #endregion

    #region Скрипт экипировка Персонажей на карте
    /// <summary>
    /// Order matters here. Zombies and wasteland dwellers are cleared first. Creature trophies are
    /// placed next, so they survive the clearing. Cash, ammo and a pocket pistol are then rolled
    /// only for characters outside groups 9 and 10 that are not under player control.
    /// </summary>
    public static void StockCharacterBackpack()
    {
        // Пустой Рюкзак Зомби и жители пустошей
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 9 ||
           (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 10 &&
           Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.NameSubject != "Тряпье зомби"))
        {
            // Overwrites slots 0–19, so the backpack must hold at least 20 entries. A group-10
            // character wearing "Тряпье зомби" skips this step and keeps whatever its backpack
            // already held.
            for (int a = 0; a < 20; a++)
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[a] = new EmptySlotItem();
        }
        // Оружее Тварей в правой руке
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Плоть)
        {
            // Плоть is the only type that fills two slots, 1 and 2. Every other creature type
            // below writes a single slot.
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new FleshEyeItem();
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[2] = new FleshMeat();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Кабан)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new BoarHoofItem();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Пес)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new BlindDogTailItem();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Псевдособака)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new PseudoDogTailItem();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Снорк)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new SnorkFootItem();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Зомби)
        {
            // Зомби puts its item in slot 9, not slot 1.
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[9] = new ZombieHandItem();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Кровосос)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new BloodsuckerTentacle();
        }
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChar == Character.TypeCharacter.Контролер)
        {
            Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[1] = new ControllerHand();
        }
        // Деньги у групп Персонажей
        if (Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt != 9 &&
            Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt != 10) // Группа 9 и 10 не имеет денег
        {
            // Player-controlled characters keep their existing Cash and backpack. Only
            // computer-controlled characters get the random loot below.
            if (!Data.CharacterD[Inventory._currentCharacterNumber].ControlGamer)
            {
                // Random.Range with int arguments excludes its upper bound, so Cash falls in
                // 20..349. The Money2 item in slot 8 is separate from the Cash number.
                Data.CharacterD[Inventory._currentCharacterNumber].Cash = Random.Range(20, 350);
                Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[8] = new Money2();
                // The cut-off is strict: Cash of 149 adds a water bottle in slot 9, while 150 does
                // not.
                if (Data.CharacterD[Inventory._currentCharacterNumber].Cash < 150)
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[9] = new WaterBottleItem();
                }
                // CartridgeType must match one of these strings exactly, so at most one branch
                // writes slot 10. An unmatched cartridge type leaves slot 10 as it was. Most
                // branches roll a Stack of 12..49.
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "9х18 мм")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge9x18();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == ".45 АСР")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge45ACP();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "12х70 дробь")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge12x70();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "9х19 мм")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge9x19();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "5,45x39 мм")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge_5_45x39();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "9х39 мм СП-5")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge_9x39_sp5();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "5,56x45 мм")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge_5_56x45();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 50);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "7,62x54 мм 7H1")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new Cartridge_7_62x54();
                    // 7,62x54 rounds and, below, Аккумуляторы use a smaller roll of 12..39.
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 40);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].WeaponChar.CartridgeType == "Аккумуляторы")
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10] = new GausAccumulator();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[10].Stack = Random.Range(12, 40);
                }

                // The Skill bands run without gaps: above 6 and below 11 gives WaltherP99 with
                // 9x19, 11 up to below 15 gives M1911A1 with .45, and 15 or more gives
                // USP45Compact with .45. A Skill of 6 or less leaves slots 11 and 12 untouched.
                // Pistol State rolls 12..79 and its ammo Stack rolls 12..29.
                if (Data.CharacterD[Inventory._currentCharacterNumber].Skill > 6 && Data.CharacterD[Inventory._currentCharacterNumber].Skill < 11)
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[11] = new WaltherP99(); // Карманное оружие
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[11].State = Random.Range(12, 80);
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[12] = new Cartridge9x19();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[12].Stack = Random.Range(12, 30);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].Skill >= 11 && Data.CharacterD[Inventory._currentCharacterNumber].Skill < 15)
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[11] = new M1911A1(); // Карманное оружие
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[11].State = Random.Range(12, 80);
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[12] = new Cartridge45ACP();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[12].Stack = Random.Range(12, 30);
                }
                if (Data.CharacterD[Inventory._currentCharacterNumber].Skill >= 15)
                {
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[11] = new USP45Compact(); // Карманное оружие
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[11].State = Random.Range(12, 80);
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[12] = new Cartridge45ACP();
                    Data.CharacterD[Inventory._currentCharacterNumber].CharBackpack[12].Stack = Random.Range(12, 30);
                }
            }
        }
        else // Если тип Персонажа 9 и 10 у него нет денег
        {
            // Groups 9 and 10 always end with zero Cash, including when they are
            // player-controlled.
            Data.CharacterD[Inventory._currentCharacterNumber].Cash = 0;
        }
    }
    #endregion

    #region Управление Персонажем Спасти караван
    /// <summary>
    /// Acts only when the task at Inventory._NewTaskNum is a GuideQuest. NumberTurgetInData indexes
    /// Data.CharacterD to pick the target. The target's CharUnits.name is recorded as
    /// KillCharacterName, and the target is put under player control. Because ControlGamer is now
    /// true, a later StockCharacterBackpack on that character skips the loot roll.
    /// </summary>
    public static void RescueGuideTarget()
    {
        if (Data.TaskCurrentCharacter[Inventory._NewTaskNum].GuideQuest) // Если это задание Проводника
        {
            Data.TaskCurrentCharacter[Inventory._NewTaskNum].KillCharacterName = Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].CharUnits.name;
            Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].ControlGamer = true;
            // Bleeding and DiseaseXRay are reset to zero, while Satiety and Thirst are set to 50
            // rather than increased.
            Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].Bleeding = 0f;
            Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].DiseaseXRay = 0;
            // Adds 8 with no cap applied here. For example, 95 becomes 103.
            Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].CurHealth = Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].CurHealth + 8f;
            Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].Satiety = 50;
            Data.CharacterD[Data.TaskCurrentCharacter[Inventory._NewTaskNum].NumberTurgetInData].Thirst = 50;
        }
    }
    #endregion

    #region Замена задания Заказчик на месте
    /// <summary>
    /// Scans the whole list and replaces, at the same index, each task named "Заказчик на месте"
    /// with a new TaskAdditionalGuide3. If nothing matches, neither the tasks nor the UI change. If
    /// several match, the UI steps run for each, and _TaskNum ends at the last matching index.
    /// </summary>
    public static void ReplaceCustomerArrivedTask()
    {
        for (int a = 0; a < Data.TaskAll.Count; a++)
        {
            if (Data.TaskAll[a].NameTask == "Заказчик на месте")
            {
                // The old task is kept in Inventory._EmptyTask only so that its ImageTask can be
                // copied onto the replacement. After the loop, _EmptyTask still refers to the last
                // replaced task.
                Inventory._EmptyTask = Data.TaskAll[a];
                Data.TaskAll[a] = new TaskAdditionalGuide3();
                Data.TaskAll[a].ImageTask = Inventory._EmptyTask.ImageTask;
                // ResetPanelFlags runs before the flag and curtain assignments below, so those
                // assignments are the values that stand afterwards.
                Inventory.ResetPanelFlags();
                Inventory._TaskNum = a; // Передаю номер заданию
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);
            }
        }
    }
    #endregion

    #region Добавление текущего задания в TaskAll
    /// <summary>
    /// Drops earlier entries whose NameTask equals the current task's, then appends
    /// Inventory._currentTask. Every step after the Add refers to that task through index Count -
    /// 1.
    /// </summary>
    public static void RegisterCurrentTask()
    {
        for (int a = 0; a < Data.TaskAll.Count; a++)
        {
            if (Data.TaskAll[a].NameTask == Inventory._currentTask.NameTask)
                Data.TaskAll.RemoveAt(a);
        }

        Data.TaskAll.Add(Inventory._currentTask);

        if (Data.TaskAll[Data.TaskAll.Count - 1].KillQuest ||
            Data.TaskAll[Data.TaskAll.Count - 1].BalansQuest ||
            Data.TaskAll[Data.TaskAll.Count - 1].SubjectQuest)
        {
            // Only kill, balance and subject quests get a NamePointTask. It comes from the point
            // that Inventory._CurrentPoint[0] selects in Data.Points.
            Data.TaskAll[Data.TaskAll.Count - 1].NamePointTask = Data.Points[Inventory._CurrentPoint[0]].namePoint; //Назначение Точки эвакуации
        }

        // The point's ControlInt is stored as NumberDealer and is also used as the index into
        // Data.Dealers to read Enemy0. MapName records the scene that is active at the moment of
        // registration.
        Data.TaskAll[Data.TaskAll.Count - 1].NumberDealer = Data.Points[Inventory._CurrentPoint[0]].ControlInt;
        Data.TaskAll[Data.TaskAll.Count - 1].NumberEnemy = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0;
        Data.TaskAll[Data.TaskAll.Count - 1].MapName = SceneManager.GetActiveScene().name;

        // Принести Схемы Выжигателя
        if (Data.TaskAll[Data.TaskAll.Count - 1].NameTask == "Принести Схемы Выжигателя")
        {
            // Sets row 0 and column 0 as mirrored pairs: indexes 1–7 and 11 become 0, and 8–10
            // become 2. Matrix[0,0] is not touched.
            GameSettings.Matrix[0, 1] = 0;
            GameSettings.Matrix[0, 2] = 0;
            GameSettings.Matrix[0, 3] = 0;
            GameSettings.Matrix[0, 4] = 0;
            GameSettings.Matrix[0, 5] = 0;
            GameSettings.Matrix[0, 6] = 0;
            GameSettings.Matrix[0, 7] = 0;
            GameSettings.Matrix[0, 8] = 2;
            GameSettings.Matrix[0, 9] = 2;
            GameSettings.Matrix[0, 10] = 2;
            GameSettings.Matrix[0, 11] = 0;
            GameSettings.Matrix[1, 0] = 0;
            GameSettings.Matrix[2, 0] = 0;
            GameSettings.Matrix[3, 0] = 0;
            GameSettings.Matrix[4, 0] = 0;
            GameSettings.Matrix[5, 0] = 0;
            GameSettings.Matrix[6, 0] = 0;
            GameSettings.Matrix[7, 0] = 0;
            GameSettings.Matrix[8, 0] = 2;
            GameSettings.Matrix[9, 0] = 2;
            GameSettings.Matrix[10, 0] = 2;
            GameSettings.Matrix[11, 0] = 0;
            // Called only after the matrix has been rewritten, so it sees the new values.
            Inventory.AssignCharacterGroup();
        }

        if (Data.TaskAll[Data.TaskAll.Count - 1].NameTask == "Найти отряд разведчиков")
        {
            // The point's ControlInt, the same value stored as NumberDealer, is used directly as
            // the Matrix index. The pair is incremented and capped at 9 as in
            // IncrementTypeCounters. For example, ControlInt 3 with Matrix[0,3] at 4 leaves both
            // cells raised to 5 if they were equal.
            GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
            GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
            if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
            if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
        }
        // Runs on every registration whatever the task name. It works on the task at
        // Inventory._NewTaskNum, which need not be the task just appended.
        RescueGuideTarget();
    }
    #endregion


    /// <summary>
    /// These fields are static, so each holds one value shared across the program, and each starts
    /// as false.
    /// </summary>
    public static bool SchemesOfExperimentalWeapons;
    public static bool TaskGlobalchemist10;
}

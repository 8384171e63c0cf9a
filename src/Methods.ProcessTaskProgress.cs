/*
 * Settles quest progress when the player is at a map point. ProcessTaskProgress walks Data.TaskAll
 * and checks each task against the current point, Data.Points[Inventory._CurrentPoint[0]], and
 * against the current character's backpack. A task that is finished pays cash or items, adds
 * message rows under the "MessaegeTask" panel, is removed from the list, and ends the call. A task
 * that reaches its next stage is swapped in place for a follow-up task object, and the inventory
 * curtain is opened for it. Many branches also move the standing values in GameSettings.Matrix,
 * which are clamped to 0..9; if no branch fires, the no-reward flag is raised.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Methods : MonoBehaviour
{

    /// <summary>
    /// Called with no arguments; all input and output goes through static state. The state includes
    /// Data.TaskAll, Data.Points, Data.CharacterD, Data.Dealers, Data.OldTask, the Inventory UI
    /// fields, CharacterMotion._curCharacter and GameSettings.Matrix. Each task-name check below is
    /// a separate if, not an else-if chain, so one task index can pass through several checks in a
    /// single iteration. Outcomes take one of three forms. A return ends the call, usually right
    /// after a RemoveAt. A break placed directly in the outer loop ends the whole scan. A break
    /// inside a backpack loop leaves only that inner loop.
    /// </summary>
    public static void ProcessTaskProgress()
	{
		// The bound is re-read on every pass. This matters because some branches replace
		// Data.TaskAll[i] in place and let the loop continue. Every branch that removes an entry
		// returns at once, so the loop never goes on with indexes that have shifted down after a
		// removal.
		for (var i = 0; i < Data.TaskAll.Count; i++)
		{
			// Matches when the task's NamePointTask equals the name of the current point. The
			// reward is fixed at 3000 cash. A fresh TaskAdditionalBalans2 is built only to supply
			// the text for ShowTaskMessage. The portrait comes from Data.Dealers, indexed by the
			// point's ControlInt.
			if (Data.TaskAll[i].NameTask == "Награда за поддержку" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
			{

                // Every successful branch plays Inventory.effectNews on SoundMenu before it
                // changes any UI or data. The final no-reward check near the end of the method
                // does the same.
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                 // _EmptyTask is a shared scratch slot on Inventory. In this branch it holds a new
                 // task used only for its TextTask. In the stage-swap branches further down it
                 // holds the old task, so that fields can be copied into the replacement.
                 Inventory._EmptyTask = new TaskAdditionalBalans2();
				Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + 3000;
				Inventory.ShowTaskMessage(Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar, Inventory._EmptyTask.TextTask);
				// These lines close the point-information and capture state, hide the inventory
				// curtain, and show the equipment GUI and character-icon curtains. Together they
				// return the screen to the map view before the message rows are added.
				Inventory._PointInf = false;
				Inventory._capture = false;
				Inventory._CurtainInventory.SetActive(false);
				Inventory._CurtainGUIEquipment.SetActive(true);
				Inventory._CurtainIconCharacterU.SetActive(true);

				// GameObject.Find only returns an active object with this exact name. The rows
				// below are parented to child 0 of child 5 of that object. They expect the
				// MessaegeItem prefab to have a RawImage on child 0 and a Text on child 1.
				var MissionTask = GameObject.Find("MessaegeTask");
				var xxx = 0f;
				xxx = Screen.width;
				xxx = xxx / 1280;
				// Each message row is a new instance of the prefab loaded from Resources. The icon
				// is assigned, SetNativeSize resizes the RawImage to the texture's pixel size, and
				// the text is filled in.
				var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/balans");
				AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Получить награду за зачистку";
				// SetParent keeps the world transform by default, so the instance's local scale is
				// changed to match its new parent. This line sets the scale back so the row
				// displays at the prefab's own scale.
				AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
				AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
				AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: 3000 ru";
				AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);

                // The achievement progress depends on the point's DealerInt, not on ControlInt. It
                // is reported through GPSscript with a step of 1.
                if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
                {
                    GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_1", 1);
                }

                // _TaskNum is reset to 0 before the entry is removed. The return that follows
                // stops the loop from reading Data.TaskAll[i], which now holds the next task.
                Inventory._TaskNum = 0;
				Data.TaskAll.RemoveAt(i);
				return;
			}

            // This check does not compare the task's NamePointTask. It fires whenever a task with
            // this name exists and the current point's name is the literal "Тихий хутор".
            if (Data.TaskAll[i].NameTask == "Награда ЧН" && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Тихий хутор")
            {
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                // The outgoing task is kept in _EmptyTask before slot i is overwritten. The
                // following lines read KillCharacterName, NamePointTask, ImageTask, NumberDealer,
                // NumberEnemy and MapName from it, so the TaskAdditional5 follow-up inherits the
                // old stage's target and place.
                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditional5();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                // This is the common stage-swap tail. It resets the panel flags, stores the
                // changed index in _TaskNum, raises _taskText, clears _Equipment, and shows the
                // inventory curtain while hiding the equipment and character-icon curtains.
                // Because _taskText becomes true, the final no-reward check will not fire in this
                // call.
                Inventory.ResetPanelFlags();
                Inventory._TaskNum = i;
                Inventory._taskText = true;
                Inventory._Equipment = false;
                Inventory._CurtainInventory.SetActive(true);
                Inventory._CurtainGUIEquipment.SetActive(false);
                Inventory._CurtainIconCharacterU.SetActive(false);

                // The standing pair [0, ControlInt] and [ControlInt, 0] is always raised together
                // and clamped to 9. For example, a value of 9 becomes 10 and is then set back to
                // 9, while 4 simply becomes 5. ControlInt is used as a matrix index here, so it
                // must be within the matrix bounds.
                GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
                GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
                if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
                {
                    GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
                }
                if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
                {
                    GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
                }
                // This break sits directly in the outer loop, so it ends the whole scan. No later
                // task is examined, and the final no-reward check is skipped.
                break;
            }

            // The first backpack slot among 0..19 whose name is the literal "Схемы
            // экспериментального оружия" completes this stage. The slot's NameSubject is compared
            // directly, so every slot in that range must hold an item object, such as
            // EmptySlotItem, rather than null.
            if (Data.TaskAll[i].NameTask == "Добыть схемы оружия" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
			{
				for (var a = 0; a < 20; a++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a].NameSubject == "Схемы экспериментального оружия")
					{
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        // The task is replaced by TaskAdditionalSchemesOfExperimentalWeapons1.
                        // Unlike the kill-task swaps, this branch does not copy any fields from
                        // the old task. Only the portrait is set, taken from the dealer
                        // controlling the point.
                        Data.TaskAll[i] = new TaskAdditionalSchemesOfExperimentalWeapons1();
						Data.TaskAll[i].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						// The handed-over item is kept in Inventory._QuestSubject before its slot
						// is emptied, so the object is still reachable after the backpack no
						// longer holds it.
						Inventory._QuestSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a];
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a] = new EmptySlotItem();
						Inventory.ResetPanelFlags();
						Inventory._TaskNum = i;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						// SchemesOfExperimentalWeapons limits the bonus below to the first hand-in
						// while the flag stays false. If DealerInt is 11, achievement progress
						// rises by 5. Otherwise, only the [0, ControlInt] cell is set straight to
						// the maximum of 9, and its mirror cell [ControlInt, 0] is left unchanged.
						if (SchemesOfExperimentalWeapons == false)
						{
							if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
							{
								GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_1", 5);
							}
							else
							{
								GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
							}
							SchemesOfExperimentalWeapons = true;
						}
						return;
					}
				}
			}
			// A single branch handles four fetch task names. It matches on the task's own
			// QuestSubject name rather than on a literal. The current point's name must equal
			// NamePointTask before the backpack is scanned.
			if (Data.TaskAll[i].NameTask == "Достать артефакт" || Data.TaskAll[i].NameTask == "Достать оружие" || Data.TaskAll[i].NameTask == "Достать комбинезон" || Data.TaskAll[i].NameTask == "Принести часть тела мутанта")
			{
				if (Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
				{
					for (var a = 0; a < 20; a++)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
						{
                            Inventory.SoundMenu.clip = Inventory.effectNews;
                            Inventory.SoundMenu.Play();
                            // The task name is read here because the next line overwrites
                            // Data.TaskAll[i]. After that, the body-part test further down could
                            // no longer see the name.
                            var isBodyPart = Data.TaskAll[i].NameTask == "Принести часть тела мутанта";
                            Data.TaskAll[i] = new TaskAdditionalEmptySubj2();
							Data.TaskAll[i].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
							// The reward is one and a half times the item's cost, so a cost of
							// 1000 pays 1500. When the point's ControlInt is 11 and the task was
							// the body-part one, the next lines replace this with double the cost,
							// so 1000 pays 2000.
							Data.TaskAll[i].RewardMoney = (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a].CostSubject * 3) / 2;
							if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 11 && isBodyPart)
							{
								Data.TaskAll[i].RewardMoney = (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a].CostSubject * 2);

							}
							// The item is saved to _QuestSubject before the slot changes. A
							// stacked item loses one unit, so a stack of 3 becomes 2. A single
							// item is replaced by an EmptySlotItem, so the backpack never holds a
							// stack of 0.
							Inventory._QuestSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a];
							if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a].Stack > 1)
							{
								Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a].Stack--;
							}
							else
							{
								Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[a] = new EmptySlotItem();
							}
							a = 20;
							Inventory.ResetPanelFlags();
							Inventory._TaskNum = i;
							Inventory._taskText = true;
							Inventory._Equipment = false;
							Inventory._CurtainInventory.SetActive(true);
							Inventory._CurtainGUIEquipment.SetActive(false);
							Inventory._CurtainIconCharacterU.SetActive(false);
							// The standing pair with the point's controller rises by one, clamped
							// at 9. Achievement progress then depends on DealerInt: 11 counts
							// toward ACHIEVEMENT_ID_1, and 3 counts toward ACHIEVEMENT_ID_2.
							GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
							GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
							if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
							{
								GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
							}
							if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
							{
								GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
							}
							if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
							{
								GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_1", 1);
							}
							if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 3)
							{
								GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_2", 1);
							}
							return;
						}
					}
				}
			}
			// This is a destruction task and needs no item. Reaching NamePointTask is enough to
			// swap in TaskAdditionalKiller3 and raise the point controller's standing.
			if (Data.TaskAll[i].NameTask == "Объект уничтожен" && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask)
			{
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Data.TaskAll[i] = new TaskAdditionalKiller3();
				Data.TaskAll[i].ImageTask = Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
				Inventory.ResetPanelFlags();
				Inventory._TaskNum = i;
				Inventory._taskText = true;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(true);
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
				GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
				if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
				{
					GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
				}
				if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
				{
					GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
				}
				if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
				{
					GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_1", 1);
				}
				// Like the earlier outer break, this ends the entire task scan once the swap is
				// done.
				break;
			}
			// This handles a failed faction task. A fixed TaskAdditionalBalansFail0 supplies the
			// text and a RewardSubject, so the player still gets an item even though the task
			// failed.
			if (Data.TaskAll[i].NameTask == "Провал задания группировки" && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask)
			{
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Inventory._EmptyTask = new TaskAdditionalBalansFail0();
				Inventory.ShowTaskMessage(Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar, Inventory._EmptyTask.TextTask);
				Inventory._PointInf = false;
				Inventory._capture = false;
				Inventory._CurtainInventory.SetActive(false);
				Inventory._CurtainGUIEquipment.SetActive(true);
				Inventory._CurtainIconCharacterU.SetActive(true);
				var MissionTask = GameObject.Find("MessaegeTask");
				var xxx = 0f;
				xxx = Screen.width;
				xxx = xxx / 1280;
				var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/balans");
				AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				AObject.transform.GetChild(1).GetComponent<Text>().text = "выполнено задание: Зайти на базу заказчика";
				AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
				// The reward goes into the first backpack slot whose name is "None". The same
				// RewardSubject object from _EmptyTask is stored in the slot directly. The task is
				// removed only once the item has been placed.
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "None")
					{
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = Inventory._EmptyTask.RewardSubject;
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет: " + Inventory._EmptyTask.RewardSubject.NameSubject;
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						Inventory._TaskNum = 0;
						Data.TaskAll.RemoveAt(i);
						return;
					}
				}
				// If all 20 backpack slots are filled, the reward goes into the first free slot
				// among 25 in the current point's Cache, and the message says so. If both are
				// full, nothing is placed, the task stays in the list, and the loop moves on.
				for (var i2 = 0; i2 < 25; i2++)
				{
					if (Data.Points[Inventory._CurrentPoint[0]].Cache[i2].NameSubject == "None")
					{
						Data.Points[Inventory._CurrentPoint[0]].Cache[i2] = Inventory._EmptyTask.RewardSubject;
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "В тайнике на текущей локации для вас оставлен предмет: " + Inventory._EmptyTask.RewardSubject.NameSubject;
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						Inventory._TaskNum = 0;
						Data.TaskAll.RemoveAt(i);
						return;
					}
				}
			}
			// A failed liquidation only swaps in TaskAdditionalKillerFail0 and copies the same six
			// target fields as the other kill-task swaps. No standing or cash changes here.
			if (Data.TaskAll[i].NameTask == "Провал ликвидации" && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask)
			{
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Inventory._EmptyTask = Data.TaskAll[i];
                Data.TaskAll[i] = new TaskAdditionalKillerFail0();
                Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                Inventory.ResetPanelFlags();
				Inventory._TaskNum = i;
				Inventory._taskText = true;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(true);
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				// This break ends the whole task scan.
				break;
			}
			// This match uses the point's ControlInt against the task's NumberDealer rather than
			// the point name. Any point controlled by that dealer completes the task.
			if (Data.TaskAll[i].NameTask == "Заказчик на месте" && Data.Points[Inventory._CurrentPoint[0]].ControlInt == Data.TaskAll[i].NumberDealer)
			{
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Inventory._EmptyTask = new TaskAdditionalGuide2_5();
				// The cash amount comes from the new TaskAdditionalGuide2_5's RewardMoney. The
				// same value is shown in the second message row, so the text and the payout always
				// agree.
				Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
				Inventory.ShowTaskMessage(Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar, Inventory._EmptyTask.TextTask);
				Inventory._PointInf = false;
				Inventory._capture = false;
				Inventory._CurtainInventory.SetActive(false);
				Inventory._CurtainGUIEquipment.SetActive(true);
				Inventory._CurtainIconCharacterU.SetActive(true);
				var MissionTask = GameObject.Find("MessaegeTask");
				var xxx = 0f;
				xxx = Screen.width;
				xxx = xxx / 1280;
				var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/guide");
				AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Проводник";
				AObject.transform.localScale = new Vector3(1, 1);
				AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
				AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Inventory._EmptyTask.RewardMoney + " ru";
				AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);

				GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
				GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
				if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
				{
					GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
				}
				if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
				{
					GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
				}
				Inventory._TaskNum = 0;
				Data.TaskAll.RemoveAt(i);
				return;
			}

			// This is a hand-in stage. The slot holding the task's QuestSubject is emptied first,
			// then the old task is saved, replaced by TaskAdditionalEmptyMonolith1, and given the
			// six copied target fields.
			if (Data.TaskAll[i].NameTask == "Принести Схемы Выжигателя" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
					{
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalEmptyMonolith1();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.ResetPanelFlags();
                        Inventory._TaskNum = i;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						// The hex name is taken from Data.CharacterD[0], not from the current
						// character. It is stored in Inventory._heroInTask.
						Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;
						GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
						GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
						if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
						{
							GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
						}
						if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
						{
							GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
						}
						// This break leaves only the backpack loop. The remaining task-name checks
						// still run for this index and for later tasks. Because _taskText is now
						// true, the final no-reward check stays quiet.
						break;
					}
				}
			}
			// This mirrors the previous hand-in. The follow-up object is
			// TaskAdditionalDecoderMonolith0, and the same standing pair with the point controller
			// rises by one.
			if (Data.TaskAll[i].NameTask == "Принести Декодер" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
					{
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalDecoderMonolith0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.ResetPanelFlags();
                        Inventory._TaskNum = i;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;
						GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
						GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
						if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
						{
							GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
						}
						if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
						{
							GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
						}
						// As before, this break exits only the backpack scan, and the outer loop
						// continues.
						break;
					}
				}
			}

			// This fires only for the character at index 0, at a point whose DealerInt is 3, and
			// only when the point's hex equals the character's current hex. The required item is
			// found by the literal name "Отчет разведчиков".
			if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 3 && Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.TaskAll[i].NameTask == "Доставить отчет разведчиков" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Отчет разведчиков")
					{
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = new TaskAdditionalScoutReport0();
						// The portrait here comes from the new task's own ImageTask rather than
						// from Data.Dealers.
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						var MissionTask = GameObject.Find("MessaegeTask");
						var xxx = 0f;
						xxx = Screen.width;
						xxx = xxx / 1280;
						var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/Army");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: доставить отчет разведчиков на военную точку.";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Потерян предмет: Отчет разведчиков.";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: 1500ru.";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						// The report's slot is emptied and a fixed 1500 is added to cash, matching
						// the amount shown in the third message row. Then ACHIEVEMENT_ID_2
						// progress rises by one.
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
						Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + 1500;
						GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_2", 1);
						Inventory._TaskNum = 0;
						Data.TaskAll.RemoveAt(i);
						// GOMessaegeTask is raised and _PointInformation is cleared once the
						// message rows are in place. The task is then removed and the call
						// returns.
						GOMessaegeTask = true;
						Inventory._PointInformation = false;
						return;
					}
				}
			}
			// This requires the task's NamePointTask to match the point, the character at index 0
			// to be active, and that character to stand on the point's hex.
			if (Data.TaskAll[i].NameTask == "Принести съедобные припасы" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					// The slot must hold the quest item with a stack of at least 4. A slot with 3
					// is passed over. A larger stack, such as 6, is accepted.
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject && Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].Stack >= 4)
					{
						// The task name is recorded in Data.OldTask before the reward is given.
						// The experiments branch later counts names in this list.
						Data.OldTask.Add("Принести съедобные припасы");
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = new TaskAdditionalArmFood0();
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						var MissionTask = GameObject.Find("MessaegeTask");
						var xxx = 0f;
						xxx = Screen.width;
						xxx = xxx / 1280;
						var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/Army");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Принести съедобные припасы.";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].TextureSubject;
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						// The row shows the current stack size before the slot is overwritten. A
						// stack of 6 is reported as 6, because the whole stack is consumed, not
						// just 4.
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Потеряны предметы: Тушенка " + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].Stack + "шт.";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/aptechkaArm");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет: Аптечка армейская.";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						// The entire food stack is replaced by one ArmyFirstAidKitItem, with its
						// Stack set to 1 explicitly.
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new ArmyFirstAidKitItem();
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].Stack = 1;
						Inventory._TaskNum = 0;
						Data.TaskAll.RemoveAt(i);
						GOMessaegeTask = true;
						Inventory._PointInformation = false;
						// Standing with the point controller rises by one, clamped at 9, after the
						// task is already removed. This works because these lines read only the
						// point, not Data.TaskAll[i].
						GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt]++;
						GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0]++;
						if (GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] > 9)
						{
							GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt] = 9;
						}
						if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 9)
						{
							GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] = 9;
						}
						GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_2", 1);
						return;
					}
				}
			}

			// This is for the character at index 0 at the point named "Ангар", on that point's
			// hex. The task's NamePointTask is not consulted.
			if (Data.TaskAll[i].NameTask == "Кольт" && Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Ангар" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				var va = false;
				// This loop does not stop at the first match. Every slot named "Кольт сталкера"
				// among 0..19 becomes a new VivertArtefact. va records whether at least one such
				// slot was found.
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[0].CharBackpack[i2].NameSubject == "Кольт сталкера")
					{
						Data.CharacterD[0].CharBackpack[i2] = new VivertArtefact();
						va = true;
					}
				}
				// Without the item, nothing happens here and the task stays as it is.
				if (va == true)
				{
                    Inventory.SoundMenu.clip = Inventory.effectNews;
                    Inventory.SoundMenu.Play();
                    Inventory._EmptyTask = new TaskAdditionalColt3();
					// The slot is first set to the TaskAdditionalColt3 object. Later in this
					// branch the same index is removed, so the list ends up holding neither the
					// old task nor the new one.
					Data.TaskAll[i] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					var MissionTask = GameObject.Find("MessaegeTask");
					var xxx = 0f;
					xxx = Screen.width;
					xxx = xxx / 1280;
					var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
					AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
					AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Доставить кольт в Ангар на Свалке.";
					AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
					AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
					AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
					AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)(new M1911A1unique().TextureSubject);
					AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					AObject.transform.GetChild(1).GetComponent<Text>().text = "Потерян предмет: Кольт сталкера.";
					AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
					AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
					AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
					AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)(new VivertArtefact().TextureSubject);
					AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					AObject.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет: Выверт.";
					AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
					AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
					AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
					AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					AObject.transform.GetChild(1).GetComponent<Text>().text = "Ваш авторитет у одиночек повысился!";
					AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
					// Fixed matrix cells [0,1] and [1,0] are raised and clamped at 9. This is
					// independent of the point's ControlInt.
					GameSettings.Matrix[0, 1]++;
					GameSettings.Matrix[1, 0]++;
					if (GameSettings.Matrix[0, 1] > 9)
					{
						GameSettings.Matrix[0, 1] = 9;
					}
					if (GameSettings.Matrix[1, 0] > 9)
					{
						GameSettings.Matrix[1, 0] = 9;
					}
					Inventory._TaskNum = 0;
					Data.TaskAll.RemoveAt(i);
					GOMessaegeTask = true;
					Inventory._PointInformation = false;
					return;
				}
			}
			// This is a hand-in swap to TaskAdditionalFindDinamit0 with the usual six copied
			// fields. The standing cells are fixed indexes rather than the point controller.
			if (Data.TaskAll[i].NameTask == "Найти динамит" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
					{
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalFindDinamit0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.ResetPanelFlags();
                        Inventory._TaskNum = i;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;
                        // Standing at index 2 rises by one, capped at 9.
                        GameSettings.Matrix[0, 2]++;
                        GameSettings.Matrix[2, 0]++;
                        if (GameSettings.Matrix[0, 2] > 9)
                        {
                            GameSettings.Matrix[0, 2] = 9;
                        }
                        if (GameSettings.Matrix[2, 0] > 9)
                        {
                            GameSettings.Matrix[2, 0] = 9;
                        }
                        // Standing at index 1 falls by three and is floored at 0. For example, 2
                        // becomes -1 and is then set to 0, while 7 becomes 4.
                        GameSettings.Matrix[0, 1]-=3;
                        GameSettings.Matrix[1, 0]-=3;
                        if (GameSettings.Matrix[0, 1] < 0)
                        {
                            GameSettings.Matrix[0, 1] = 0;
                        }
                        if (GameSettings.Matrix[1, 0] < 0)
                        {
                            GameSettings.Matrix[1, 0] = 0;
                        }
                        break;
					}
				}
			}
			// This hand-in swaps to TaskAdditionalFindWeaponBox0. It raises standing at index 2
			// and lowers index 1 by three, both clamped.
			if (Data.TaskAll[i].NameTask == "Доставить партию оружия" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
					{
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalFindWeaponBox0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.ResetPanelFlags();
                        Inventory._TaskNum = i;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;
						GameSettings.Matrix[0, 2]++;
						GameSettings.Matrix[2, 0]++;
						if (GameSettings.Matrix[0, 2] > 9)
						{
							GameSettings.Matrix[0, 2] = 9;
						}
						if (GameSettings.Matrix[2, 0] > 9)
						{
							GameSettings.Matrix[2, 0] = 9;
						}
						GameSettings.Matrix[0, 1]-=3;
						GameSettings.Matrix[1, 0]-=3;
						if (GameSettings.Matrix[0, 1] < 0)
						{
							GameSettings.Matrix[0, 1] = 0;
						}
						if (GameSettings.Matrix[1, 0] < 0)
						{
							GameSettings.Matrix[1, 0] = 0;
						}
						// This goes through every character, not just the current one. Each
						// character with TypeChInt 2 whose weapon costs under 2900 gets a new
						// Winchester1300. A weapon costing 2900 or more is kept.
						for (var i3 = 0; i3 < Data.CharacterD.Count; i3++)
						{
							if (Data.CharacterD[i3].TypeChInt == 2)
							{
								if (Data.CharacterD[i3].WeaponChar.CostSubject < 2900)
								{
									Data.CharacterD[i3].WeaponChar = new Winchester1300();
								}
							}
						}
						break;
					}
				}
			}
			// This hand-in swaps to TaskAdditionalFindSuitBox0. Standing at index 2 rises, and
			// here it is index 4 that falls by three, floored at 0.
			if (Data.TaskAll[i].NameTask == "Доставить партию комбинезонов" && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == Data.TaskAll[i].QuestSubject.NameSubject)
					{
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = Data.TaskAll[i];
                        Data.TaskAll[i] = new TaskAdditionalFindSuitBox0();
                        Data.TaskAll[i].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
                        Data.TaskAll[i].NamePointTask = Inventory._EmptyTask.NamePointTask;
                        Data.TaskAll[i].ImageTask = Inventory._EmptyTask.ImageTask;
                        Data.TaskAll[i].NumberDealer = Inventory._EmptyTask.NumberDealer;
                        Data.TaskAll[i].NumberEnemy = Inventory._EmptyTask.NumberEnemy;
                        Data.TaskAll[i].MapName = Inventory._EmptyTask.MapName;
                        Inventory.ResetPanelFlags();
                        Inventory._TaskNum = i;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						Inventory._heroInTask = Data.CharacterD[0].CurGexChar.NameGex;
						GameSettings.Matrix[0, 2]++;
						GameSettings.Matrix[2, 0]++;
						if (GameSettings.Matrix[0, 2] > 9)
						{
							GameSettings.Matrix[0, 2] = 9;
						}
						if (GameSettings.Matrix[2, 0] > 9)
						{
							GameSettings.Matrix[2, 0] = 9;
						}
						GameSettings.Matrix[0, 4]-=3;
						GameSettings.Matrix[4, 0]-=3;
						if (GameSettings.Matrix[0, 4] < 0)
						{
							GameSettings.Matrix[0, 4] = 0;
						}
						if (GameSettings.Matrix[4, 0] < 0)
						{
							GameSettings.Matrix[4, 0] = 0;
						}
						// Same sweep as the weapon branch, applied to suits. Characters with
						// TypeChInt 2 whose suit costs under 6200 get a new BanditVeteranSuit.
						for (var i3 = 0; i3 < Data.CharacterD.Count; i3++)
						{
							if (Data.CharacterD[i3].TypeChInt == 2)
							{
								if (Data.CharacterD[i3].SuitChar.CostSubject < 6200)
								{
									Data.CharacterD[i3].SuitChar = new BanditVeteranSuit();
								}
							}
						}
						break;
					}
				}
			}
			// The point name is fixed as "Мост в Лиманск", and the character must be on that
			// point's hex. The required item name is the literal "Детали".
			if (Data.TaskAll[i].NameTask == "Найти детали" && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Мост в Лиманск" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Детали")
					{
						// The name goes into Data.OldTask before the payout. The cash amount comes
						// from the new TaskAdditionalSpareParts0's RewardMoney.
						Data.OldTask.Add("Найти детали");
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = new TaskAdditionalSpareParts0();
						Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._PointInf = false;
						Inventory._capture = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						var MissionTask = GameObject.Find("MessaegeTask");
						var xxx = 0f;
						xxx = Screen.width;
						xxx = xxx / 1280;
						var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Inventory._EmptyTask.RewardMoney + " ru";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						// The row reads the slot's texture and name before the slot is cleared a
						// few lines down. Reversing that order would show the empty slot's data
						// instead.
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].TextureSubject;
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Передан предмет: " + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject;
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
						// Standing at index 5 rises by one, capped at 9. Standing at index 7 falls
						// by one, floored at 0. The task is then removed without resetting
						// _TaskNum.
						GameSettings.Matrix[0, 5]++;
						GameSettings.Matrix[5, 0]++;
						if (GameSettings.Matrix[0, 5] > 9)
						{
							GameSettings.Matrix[0, 5] = 9;
						}
						if (GameSettings.Matrix[5, 0] > 9)
						{
							GameSettings.Matrix[5, 0] = 9;
						}
						GameSettings.Matrix[0, 7]--;
						GameSettings.Matrix[7, 0]--;
						if (GameSettings.Matrix[0, 7] < 0)
						{
							GameSettings.Matrix[0, 7] = 0;
						}
						if (GameSettings.Matrix[7, 0] < 0)
						{
							GameSettings.Matrix[7, 0] = 0;
						}
						Data.TaskAll.RemoveAt(i);
						return;
					}
				}
			}
			// This follows the same shape as the spare-parts branch, with
			// TaskAdditionalMercenarySchemeOfBurner1. It matches on the task's NamePointTask plus
			// the hex check, and on the literal item name "Схемы Выжигателя".
			if (Data.TaskAll[i].NameTask == "Схемы для наемников" && Inventory._CurrentPoint.Count > 0 && Data.TaskAll[i].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Схемы Выжигателя")
					{
						Data.OldTask.Add("Схемы для наемников");
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = new TaskAdditionalMercenarySchemeOfBurner1();
						Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._PointInf = false;
						Inventory._capture = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						var MissionTask = GameObject.Find("MessaegeTask");
						var xxx = 0f;
						xxx = Screen.width;
						xxx = xxx / 1280;
						var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Inventory._EmptyTask.RewardMoney + " ru";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].TextureSubject;
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Передан предмет: " + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject;
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
						GameSettings.Matrix[0, 5]++;
						GameSettings.Matrix[5, 0]++;
						if (GameSettings.Matrix[0, 5] > 9)
						{
							GameSettings.Matrix[0, 5] = 9;
						}
						if (GameSettings.Matrix[5, 0] > 9)
						{
							GameSettings.Matrix[5, 0] = 9;
						}
						GameSettings.Matrix[0, 7]--;
						GameSettings.Matrix[7, 0]--;
						if (GameSettings.Matrix[0, 7] < 0)
						{
							GameSettings.Matrix[0, 7] = 0;
						}
						if (GameSettings.Matrix[7, 0] < 0)
						{
							GameSettings.Matrix[7, 0] = 0;
						}
						Data.TaskAll.RemoveAt(i);
						return;
					}
				}
			}

			// This is the third branch of that shape. The new object is
			// TaskAdditionalMercenaryLifeDetector0 and the item is the literal "ДЖФ - 4". Cash,
			// message rows and standing changes work exactly as in the two branches above.
			if (Data.TaskAll[i].NameTask == "Вернуть детектор" && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "ДЖФ - 4")
					{
						Data.OldTask.Add("Вернуть детектор");
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = new TaskAdditionalMercenaryLifeDetector0();
						Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._PointInf = false;
						Inventory._capture = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						var MissionTask = GameObject.Find("MessaegeTask");
						var xxx = 0f;
						xxx = Screen.width;
						xxx = xxx / 1280;
						var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Inventory._EmptyTask.RewardMoney + " ru";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].TextureSubject;
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Передан предмет: " + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject;
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
						GameSettings.Matrix[0, 5]++;
						GameSettings.Matrix[5, 0]++;
						if (GameSettings.Matrix[0, 5] > 9)
						{
							GameSettings.Matrix[0, 5] = 9;
						}
						if (GameSettings.Matrix[5, 0] > 9)
						{
							GameSettings.Matrix[5, 0] = 9;
						}
						GameSettings.Matrix[0, 7]--;
						GameSettings.Matrix[7, 0]--;
						if (GameSettings.Matrix[0, 7] < 0)
						{
							GameSettings.Matrix[0, 7] = 0;
						}
						if (GameSettings.Matrix[7, 0] < 0)
						{
							GameSettings.Matrix[7, 0] = 0;
						}
						Data.TaskAll.RemoveAt(i);
						return;
					}
				}
			}
			// This is for the character at index 0, at a point whose DealerInt is 1, on that
			// point's hex. It works on Data.CharacterD[0] directly.
			if (Data.TaskAll[i].NameTask == "Возвращение хабара сталкеров" && Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].DealerInt == 1 && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					// The slot must hold "Каменный цветок" with a stack of at least 2. The whole
					// stack is handed over, whatever its size.
					if (Data.CharacterD[0].CharBackpack[i2].NameSubject == "Каменный цветок" && Data.CharacterD[0].CharBackpack[i2].Stack >= 2)
					{
						// The item is kept in a local before its slot is emptied, so the second
						// message row can still use its texture.
						var AStalkerFood = Data.CharacterD[0].CharBackpack[i2];
						Data.CharacterD[0].CharBackpack[i2] = new EmptySlotItem();
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        Inventory._EmptyTask = new TaskAdditionalReturnBearMod3();
						Data.TaskAll[i] = Inventory._EmptyTask;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						var MissionTask = GameObject.Find("MessaegeTask");
						var xxx = 0f;
						xxx = Screen.width;
						xxx = xxx / 1280;
						var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнены задания: Найти награбленный хабар, возвращение хабара сталкеров.";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
						AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
						AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)AStalkerFood.TextureSubject;
						AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						AObject.transform.GetChild(1).GetComponent<Text>().text = "Переданы предметы: артефкты ''Каменный цветок''";
						AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
						GameSettings.Matrix[0, 1]++;
						GameSettings.Matrix[1, 0]++;
						if (GameSettings.Matrix[0, 1] > 9)
						{
							GameSettings.Matrix[0, 1] = 9;
						}
						if (GameSettings.Matrix[1, 0] > 9)
						{
							GameSettings.Matrix[1, 0] = 9;
						}
						Inventory._TaskNum = 0;
						Data.TaskAll.RemoveAt(i);
						Inventory._PointInformation = false;
						GOMessaegeTask = true;
						return;
					}
					else if (i2 == 19)
					{
						// This runs only while checking slot 19, and only when that slot did not
						// satisfy the hand-in test. If slot 19 holds anything but "None", the
						// player is told the backpack is full. The task itself stays in the list.
						if (Data.CharacterD[0].CharBackpack[i2].NameSubject != "None")
						{
							Inventory.MessagePanel("Рюкзак переполнен, необходимо освободить место для найденного предмета.");
						}
					}
				}

			}
			// This needs no item. The character at index 0 only has to stand on the hex of a point
			// whose DealerInt is 4.
			if (Data.TaskAll[i].NameTask == "Кровосос убит" && Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].DealerInt == 4 && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
                Inventory.SoundMenu.clip = Inventory.effectNews;
                Inventory.SoundMenu.Play();
                Inventory._EmptyTask = new TaskAdditionalDutyKillBloodsucker4();
				Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
				Inventory._PointInf = false;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(false);
				Inventory._CurtainGUIEquipment.SetActive(true);
				Inventory._CurtainIconCharacterU.SetActive(true);
				var MissionTask = GameObject.Find("MessaegeTask");
				var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				// This first row does not call SetNativeSize, unlike the other rows. The icon
				// keeps the size set on the prefab.
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/DutyBloodsucker");
				AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнены задания: исследовать насосную станцию, убить кровососа.";
				AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
				AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
				AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: 2000 ru.";
				AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
				AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
				AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
				AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGroup/Dolg64");
				AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				AObject.transform.GetChild(1).GetComponent<Text>().text = "Ваш авторитет а группировки ''Долг'' повысился.";
				AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
				// The fixed 2000 matches the message text. Standing at index 4 rises by one,
				// capped at 9, before the task is removed.
				Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + 2000;
				GameSettings.Matrix[0, 4]++;
				GameSettings.Matrix[4, 0]++;
				if (GameSettings.Matrix[0, 4] > 9)
				{
					GameSettings.Matrix[0, 4] = 9;
				}
				if (GameSettings.Matrix[4, 0] > 9)
				{
					GameSettings.Matrix[4, 0] = 9;
				}
				Inventory._TaskNum = 0;
				Data.TaskAll.RemoveAt(i);
				GOMessaegeTask = true;
				return;
			}
			// This is for the character at index 0, at the task's NamePointTask, on that point's
			// hex. The task is repeatable until the final reward below removes it.
			if (Data.TaskAll[i].NameTask == "Найти информацию об экспериментах" && CharacterMotion._curCharacter == 0 && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[i].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				for (var i2 = 0; i2 < 20; i2++)
				{
					// The first backpack slot among 0..19 holding any of these 21 document names
					// counts as a hand-in. Only one document is taken per call.
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Отчет следственной группы" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Служебная переписка ученых" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Записки персонала лаборатории Х-18" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Отчет об испытаниях" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Ответ на отчет об испытаниях" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Приказ по лаборатории X-16" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Посмертная записка руководителя лаборатории" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Служебная переписка" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Документ X" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Документ №..." || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Данные о происходящем в Зоне" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Документ XX312" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Записи М.А.Мизенгора" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Указ N563-01" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Газетная вырезка" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Неизвестный документ" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Записи группировки ''Монолит''" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Записка о дневнике" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Записки сталкера N0001" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Записки сталкера N0002" || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject == "Записки сталкера N0003")
					{
						// This counts how many Data.OldTask entries equal one of the document
						// names. Duplicate entries each count, and the document in hand is not yet
						// included because it is added after the count.
						var tasks = 0;
						foreach (var item in Data.OldTask)
						{
							if (item == "Отчет следственной группы")
							{
								tasks++;
							}
							if (item == "Служебная переписка ученых")
							{
								tasks++;
							}
							if (item == "Записки персонала лаборатории Х-18")
							{
								tasks++;
							}
							if (item == "Отчет об испытаниях")
							{
								tasks++;
							}
							if (item == "Ответ на отчет об испытаниях")
							{
								tasks++;
							}
							if (item == "Приказ по лаборатории X-16")
							{
								tasks++;
							}
							if (item == "Посмертная записка руководителя лаборатории")
							{
								tasks++;
							}
							if (item == "Служебная переписка")
							{
								tasks++;
							}
							if (item == "Документ X")
							{
								tasks++;
							}
							if (item == "Документ №...")
							{
								tasks++;
							}
							if (item == "Данные о происходящем в Зоне")
							{
								tasks++;
							}
							if (item == "Документ XX312")
							{
								tasks++;
							}
							if (item == "Записи М.А.Мизенгора")
							{
								tasks++;
							}
							if (item == "Указ N563-01")
							{
								tasks++;
							}
							if (item == "Газетная вырезка")
							{
								tasks++;
							}
							if (item == "Неизвестный документ")
							{
								tasks++;
							}
							if (item == "Записи группировки ''Монолит''")
							{
								tasks++;
							}
							if (item == "Записка о дневнике")
							{
								tasks++;
							}
							if (item == "Записки сталкера N0001")
							{
								tasks++;
							}
							if (item == "Записки сталкера N0002")
							{
								tasks++;
							}
							if (item == "Записки сталкера N0003")
							{
								tasks++;
							}
						}
                        Inventory.SoundMenu.clip = Inventory.effectNews;
                        Inventory.SoundMenu.Play();
                        // The handed-in name is appended after counting and before the branch
                        // below. The next call will see one more entry.
                        Data.OldTask.Add(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject);
						// With fewer than 20 prior entries, the hand-in pays
						// TaskAdditionalDocumentation0's RewardMoney and keeps the task. For
						// example, if 19 are already recorded, this hand-in still takes this path,
						// and the one after it reaches 20.
						if (tasks < 20)
						{
							Debug.Log(tasks + " \\\\\\");
							Inventory._EmptyTask = new TaskAdditionalDocumentation0();
							Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
							Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
							Inventory._PointInf = false;
							Inventory._capture = false;
							Inventory._CurtainInventory.SetActive(false);
							Inventory._CurtainGUIEquipment.SetActive(true);
							Inventory._CurtainIconCharacterU.SetActive(true);

							var MissionTask = GameObject.Find("MessaegeTask");
							var xxx = 0f;
							xxx = Screen.width;
							xxx = xxx / 1280;
							var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
							AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
							AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
							AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Inventory._EmptyTask.RewardMoney + " ru";
							AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
							AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
							AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
							AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].TextureSubject;
							AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							AObject.transform.GetChild(1).GetComponent<Text>().text = "Передан предмет: " + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject;
							AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
							return;
						}
						else if (tasks >= 20)
						{
							// Once at least 20 entries are recorded, the task's own name also goes
							// into Data.OldTask. The payout comes from
							// TaskAdditionalDocumentation1.
							Data.OldTask.Add("Найти информацию об экспериментах");
							Debug.Log(tasks + " \\\\\\");
							Inventory._EmptyTask = new TaskAdditionalDocumentation1();
							Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
							Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
							Inventory._PointInf = false;
							Inventory._capture = false;
							Inventory._CurtainInventory.SetActive(false);
							Inventory._CurtainGUIEquipment.SetActive(true);
							Inventory._CurtainIconCharacterU.SetActive(true);
							var MissionTask = GameObject.Find("MessaegeTask");
							var xxx = 0f;
							xxx = Screen.width;
							xxx = xxx / 1280;
							var AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
							AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
							AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].TextureSubject;
							AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							AObject.transform.GetChild(1).GetComponent<Text>().text = "Передан предмет: " + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].NameSubject;
							AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
							AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
							AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
							AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2].TextureSubject;
							AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							AObject.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Найти информацию об экспериментах";
							AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
							AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
							AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
							AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/clearSky");
							AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							AObject.transform.GetChild(1).GetComponent<Text>().text = "Улучшен рейтинг у группировки: Чистое Небо";
							AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
							AObject = Instantiate(Resources.Load<GameObject>("Prefabs/MessaegeItem")) as GameObject;
							AObject.transform.SetParent(MissionTask.transform.GetChild(5).transform.GetChild(0));
							AObject.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
							AObject.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							AObject.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Inventory._EmptyTask.RewardMoney + " ru";
							AObject.transform.localScale = AObject.transform.localScale = new Vector3(1, 1);
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i2] = new EmptySlotItem();
							// Standing at index 7 rises by two, capped at 9. For example, 8
							// becomes 10 and is then clamped to 9.
							GameSettings.Matrix[0, 7] = GameSettings.Matrix[0, 7] + 2;
							GameSettings.Matrix[7, 0] = GameSettings.Matrix[7, 0] + 2;
							if (GameSettings.Matrix[0, 7] > 9)
							{
								GameSettings.Matrix[0, 7] = 9;
							}
							if (GameSettings.Matrix[7, 0] > 9)
							{
								GameSettings.Matrix[7, 0] = 9;
							}
							Inventory._TaskNum = 0;
							Data.TaskAll.RemoveAt(i);
							// The task is removed before the achievement is marked complete
							// through GPSscript, and then the call returns.
							GPSscript.CompleteAchievement("ACHIEVEMENT_ID_3");
							return;
						}
					}
				}
			}
			// This is reached only on the last index, and only if no branch returned or broke out
			// of the outer loop first. It also requires _taskText to still be false. An empty
			// Data.TaskAll never enters the loop, so this does not fire in that case.
			if (i == (Data.TaskAll.Count - 1) && Inventory._taskText == false)
			{
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Inventory._PointInf = false;
				// No task changed, so _PointInf is cleared and _NoneReward is raised for the
				// caller's UI, after the same news sound the other branches play.
				Inventory._NoneReward = true;
			}
		}
	}

}

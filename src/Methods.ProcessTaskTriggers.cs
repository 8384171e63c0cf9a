/*
 * Advances quest stages on each call by matching every active task's NameTask string against fixed
 * names and then checking where the acting character stands, what it carries and which named
 * characters are alive. A first pass handles the storyline entry kept at Data.TaskAll[1], and only
 * while character 0 is acting and _CurrentPoint holds a point; a second pass walks every entry of
 * Data.TaskAll. A stage advances by replacing the list entry at the same index with a new task
 * object, usually with a sound, a Data.OldTask record and a toggle of the Inventory curtain
 * objects. Some stages also spawn or remove characters, change GameSettings.Matrix reputation,
 * lower SaveLoad.Difficulty, fill point caches or pay cash. All state is shared through static
 * fields, and GOMessaegeTask reports whether this call built task messages.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Methods : MonoBehaviour
{
	/// <summary>
	/// Takes no arguments and returns nothing; callers see its effects only through the static
	/// fields it changes, such as Data.TaskAll, Data.CharacterD, Inventory._TaskNum and
	/// GOMessaegeTask. Branches that end in break or return stop the scan for this call, so tasks
	/// later in the list wait for the next call; branches without them let later entries advance in
	/// the same call.
	/// </summary>
	public static void ProcessTaskTriggers()
	{
		// Cleared on every call and set back to true by several of the branches below that show
		// task messages, so after the call it only reflects what this call did, never an earlier
		// one.
		GOMessaegeTask = false;
		// The storyline pass indexes Inventory._CurrentPoint[0], so it needs at least one entry
		// there, and it only runs while CharacterMotion._curCharacter is 0; another acting
		// character standing on the right point never advances the storyline.
		if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0)
		{
			// Index 1 is the storyline slot in this pass, so the list must hold at least two
			// entries before it is read; index 0 is left untouched here until the radar search
			// stage removes it.
			if (Data.TaskAll.Count > 1)
			{
				// Each storyline stage needs three matches: the task name, the task's
				// NamePointTask equal to the namePoint of the point in _CurrentPoint[0], and the
				// acting character's hex ID equal to that point's hex ID. These blocks are
				// separate ifs, not else-if, so a stage placed at index 1 by one block is tested
				// by the blocks below in this same call; whether it matches depends on the
				// NameTask and NamePointTask of the new object.
				if (Data.TaskAll[1].NameTask == "Старый скряга" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					// The finished stage name goes into Data.OldTask before the entry is replaced,
					// because after the replacement the old name is no longer reachable from the
					// list.
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					// The entry is replaced rather than edited, so every field of the next stage,
					// its name, point, text and image, comes from the new object; _TaskNum is set
					// to 1 below so it refers to this slot.
					Data.TaskAll[1] = new TaskBasic1();
					// This sequence recurs through the method: ResetPanelFlags, then _taskText on,
					// _TaskNum pointed at the changed entry, _Equipment off, the inventory curtain
					// shown and the equipment and character-icon curtains hidden. When adding a
					// stage, keep _TaskNum equal to the index actually changed.
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._TaskNum = 1;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
				// Same position checks as the stage above; on success it also raises reputation
				// with column 1, lowers the difficulty by 0.035 and clears Inventory._HelpBool.
				if (Data.TaskAll[1].NameTask == "Флешка убитого сталкера" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[1] = new TaskBasic1_5();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._TaskNum = 1;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					// Reputation is kept in both directions, Matrix[0,1] and Matrix[1,0], and each
					// is raised by one and then clamped at 9. For example 8 becomes 9 and stays 9,
					// while 9 becomes 10 and is set back to 9, so repeated completions cannot push
					// it past the cap.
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
					// Each completed storyline stage lowers SaveLoad.Difficulty by a fixed step;
					// this method sets no lower bound, so the total drop is the sum of the steps
					// of the stages completed, for example 0.035 + 0.04 = 0.075 after this stage
					// and the next one.
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.035f;
					Inventory._HelpBool = false;
				}
				// This delivery stage also needs the task's quest item in the backpack; without it
				// none of the effects happen and the entry stays unchanged, to be checked again on
				// the next call.
				if (CharacterMotion._curCharacter == 0 && Data.TaskAll[1].NameTask == "Курьер" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					// The backpack is scanned as 20 slots, 0 through 19, and NameSubject is read
					// from each slot directly, so every slot is expected to hold an object; a
					// cleared slot holds an EmptySlotItem rather than null.
					int slot = 0;
					while (slot < 20)
					{
						// Items match by NameSubject only, so any item carrying the same name as
						// the task's QuestSubject counts, and the first such slot in index order
						// is the one handed over.
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[1].QuestSubject.NameSubject)
						{
							Data.OldTask.Add(Data.TaskAll[1].NameTask);
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							// The handed-over item is kept in Inventory._QuestSubject before its
							// slot is cleared, so that field still refers to the delivered item
							// after the backpack no longer holds it.
							Inventory._QuestSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot];
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new EmptySlotItem();
							Data.TaskAll[1] = new TaskBasic2();
							Inventory.ResetPanelFlags();
							Inventory._taskText = true;
							Inventory._TaskNum = 1;
							Inventory._Equipment = false;
							Inventory._CurtainInventory.SetActive(true);
							Inventory._CurtainGUIEquipment.SetActive(false);
							Inventory._CurtainIconCharacterU.SetActive(false);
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
							SaveLoad.Difficulty = SaveLoad.Difficulty - 0.035f;
							// This break leaves only the slot loop; the storyline blocks below
							// still run in this call and test the stage just placed at index 1.
							break;
						}
						else
						{
							slot++;
						}
					}
				}
				// Stages without an item requirement advance as soon as the three position checks
				// match, with no reputation change, only the difficulty step of 0.04.
				if (Data.TaskAll[1].NameTask == "Информация X18" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[1] = new TaskBasic2_5();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._TaskNum = 1;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					// Steps differ by stage: 0.035 for the item and reputation stages, 0.04 here
					// and for the dead city stage, 0.03 and 0.02 for later ones.
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.04f;
				}
				// Same handoff as the delivery stage: the first slot whose name matches the task's
				// QuestSubject is moved to _QuestSubject and emptied, then reputation with column
				// 1 rises by one, capped at 9, and difficulty drops by 0.035.
				if (Data.TaskAll[1].NameTask == "Бар" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[1].QuestSubject.NameSubject)
						{
							Data.OldTask.Add(Data.TaskAll[1].NameTask);
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							Inventory._QuestSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot];
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new EmptySlotItem();
							Data.TaskAll[1] = new TaskBasic3();
							Inventory.ResetPanelFlags();
							Inventory._taskText = true;
							Inventory._TaskNum = 1;
							Inventory._Equipment = false;
							Inventory._CurtainInventory.SetActive(true);
							Inventory._CurtainGUIEquipment.SetActive(false);
							Inventory._CurtainIconCharacterU.SetActive(false);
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
							SaveLoad.Difficulty = SaveLoad.Difficulty - 0.035f;
							// Leaves only the slot loop, not the storyline checks.
							break;
						}
						else
						{
							slot++;
						}
					}
				}
				// Position-only stage with a difficulty step of 0.03.
				if (Data.TaskAll[1].NameTask == "Завод Янтарь" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[1] = new TaskBasic4();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._TaskNum = 1;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.03f;
				}
				// Completing this stage also starts a side task alongside the storyline.
				if (Data.TaskAll[1].NameTask == "Мертвый город" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					// The side task is appended to the end of Data.TaskAll before index 1 is
					// replaced; appending does not shift index 1, and the second pass below can
					// reach the new entry later in this same call.
					Data.TaskAll.Add(new TaskAdditional1());
					Inventory.ResetPanelFlags();
					Data.TaskAll[1] = new TaskBasic5();
					Inventory._taskText = true;
					Inventory._TaskNum = 1;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.04f;
				}
				// Position-only stage with a 0.03 difficulty step.
				if (Data.TaskAll[1].NameTask == "База Свободы" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[1] = new TaskBasic6();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._TaskNum = 1;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.03f;
				}
				// Position-only stage with a 0.02 difficulty step.
				if (Data.TaskAll[1].NameTask == "Радар" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[1] = new TaskBasic6_5();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._TaskNum = 1;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.02f;
				}
				// This stage matches on the task name and point name alone, without comparing the
				// acting character's hex to the point's hex, so any point of that name in
				// _CurrentPoint[0] completes it.
				if (Data.TaskAll[1].NameTask == "Поиск на Радаре" && Data.TaskAll[1].NamePointTask == Data.Points[Inventory._CurrentPoint[0]].namePoint)
				{
					Data.OldTask.Add(Data.TaskAll[1].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[1] = new TaskBasic7();
					Inventory.ResetPanelFlags();
					// Removing index 0 shifts every entry down by one, so the new storyline stage
					// moves from index 1 to index 0, and _TaskNum is set to 0 to follow it. For
					// example [A, search, X] becomes [A, stage 7, X] after the replacement and
					// then [stage 7, X] after the removal.
					Data.TaskAll.RemoveAt(0);
					Inventory._taskText = true;
					Inventory._TaskNum = 0;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.02f;
				}
			}
		}
		// Second pass over every entry, matched by exact NameTask. Within one index the blocks run
		// top to bottom, so a block that replaces the entry changes what the following blocks see
		// at that index during the same pass.
		int taskIndex = 0;
		while (taskIndex < Data.TaskAll.Count)
		{
			// Escort task: NumberTurgetInData indexes Data.CharacterD for the escorted character
			// and NumberPointOfGuide indexes Data.Points for the destination; both are used
			// without range checks, and the task acts only while the active scene's name equals
			// MapName.
			if (Data.TaskAll[taskIndex].NameTask == "Проводник")
			{
				if (Data.TaskAll[taskIndex].MapName == SceneManager.GetActiveScene().name && Data.CharacterD[Data.TaskAll[taskIndex].NumberTurgetInData].Life)
				{
					// Arrival compares hex objects by reference, while the storyline pass compares
					// hex IDs; both only agree if each hex is one shared object.
					if (Data.CharacterD[Data.TaskAll[taskIndex].NumberTurgetInData].CurGexChar == Data.Points[Data.TaskAll[taskIndex].NumberPointOfGuide].curGexPoint)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						// The old task is parked in Inventory._EmptyTask so its fields can be
						// copied onto the next stage after the list entry is replaced; the copies
						// below must read from _EmptyTask, since the list already holds the new
						// object.
						Inventory._EmptyTask = Data.TaskAll[taskIndex];
						Data.TaskAll[taskIndex] = new TaskAdditionalGuide2();
						Data.TaskAll[taskIndex].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
						Data.TaskAll[taskIndex].NamePointTask = Inventory._EmptyTask.NamePointTask;
						// The next stage's image comes from the escorted character's suit icon,
						// not from the old task.
						Data.TaskAll[taskIndex].ImageTask = Data.CharacterD[Inventory._EmptyTask.NumberTurgetInData].SuitChar.IconCharacter;
						Data.TaskAll[taskIndex].NumberDealer = Inventory._EmptyTask.NumberDealer;
						Data.TaskAll[taskIndex].NumberTurgetInData = Inventory._EmptyTask.NumberTurgetInData;
						// ControlGamer is cleared for the escorted character once it reaches the
						// destination hex.
						Data.CharacterD[Inventory._EmptyTask.NumberTurgetInData].ControlGamer = false;
						Inventory.ResetPanelFlags();
						Inventory._TaskNum = taskIndex;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						// EndTurn is reached through the Inventory component on the scene object
						// named Data; GameObject.Find returns null when no active object has that
						// name.
						GameObject.Find("Data").GetComponent<Inventory>().EndTurn();
					}
					else
					{
						// Until the destination is reached, the escorted character's TaskGexChar
						// is set on every call to the current hex of the character at
						// Inventory._currentCharacterNumber, so it keeps tracking that character's
						// latest position.
						Data.CharacterD[Data.TaskAll[taskIndex].NumberTurgetInData].TaskGexChar = Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar;
					}
				}
			}
			// The failure check is a separate block, so it runs in the same pass right after the
			// arrival block; it fires only when the escorted character's Life is false on the
			// task's map.
			if (Data.TaskAll[taskIndex].NameTask == "Проводник")
			{
				if (Data.TaskAll[taskIndex].MapName == SceneManager.GetActiveScene().name && !Data.CharacterD[Data.TaskAll[taskIndex].NumberTurgetInData].Life)
				{
					Data.CharacterD[Data.TaskAll[taskIndex].NumberTurgetInData].ControlGamer = false;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					// The failed task is held in a local because the entry is overwritten next,
					// and its image is still needed for the message shown below.
					ConstructorTasks failedTask = Data.TaskAll[taskIndex];
					Inventory._EmptyTask = new TaskAdditionalGuideFail();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(failedTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._PointInf = false;
					Inventory._capture = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					// Message items are built the same way throughout: find the object named
					// MessaegeTask, instantiate Prefabs/MessaegeItem, parent it under child 5 of
					// that object and then child 0, set the RawImage on the item's child 0 and the
					// Text on its child 1.
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = new GameObject();
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					// The child indexes 5 and 0 are positions in the MessaegeTask hierarchy;
					// reordering its children would attach the items to a different parent.
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/guide");
					// SetNativeSize resizes the RawImage to the loaded texture's own size.
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Провалено задание: Проводник";
					// SetParent keeps the world transform by default, which alters the local scale
					// under a scaled parent, so the scale is reset afterwards; the two-argument
					// Vector3 constructor leaves z at 0.
					messageItem.transform.localScale = new Vector3(1f, 1f);
					// The entry is removed after being set to the fail stage, so the list shrinks
					// by one; the break stops the scan because every later index has shifted down.
					Data.TaskAll.RemoveAt(taskIndex);
					Inventory._TaskNum = 0;
					break;
				}
			}
			// Kill task: completes when the target at NumberTurgetInData is dead on the task's
			// map, and the outcome depends on who is acting at that moment.
			if (Data.TaskAll[taskIndex].NameTask == "Ликвидатор")
			{
				if (Data.TaskAll[taskIndex].MapName == SceneManager.GetActiveScene().name && !Data.CharacterD[Data.TaskAll[taskIndex].NumberTurgetInData].Life)
				{
					// If the acting character's ControlGamer is true the kill counts as success,
					// otherwise the fail stage is set; both branches copy the kill name, point,
					// image and dealer number from the old task through _EmptyTask.
					if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = Data.TaskAll[taskIndex];
						Data.TaskAll[taskIndex] = new TaskAdditionalKiller2();
						Data.TaskAll[taskIndex].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
						Data.TaskAll[taskIndex].NamePointTask = Inventory._EmptyTask.NamePointTask;
						Data.TaskAll[taskIndex].ImageTask = Inventory._EmptyTask.ImageTask;
						Data.TaskAll[taskIndex].NumberDealer = Inventory._EmptyTask.NumberDealer;
						Inventory.ResetPanelFlags();
						Inventory._TaskNum = taskIndex;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
					}
					else
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = Data.TaskAll[taskIndex];
						Data.TaskAll[taskIndex] = new TaskAdditionalKillerFail();
						Data.TaskAll[taskIndex].KillCharacterName = Inventory._EmptyTask.KillCharacterName;
						Data.TaskAll[taskIndex].NamePointTask = Inventory._EmptyTask.NamePointTask;
						Data.TaskAll[taskIndex].ImageTask = Inventory._EmptyTask.ImageTask;
						Data.TaskAll[taskIndex].NumberDealer = Inventory._EmptyTask.NumberDealer;
						Inventory.ResetPanelFlags();
						Inventory._TaskNum = taskIndex;
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
					}
				}
			}
			// Capture task: the point in _CurrentPoint[0] must carry the task's point name, sit on
			// the acting character's hex, and its ControlInt must index a dealer whose NameGroup
			// equals the task's GroupName; the acting character's ControlGamer must be true.
			if (Data.TaskAll[taskIndex].NameTask == "Захватить точку")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].NameGroup == Data.TaskAll[taskIndex].GroupName)
				{
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					// The new stage is created fresh and stored in _EmptyTask, so no fields are
					// copied from the old task; the reward is fixed at 500 and added to the acting
					// character's cash, for example 1200 becomes 1700.
					Inventory._EmptyTask = new TaskAdditionalCapturePoint1();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Data.TaskAll[taskIndex].RewardMoney = 500;
					Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Data.TaskAll[taskIndex].RewardMoney;
					// The dealer image shown comes from the group in control of the point, looked
					// up through the point's ControlInt.
					Inventory.ShowTaskMessage(Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar, Inventory._EmptyTask.TextTask);
					Inventory._PointInf = false;
					Inventory._capture = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					// RewardMoney was set to 500 just above, so this money message is always built
					// on this path.
					if (Data.TaskAll[taskIndex].RewardMoney > 0)
					{
						GameObject messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Data.TaskAll[taskIndex].RewardMoney;
						messageItem.transform.localScale = new Vector3(1f, 1f);
					}
				}
			}
			// Same checks as the plain capture, but the new stage keeps the point, image and
			// dealer number of the old task, and the reward is 2000.
			if (Data.TaskAll[taskIndex].NameTask == "Захватить враждебную точку")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.CharacterD[CharacterMotion._curCharacter].ControlGamer && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].NameGroup == Data.TaskAll[taskIndex].GroupName)
				{
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = Data.TaskAll[taskIndex];
					Data.TaskAll[taskIndex] = new TaskAdditionalCapturePoint1();
					Data.TaskAll[taskIndex].NamePointTask = Inventory._EmptyTask.NamePointTask;
					Data.TaskAll[taskIndex].ImageTask = Inventory._EmptyTask.ImageTask;
					Data.TaskAll[taskIndex].NumberDealer = Inventory._EmptyTask.NumberDealer;
					Data.TaskAll[taskIndex].RewardMoney = 2000;
					// Example: cash 1200 becomes 3200.
					Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Data.TaskAll[taskIndex].RewardMoney;
					Inventory.ShowTaskMessage(Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar, Data.TaskAll[taskIndex].TextTask);
					Inventory._PointInf = false;
					Inventory._capture = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					if (Data.TaskAll[taskIndex].RewardMoney > 0)
					{
						GameObject messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Data.TaskAll[taskIndex].RewardMoney + " ru";
						messageItem.transform.localScale = new Vector3(1f, 1f);
					}
					// The achievement counter is raised by one only when the captured point's
					// DealerInt is 11.
					if (Data.Points[Inventory._CurrentPoint[0]].DealerInt == 11)
					{
						GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_PLACEHOLDER", 1);
					}
				}
			}
			// Completes as soon as the Radar scene is active and character 0 stands on any hex
			// other than the one named 8x14y, with no point check.
			if (Data.TaskAll[taskIndex].NameTask == "Брат")
			{
				if (SceneManager.GetActiveScene().name == "Radar" && Data.CharacterD[0].CurGexChar.NameGex != "8x14y")
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskBasic8();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			// Either of the two names advances to the same stage when the point named as shown
			// lies on the acting character's hex; hexes are compared by reference here.
			if (Data.TaskAll[taskIndex].NameTask == "Странник" || Data.TaskAll[taskIndex].NameTask == "Вечный Странник")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Бункер ученых" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist0();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			// Location stage: task point name and hex ID must match, then the next chain stage
			// replaces the entry and _TaskNum follows it.
			if (Data.TaskAll[taskIndex].NameTask == "Найти утерянный прибор")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist2();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			// Location stage with a 0.03 difficulty step.
			if (Data.TaskAll[taskIndex].NameTask == "Информация в Баре")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist3();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.03f;
				}
			}
			// Location stage with a 0.02 difficulty step.
			if (Data.TaskAll[taskIndex].NameTask == "Наемники")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist4();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.02f;
				}
			}
			// Completes on entering the Radar scene, with no point or position check, and lowers
			// difficulty by 0.02.
			if (Data.TaskAll[taskIndex].NameTask == "К Радару")
			{
				if (SceneManager.GetActiveScene().name == "Radar")
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist6();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.02f;
				}
			}
			// Location stage with no difficulty change.
			if (Data.TaskAll[taskIndex].NameTask == "Снова наемники")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist7();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			// The entry is advanced to stage 8_5 before the backpack is searched, and the search
			// compares against the QuestSubject of that newly assigned object. Only if a matching
			// item is found does the entry move on again to stage 8, with the item recorded and
			// its slot cleared; otherwise stage 8_5 stays.
			if (Data.TaskAll[taskIndex].NameTask == "ПДА отряда наемников")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist8_5();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[taskIndex].QuestSubject.NameSubject)
						{
							Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
							Inventory._QuestSubject = Data.TaskAll[taskIndex].QuestSubject;
							Inventory._TaskNum = taskIndex;
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							Data.TaskAll[taskIndex] = new TaskGlobalchemist8();
							Inventory.ResetPanelFlags();
							Inventory._taskText = true;
							Inventory._Equipment = false;
							Inventory._CurtainInventory.SetActive(true);
							Inventory._CurtainGUIEquipment.SetActive(false);
							Inventory._CurtainIconCharacterU.SetActive(false);
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new EmptySlotItem();
							// return ends the whole method, so no later task is checked in this
							// call.
							return;
						}
						else
						{
							slot++;
						}
					}
				}
			}
			// Here the stage only changes when the item is found; the item's QuestSubject is
			// recorded, the slot is emptied and the method returns.
			if (Data.TaskAll[taskIndex].NameTask == "Вернуть ПДА")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[taskIndex].QuestSubject.NameSubject)
						{
							Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
							Inventory._QuestSubject = Data.TaskAll[taskIndex].QuestSubject;
							Inventory._TaskNum = taskIndex;
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							Data.TaskAll[taskIndex] = new TaskGlobalchemist8_7();
							Inventory.ResetPanelFlags();
							Inventory._taskText = true;
							Inventory._Equipment = false;
							Inventory._CurtainInventory.SetActive(true);
							Inventory._CurtainGUIEquipment.SetActive(false);
							Inventory._CurtainIconCharacterU.SetActive(false);
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new EmptySlotItem();
							return;
						}
						else
						{
							slot++;
						}
					}
				}
			}
			// Either name completes once the acting character is on no point, that is when
			// _CurrentPoint is empty, typically right after leaving one.
			if (Data.TaskAll[taskIndex].NameTask == "Обмен и возвращение прототипа" || Data.TaskAll[taskIndex].NameTask == "Обмен")
			{
				if (Inventory._CurrentPoint.Count == 0)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist9();
					// The new stage's image is the acting character's suit icon.
					Data.TaskAll[taskIndex].ImageTask = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter;
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					// break stops the scan for this call.
					break;
				}
			}
			// All checks sit in one condition: name, a current point, point name and hex by
			// reference; the item then decides whether the entry advances.
			if (Data.TaskAll[taskIndex].NameTask == "Возвращение прототипа" && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				int slot = 0;
				while (slot < 20)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[taskIndex].QuestSubject.NameSubject)
					{
						Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
						Inventory._QuestSubject = Data.TaskAll[taskIndex].QuestSubject;
						Inventory._TaskNum = taskIndex;
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Data.TaskAll[taskIndex] = new TaskGlobalchemist10();
						Inventory.ResetPanelFlags();
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new EmptySlotItem();
						// This break leaves only the slot loop; the task scan goes on to the next
						// blocks and entries.
						break;
					}
					else
					{
						slot++;
					}
				}
			}
			// Completes when the acting character is on no point, with no item or position check.
			if (Data.TaskAll[taskIndex].NameTask == "ПСИ-шлем на базе" && Inventory._CurrentPoint.Count == 0)
			{
				Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
				Inventory._TaskNum = taskIndex;
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Data.TaskAll[taskIndex] = new TaskGlobalchemist11();
				Inventory.ResetPanelFlags();
				Inventory._taskText = true;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(true);
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				// TaskGlobalchemist10 here is a static bool member of this class, separate from
				// the task type of the same name used with new above; while it stays true the
				// achievement increment of 8 is not repeated.
				if (!TaskGlobalchemist10)
				{
					GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_PLACEHOLDER", 8);
					TaskGlobalchemist10 = true;
				}
			}
			if (Data.TaskAll[taskIndex].NameTask == "Путь на Болота")
			{
				// Only character 0 on the point named as shown can advance this stage; the checks
				// below decide between refusal and success.
				if (CharacterMotion._curCharacter == 0 && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && Data.Points[Inventory._CurrentPoint[0]].namePoint == "База Чистого Неба")
				{
					// Refused when the acting character's own row, TypeChInt, has reputation below
					// 1 with column 7, unless TypeChInt is 0.
					if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, 7] < 1 && Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 0)
					{
						Inventory.MessagePanel(Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].NameGroup + ": ''До тех пор, пока ты бьешься за враждебную группировку, мы не будем говорить с тобой о серьезных делах.''");
					}
					// Refused also when row 0 has reputation below 1 with column 7; both messages
					// can appear in one call. With TypeChInt 0 the first test is skipped and only
					// this one applies.
					if (GameSettings.Matrix[0, 7] < 1)
					{
						Inventory.MessagePanel(Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].NameGroup + ": ''До тех пор, пока мы враждебны, о разговорах не может быть и речи... Добейся доверия моих бойцов, затем приходи.''");
					}
					// Both values must be at least 1. Example: TypeChInt 3 with Matrix[3,7] = 2
					// and Matrix[0,7] = 0 shows the second refusal and does not advance; raising
					// Matrix[0,7] to 1 lets it through.
					if (GameSettings.Matrix[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt, 7] >= 1 && GameSettings.Matrix[0, 7] >= 1)
					{
						Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
						Inventory._TaskNum = taskIndex;
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Data.TaskAll[taskIndex] = new TaskGlobalchemist12();
						Inventory.ResetPanelFlags();
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						// Two RenegadeNpc units are spawned on GexLib entries 110 and 90, with
						// boosted protection and damage, their unit objects moved onto those
						// hexes, and both appended to Data.CharacterD.
						Character renegade = new RenegadeNpc();
						renegade.SuitChar = new BanditVeteranSuit();
						renegade.SuitChar.Protection = renegade.SuitChar.Protection + 30f;
						renegade.WeaponChar = new MP5();
						renegade.WeaponChar.Damage = renegade.WeaponChar.Damage + 12f;
						renegade.CharBackpack[8] = new ArmyFirstAidKitItem();
						renegade.CharBackpack[9] = new BandageItem();
						renegade.CurGexChar = Gexa.GexLib[110];
						renegade.CharUnits.transform.position = Gexa.GexLib[110].GexGO.transform.position;
						renegade.Skill = 12;
						Data.CharacterD.Add(renegade);
						renegade = new RenegadeNpc();
						renegade.SuitChar = new BanditVeteranSuit();
						renegade.SuitChar.Protection = renegade.SuitChar.Protection + 30f;
						renegade.WeaponChar = new AK74();
						renegade.WeaponChar.Damage = renegade.WeaponChar.Damage + 10f;
						renegade.CharBackpack[8] = new ArmyFirstAidKitItem();
						renegade.CharBackpack[9] = new BandageItem();
						renegade.CurGexChar = Gexa.GexLib[90];
						renegade.CharUnits.transform.position = Gexa.GexLib[90].GexGO.transform.position;
						renegade.Skill = 10;
						Data.CharacterD.Add(renegade);
						// LoadAudioSettings follows each batch of spawns in this method.
						AudioSettings.LoadAudioSettings();
						// Living counts per group are recomputed after the spawns, before the scan
						// stops.
						Inventory.CountLivingCharactersByType();
						break;
					}
				}
			}
			// Completes on the Marsh map once group 12's living count is below 1;
			// CountLivingCharactersByType is called right before the count is read.
			if (Data.TaskAll[taskIndex].NameTask == "Выбить Ренегатов с болот")
			{
				if (SceneManager.GetActiveScene().name == "Marsh")
				{
					Inventory.CountLivingCharactersByType();
					if (GameSettings.LivingCountByGroup[12] < 1)
					{
						Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
						Inventory._TaskNum = taskIndex;
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Data.TaskAll[taskIndex] = new TaskGlobalchemist13();
						Inventory.ResetPanelFlags();
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						break;
					}
				}
			}
			// Location stage for character 0, hexes compared by reference.
			if (Data.TaskAll[taskIndex].NameTask == "В поисках Хищника")
			{
				if (CharacterMotion._curCharacter == 0 && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist14();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			// Handing over the item spawns a Хищник unit with ControlGamer set; if the acting
			// character belongs to a group, TypeChInt not 0, it first leaves that group.
			if (Data.TaskAll[taskIndex].NameTask == "Артефакт для Хищника")
			{
				if (Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
				{
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[taskIndex].QuestSubject.NameSubject)
						{
							if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt != 0)
							{
								// The farewell message uses the dealer image and group name
								// indexed by the acting character's TypeChInt, read before it is
								// reset below.
								Inventory.ShowTaskMessage(Data.Dealers[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt].ImageChar, Data.Dealers[Data.CharacterD[CharacterMotion._curCharacter].TypeChInt].NameGroup + ": ''" + PlayerPrefs.GetString("HeroName") + ", у нас напряженные отношения с бойцом, которого ты спас. Мы не может тебе больше доверять, как раньше. Кто знает, какой фокус ты еще выкинешь? Так что не взыщи, ты сам по себе, мы сами по себе. Бывай.''");
								GameObject messageTask = GameObject.Find("MessaegeTask");
								GameObject messageItem = new GameObject();
								messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
								messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
								messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
								messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
								messageItem.transform.GetChild(1).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName") + " покинул группировку: " + Data.CharacterD[CharacterMotion._curCharacter].TypeChar;
								messageItem.transform.localScale = new Vector3(1f, 1f);
								// The acting character is reset to group 0, type Странник, a name
								// taken from that enum value and the icon sprite loaded here. This
								// happens before the Хищник unit copies TypeChInt and NameCharac,
								// so the new unit takes the reset values.
								Data.CharacterD[CharacterMotion._curCharacter].TypeChInt = 0;
								Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Странник;
								Data.CharacterD[CharacterMotion._curCharacter].NameCharac = Character.TypeCharacter.Странник.ToString();
								Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");
							}
							// The quest item's slot is emptied whether or not the group change
							// ran.
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new EmptySlotItem();
							// The Хищник unit gets an artefact container count of 2 filled with
							// two artefacts, a rifle, ammo stack 90 and supplies, and starts on
							// the acting character's hex at its unit's position.
							Character predator = new ClearSkyCharacter();
							predator.SuitChar.ArtContainer = 2;
							predator.ArtContainers[0] = new SoulArtefact();
							predator.ArtContainers[1] = new SparklerArtefact();
							predator.WeaponChar = new Lr300mlRifle();
							predator.TypeChInt = Data.CharacterD[CharacterMotion._curCharacter].TypeChInt;
							predator.NameCharac = Data.CharacterD[CharacterMotion._curCharacter].NameCharac;
							predator.TypeChar = Character.TypeCharacter.Странник;
							predator.ControlGamer = true;
							predator.CurGexChar = Data.CharacterD[CharacterMotion._curCharacter].CurGexChar;
							predator.CharUnits.transform.position = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position;
							Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");
							predator.CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");
							predator.NameU = "Хищник";
							predator.Skill = 15;
							// The unit's game object name is set to Хищник; later stages find this
							// unit through CharUnits.name, so the name must stay exactly this
							// string.
							predator.CharUnits.gameObject.name = "Хищник";
							predator.CharBackpack[2] = new Cartridge_5_56x45();
							predator.CharBackpack[2].Stack = 90;
							predator.CharBackpack[3] = new AntiRadiationPillsItem();
							predator.CharBackpack[4] = new ArmyFirstAidKitItem();
							Data.CharacterD.Add(predator);
							AudioSettings.LoadAudioSettings();
							Inventory._TaskNum = taskIndex;
							// The stage is set after the unit is added; ShowTaskMessage uses the
							// new stage's image and text, and the break leaves only the slot loop.
							Data.TaskAll[taskIndex] = new TaskGlobalchemist15();
							Inventory.ShowTaskMessage(Data.TaskAll[taskIndex].ImageTask, Data.TaskAll[taskIndex].TextTask);
							break;
						}
						else
						{
							slot++;
						}
					}
				}
			}
			// Location stage for character 0 that stops the scan.
			if (Data.TaskAll[taskIndex].NameTask == "Путь на Скадовск")
			{
				if (CharacterMotion._curCharacter == 0 && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist15_5();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					break;
				}
			}
			if (Data.TaskAll[taskIndex].NameTask == "Найти Фокса")
			{
				if (CharacterMotion._curCharacter == 0 && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					// PointInform is destroyed before the stage changes.
					UnityEngine.Object.Destroy(CharacterMotion.PointInform);
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist16();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					break;
				}
			}
			if (Data.TaskAll[taskIndex].NameTask == "Барыга Фокс")
			{
				// Needs at least 25000 cash on character 0. Example: 30000 leaves 5000 after the
				// deduction; 24999 does nothing and the task stays.
				if (CharacterMotion._curCharacter == 0 && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar && Data.CharacterD[0].Cash >= 25000)
				{
					Data.CharacterD[0].Cash = Data.CharacterD[0].Cash - 25000;
					// A TestShop point is added only if no point named as shown exists yet, so
					// completing this stage never creates a second one.
					bool pointExists = false;
					int pointIndex = 0;
					while (pointIndex < Data.Points.Count)
					{
						if (Data.Points[pointIndex].namePoint == "Испытательный цех")
						{
							pointExists = true;
							break;
						}
						else
						{
							pointIndex++;
						}
					}
					if (!pointExists)
					{
						Data.Points.Add(new TestShop());
					}
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist17();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					break;
				}
			}
			if (Data.TaskAll[taskIndex].NameTask == "Испытательный цех")
			{
				if (CharacterMotion._curCharacter == 0 && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					// Both the key card and the Хищник unit on the point are required; the key
					// card is only looked for, not taken from the backpack.
					bool hasKeyCard = false;
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[taskIndex].QuestSubject.NameSubject)
						{
							hasKeyCard = true;
							break;
						}
						else
						{
							slot++;
						}
					}
					bool predatorOnPoint = false;
					int characterIndex = 0;
					while (characterIndex < Data.CharacterD.Count)
					{
						// The Хищник unit is recognised by its unit name and must share the
						// point's hex by ID; the loop keeps going after a match.
						if (Data.CharacterD[characterIndex].CharUnits.name == "Хищник" && Data.CharacterD[characterIndex].CurGexChar.ID == Data.Points[Inventory._CurrentPoint[0]].curGexPoint.ID)
						{
							predatorOnPoint = true;
						}
						characterIndex++;
					}
					// Each missing condition shows its own message, so both can appear together,
					// and the entry stays until both are met.
					if (!hasKeyCard)
					{
						Inventory.MessagePanel("У вас отсутствует ключ-карта");
					}
					if (!predatorOnPoint)
					{
						Inventory.MessagePanel("Вы не можеты открыть магнитную дверь без Хищника. " + PlayerPrefs.GetString("HeroName") + " и Хищник должены быть на точке.");
					}
					if (predatorOnPoint && hasKeyCard)
					{
						Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
						Inventory._TaskNum = taskIndex;
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Data.TaskAll[taskIndex] = new TaskGlobalchemist18();
						Inventory.ResetPanelFlags();
						Inventory._taskText = true;
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(true);
						Inventory._CurtainGUIEquipment.SetActive(false);
						Inventory._CurtainIconCharacterU.SetActive(false);
						break;
					}
				}
			}
			// This stage runs on any pass that sees this name, with no position check: it sets
			// reputation between row 0 and column 2 to 0 both ways, spawns five bandits on fixed
			// hexes, advances the entry and stops the scan.
			if (Data.TaskAll[taskIndex].NameTask == "Схемы оружия")
			{
				GameSettings.Matrix[0, 2] = 0;
				GameSettings.Matrix[2, 0] = 0;
				Character bandit = new BanditCharacter();
				bandit.SuitChar = new BanditVeteranSuit();
				bandit.SuitChar.Protection = bandit.SuitChar.Protection + 15f;
				bandit.WeaponChar = new Val();
				bandit.CharBackpack[8] = new ArmyFirstAidKitItem();
				bandit.CharBackpack[9] = new BandageItem();
				// The first bandit is named Фокс both through NameU and the unit object's name.
				bandit.NameU = "Фокс";
				bandit.CharUnits.gameObject.name = "Фокс";
				bandit.CurGexChar = Gexa.GexLib[105];
				bandit.CharUnits.transform.position = Gexa.GexLib[105].GexGO.transform.position;
				bandit.Skill = 12;
				Data.CharacterD.Add(bandit);
				bandit = new BanditCharacter();
				bandit.SuitChar = new BanditVeteranSuit();
				bandit.WeaponChar = new MP5();
				bandit.CharBackpack[8] = new ArmyFirstAidKitItem();
				bandit.CharBackpack[9] = new BandageItem();
				bandit.CurGexChar = Gexa.GexLib[84];
				bandit.CharUnits.transform.position = Gexa.GexLib[84].GexGO.transform.position;
				bandit.Skill = 7;
				Data.CharacterD.Add(bandit);
				bandit = new BanditCharacter();
				bandit.SuitChar = new BanditJacket();
				bandit.WeaponChar = new TOZ34();
				bandit.CharBackpack[8] = new ArmyFirstAidKitItem();
				bandit.CharBackpack[9] = new BandageItem();
				bandit.CurGexChar = Gexa.GexLib[103];
				bandit.CharUnits.transform.position = Gexa.GexLib[103].GexGO.transform.position;
				bandit.Skill = 1;
				Data.CharacterD.Add(bandit);
				bandit = new BanditCharacter();
				bandit.SuitChar = new LeatherCloak();
				bandit.WeaponChar = new Obres();
				bandit.CharBackpack[8] = new ArmyFirstAidKitItem();
				bandit.CharBackpack[9] = new BandageItem();
				bandit.CurGexChar = Gexa.GexLib[104];
				bandit.CharUnits.transform.position = Gexa.GexLib[104].GexGO.transform.position;
				bandit.Skill = 2;
				Data.CharacterD.Add(bandit);
				// The last bandit keeps its default suit; only its hex, position and weapon are
				// set.
				bandit = new BanditCharacter();
				bandit.CurGexChar = Gexa.GexLib[81];
				bandit.CharUnits.transform.position = Gexa.GexLib[81].GexGO.transform.position;
				bandit.WeaponChar = new Obres();
				Data.CharacterD.Add(bandit);
				AudioSettings.LoadAudioSettings();
				Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
				Inventory._TaskNum = taskIndex;
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Data.TaskAll[taskIndex] = new TaskGlobalchemist18_5();
				Inventory.ResetPanelFlags();
				Inventory._taskText = true;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(true);
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				break;
			}
			// Runs on the first pass that sees this name: finds the Хищник unit by unit name,
			// moves it to GexLib 83, raises its weapon damage by 5 and makes it the acting
			// character.
			if (Data.TaskAll[taskIndex].NameTask == "Засада")
			{
				int characterIndex = 0;
				while (characterIndex < Data.CharacterD.Count)
				{
					if (Data.CharacterD[characterIndex].CharUnits.name == "Хищник")
					{
						Data.CharacterD[characterIndex].CurGexChar = Gexa.GexLib[83];
						Data.CharacterD[characterIndex].CharUnits.transform.position = Gexa.GexLib[83].GexGO.transform.position;
						Data.CharacterD[characterIndex].WeaponChar.Damage = Data.CharacterD[characterIndex].WeaponChar.Damage + 5f;
						// The Хищник unit becomes the acting character with 7 move points.
						CharacterMotion._curCharacter = characterIndex;
						CharacterMotion._PointsMove = 7;
						// Hexes queued in _NextGex are made transparent, colour alpha 0, and the
						// list is cleared, so no highlights from the previous acting character
						// remain.
						if (CharacterMotion._NextGex.Count > 0)
						{
							int gexIndex = 0;
							while (gexIndex < CharacterMotion._NextGex.Count)
							{
								CharacterMotion._NextGex[gexIndex].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
								gexIndex++;
							}
							CharacterMotion._NextGex.Clear();
						}
					}
					characterIndex++;
				}
				Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
				Inventory._TaskNum = taskIndex;
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Data.TaskAll[taskIndex] = new TaskGlobalchemist18_6();
				// The stage image comes from the acting character; if no Хищник unit was found,
				// that is whoever was acting before.
				Data.TaskAll[taskIndex].ImageTask = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.IconCharacter;
				Inventory.ResetPanelFlags();
				Inventory._taskText = true;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(true);
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				break;
			}
			// Completes on the task's map once group 2's living count is 0, recounted just before.
			if (Data.TaskAll[taskIndex].NameTask == "Принять бой")
			{
				Inventory.CountLivingCharactersByType();
				if (SceneManager.GetActiveScene().name == Data.TaskAll[taskIndex].MapName && GameSettings.LivingCountByGroup[2] == 0)
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory._TaskNum = taskIndex;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskGlobalchemist18_7();
					Inventory.ResetPanelFlags();
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					break;
				}
			}
			// Runs on sight: the stage changes, then the Хищник unit is removed and the turn
			// returns to character 0 with 6 move points.
			if (Data.TaskAll[taskIndex].NameTask == "Противник уничтожен")
			{
				Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
				Inventory._TaskNum = taskIndex;
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Data.TaskAll[taskIndex] = new TaskGlobalchemist18_8();
				Inventory.ResetPanelFlags();
				Inventory._taskText = true;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(true);
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				int characterIndex = 0;
				while (characterIndex < Data.CharacterD.Count)
				{
					if (Data.CharacterD[characterIndex].CharUnits.name == "Хищник")
					{
						// The stage image is taken from the Хищник unit's suit before its unit
						// object is destroyed.
						Data.TaskAll[taskIndex].ImageTask = Data.CharacterD[characterIndex].SuitChar.IconCharacter;
						UnityEngine.Object.Destroy(Data.CharacterD[characterIndex].CharUnits);
						// Removing the unit shifts every later character in Data.CharacterD down
						// by one index.
						Data.CharacterD.RemoveAt(characterIndex);
						CharacterMotion._curCharacter = 0;
						CharacterMotion._PointsMove = 6;
						if (CharacterMotion._NextGex.Count > 0)
						{
							int gexIndex = 0;
							while (gexIndex < CharacterMotion._NextGex.Count)
							{
								CharacterMotion._NextGex[gexIndex].GexGO.GetComponent<SpriteRenderer>().color = new Color(0.45f, 0.45f, 0.25f, 0f);
								gexIndex++;
							}
							CharacterMotion._NextGex.Clear();
						}
						// return ends the call; if no Хищник unit exists, the character loop ends
						// and the scan goes on with the new stage at this index.
						return;
					}
					else
					{
						characterIndex++;
					}
				}
			}
			// Runs on sight and stops the scan.
			if (Data.TaskAll[taskIndex].NameTask == "Бывай, Хищник")
			{
				Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
				Inventory._TaskNum = taskIndex;
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Data.TaskAll[taskIndex] = new TaskGlobalchemist19();
				Inventory.ResetPanelFlags();
				Inventory._taskText = true;
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(true);
				Inventory._CurtainGUIEquipment.SetActive(false);
				Inventory._CurtainIconCharacterU.SetActive(false);
				break;
			}
			// Completes on entering the Military map.
			if (Data.TaskAll[taskIndex].NameTask == "Лагерь ЧН")
			{
				if (SceneManager.GetActiveScene().name == "Military")
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskAdditional1_5();
					Inventory.ResetPanelFlags();
					Inventory._TaskNum = taskIndex;
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			// Completes when the Military map is active and character 0 stands on the hex named
			// -6x-7y.
			if (Data.TaskAll[taskIndex].NameTask == "Лагерь ЧН на складах")
			{
				if (SceneManager.GetActiveScene().name == "Military" && Data.CharacterD[0].CurGexChar.NameGex == "-6x-7y")
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskAdditional2();
					Inventory.ResetPanelFlags();
					Inventory._TaskNum = taskIndex;
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			// Completes when the Radar map is active and character 0 stands on the hex named
			// -4x-13y.
			if (Data.TaskAll[taskIndex].NameTask == "Отряд ЧН")
			{
				if (SceneManager.GetActiveScene().name == "Radar" && Data.CharacterD[0].CurGexChar.NameGex == "-4x-13y")
				{
					Data.OldTask.Add(Data.TaskAll[taskIndex].NameTask);
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskAdditional3();
					Inventory.ResetPanelFlags();
					Inventory._TaskNum = taskIndex;
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
				}
			}
			if (Data.TaskAll[taskIndex].NameTask == "Огневая поддержка")
			{
				// No CountLivingCharactersByType call precedes this read in this block, so
				// LivingCountByGroup holds what the last such call left. On success reputation
				// between row 0 and column 7 is set to the cap of 9 both ways.
				if (SceneManager.GetActiveScene().name == "Radar" && GameSettings.LivingCountByGroup[5] < 1)
				{
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Data.TaskAll[taskIndex] = new TaskAdditional4();
					Inventory.ResetPanelFlags();
					Inventory._TaskNum = taskIndex;
					Inventory._taskText = true;
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(true);
					Inventory._CurtainGUIEquipment.SetActive(false);
					Inventory._CurtainIconCharacterU.SetActive(false);
					GameSettings.Matrix[0, 7] = 9;
					GameSettings.Matrix[7, 0] = 9;
					break;
				}
			}
			// Group help task: on the task's map, once the living count for NumberEnemy reaches 0,
			// the result depends on the acting character's ControlGamer.
			if (Data.TaskAll[taskIndex].NameTask == "Помощь группировке")
			{
				if (SceneManager.GetActiveScene().name == Data.TaskAll[taskIndex].MapName)
				{
					Inventory.CountLivingCharactersByType();
					if (GameSettings.LivingCountByGroup[Data.TaskAll[taskIndex].NumberEnemy] == 0)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].ControlGamer)
						{
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							// The new stage gets the point and map names copied from the old task;
							// the dealer image comes from the NumberDealer of the new object, not
							// of the old task.
							Inventory._EmptyTask = new TaskAdditionalBalans1();
							Inventory._EmptyTask.NamePointTask = Data.TaskAll[taskIndex].NamePointTask;
							Inventory._EmptyTask.MapName = Data.TaskAll[taskIndex].MapName;
							Data.TaskAll[taskIndex] = Inventory._EmptyTask;
							Inventory.ShowTaskMessage(Data.Dealers[Inventory._EmptyTask.NumberDealer].ImageChar, Inventory._EmptyTask.TextTask);
							Inventory._PointInf = false;
							Inventory._capture = false;
							Inventory._CurtainInventory.SetActive(false);
							Inventory._CurtainGUIEquipment.SetActive(true);
							Inventory._CurtainIconCharacterU.SetActive(true);
							GameObject messageTask = GameObject.Find("MessaegeTask");
							GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
							messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
							messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/balans");
							messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Помощь группировке";
							messageItem.transform.localScale = new Vector3(1f, 1f);
							// Reputation rises with the group that controls the current point,
							// capped at 9. This indexes _CurrentPoint[0], so it only runs while
							// the hero is on a point.
							if (Inventory._CurrentPoint.Count > 0)
							{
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
							}
							// _TaskNum points at the replaced entry.
							Inventory._TaskNum = taskIndex;
						}
						else
						{
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							Inventory._EmptyTask = new TaskAdditionalBalansFail();
							Inventory._EmptyTask.NamePointTask = Data.TaskAll[taskIndex].NamePointTask;
							Inventory._EmptyTask.MapName = Data.TaskAll[taskIndex].MapName;
							Data.TaskAll[taskIndex] = Inventory._EmptyTask;
							Inventory.ShowTaskMessage(Data.Dealers[Inventory._EmptyTask.NumberDealer].ImageChar, Inventory._EmptyTask.TextTask);
							Inventory._PointInf = false;
							Inventory._capture = false;
							Inventory._CurtainInventory.SetActive(false);
							Inventory._CurtainGUIEquipment.SetActive(true);
							Inventory._CurtainIconCharacterU.SetActive(true);
							GameObject messageTask = GameObject.Find("MessaegeTask");
							GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
							messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
							messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/balans");
							messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							messageItem.transform.GetChild(1).GetComponent<Text>().text = "провалено задание: Помощь группировке";
							messageItem.transform.localScale = new Vector3(1f, 1f);
							Inventory._TaskNum = taskIndex;
						}
						// The break is reached on both success and failure.
						break;
					}
				}
			}
			// Spawns the Мутный renegade once on the Military map; the marker string in
			// Data.OldTask records that the spawn already happened, so later calls skip it.
			if (Data.TaskAll[taskIndex].NameTask == "Вернуть детектор")
			{
				if (SceneManager.GetActiveScene().name == "Military")
				{
					bool alreadySpawned = false;
					foreach (string oldTask in Data.OldTask)
					{
						if (oldTask == "Мутный")
						{
							alreadySpawned = true;
							break;
						}
					}
					if (!alreadySpawned)
					{
						Data.OldTask.Add("Мутный");
						Character renegade = new RenegadeNpc();
						renegade.SuitChar = new ExoskeletonSuit();
						renegade.WeaponChar = new Lr300mlRifle();
						renegade.WeaponChar.Damage = renegade.WeaponChar.Damage + 5f;
						renegade.CharBackpack[8] = new ArmyFirstAidKitItem();
						renegade.CharBackpack[9] = new BandageItem();
						renegade.CharBackpack[19] = new LifeFormDetector();
						renegade.NameU = "Мутный";
						renegade.CharUnits.gameObject.name = "Мутный";
						renegade.CurGexChar = Gexa.GexLib[380];
						renegade.CharUnits.transform.position = Gexa.GexLib[380].GexGO.transform.position;
						renegade.Skill = 12;
						renegade.Alarm = true;
						// The spawned unit starts with Alarm set and character 0's current hex as
						// its aggressor hex.
						renegade.AggressorGexChar = Data.CharacterD[0].CurGexChar;
						Data.CharacterD.Add(renegade);
						AudioSettings.LoadAudioSettings();
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						// This stage object supplies the reward, image and text but is not stored
						// in Data.TaskAll, so the list entry keeps its name and this block keeps
						// its spawn guard.
						Inventory._EmptyTask = new TaskAdditionalMercenaryLifeDetector0_1();
						// The reward is added to the acting character's cash.
						Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._PointInf = false;
						Inventory._capture = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GOMessaegeTask = true;
						break;
					}
				}
			}
			// This block does not test the task name, so on the Military map it runs once for
			// every entry the loop visits. The kill message is shown only when the marker was
			// absent before this check and a dead Мутный is found.
			if (SceneManager.GetActiveScene().name == "Military")
			{
				bool alreadyReported = false;
				foreach (string oldTask in Data.OldTask)
				{
					if (oldTask == "Мутный убит")
					{
						alreadyReported = true;
						break;
					}
				}
				bool mutnyDead = false;
				foreach (Character character in Data.CharacterD)
				{
					if (character.NameU == "Мутный" && !character.Life)
					{
						// The marker is added as soon as a dead Мутный is found.
						Data.OldTask.Add("Мутный убит");
						mutnyDead = true;
						break;
					}
				}
				if (!alreadyReported && mutnyDead)
				{
					Inventory.MessagePanel("Мутный убит.\nОбыскать труп Мутного. Забрать прибор: ДЖФ - 4");
				}
			}
			// At the point named Т-64, character 0 receives a new task appended to the list; the
			// marker string stops this from repeating.
			if (Data.TaskAll[taskIndex].NameTask == "Пропавший отряд")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Т-64" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					bool alreadyStarted = false;
					foreach (string oldTask in Data.OldTask)
					{
						if (oldTask == "Пространственная аномалия")
						{
							alreadyStarted = true;
							break;
						}
					}
					if (!alreadyStarted)
					{
						Data.OldTask.Add("Пространственная аномалия");
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalMercenaryGroup0();
						// Appended at the end; the break below keeps the scan from reaching it in
						// this call.
						Data.TaskAll.Add(Inventory._EmptyTask);
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/scientist");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: " + Inventory._EmptyTask.NameTask + "\n" + Inventory._EmptyTask.DescriptionTask + Inventory._EmptyTask.QuestSubject.NameSubject + ". Точка: " + Inventory._EmptyTask.NamePointTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						GOMessaegeTask = true;
						break;
					}
				}
			}
			if (Data.TaskAll[taskIndex].NameTask == "Пространственная аномалия")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == Data.TaskAll[taskIndex].NamePointTask && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					// The old task is kept because its QuestSubject, name and texts are used in
					// the messages after the entry is replaced.
					ConstructorTasks previousTask = Data.TaskAll[taskIndex];
					bool itemPlaced = false;
					int slot = 0;
					while (slot < 20)
					{
						// A free slot is null or holds an item named None; the item is put into
						// the first free slot.
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] == null || Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == "None")
						{
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new ScannerSplitter();
							itemPlaced = true;
							break;
						}
						else
						{
							slot++;
						}
					}
					// With all 20 slots taken the message is shown and the task stays as it is.
					if (!itemPlaced)
					{
						Inventory.MessagePanel("В рукзаке нет места для предмета: ''" + previousTask.QuestSubject.NameSubject + "''\nНеобходимо освободить для него место...");
					}
					if (itemPlaced)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalMercenaryGroup1();
						Data.TaskAll[taskIndex] = Inventory._EmptyTask;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = previousTask.QuestSubject.TextureSubject;
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет: " + previousTask.QuestSubject.NameSubject;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/scientist");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: " + previousTask.NameTask + "\n" + previousTask.DescriptionTask + previousTask.QuestSubject.NameSubject + ". Точка: " + previousTask.NamePointTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/scientist");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: " + Inventory._EmptyTask.NameTask + "\n" + Inventory._EmptyTask.DescriptionTask + Inventory._EmptyTask.QuestSubject.NameSubject + ". Точка: " + Inventory._EmptyTask.NamePointTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
					}
					// GOMessaegeTask is set and the scan stops whether or not the item was placed.
					GOMessaegeTask = true;
					break;
				}
			}
			// Back at Т-64, the item named in the task's QuestSubject is taken from the backpack;
			// without it nothing happens.
			if (Data.TaskAll[taskIndex].NameTask == "Сканер-расщепитель")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Т-64" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					ConstructorTasks previousTask = Data.TaskAll[taskIndex];
					bool itemHandedOver = false;
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == Data.TaskAll[taskIndex].QuestSubject.NameSubject)
						{
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new EmptySlotItem();
							itemHandedOver = true;
							break;
						}
						else
						{
							slot++;
						}
					}
					if (itemHandedOver)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalMercenaryGroup2();
						Data.TaskAll[taskIndex] = Inventory._EmptyTask;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = previousTask.QuestSubject.TextureSubject;
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Передан предмет: ''" + previousTask.QuestSubject.NameSubject + "''";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/scientist");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: " + previousTask.NameTask + "\n" + previousTask.DescriptionTask + previousTask.QuestSubject.NameSubject + ". Точка: " + previousTask.NamePointTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/scientist");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: " + Inventory._EmptyTask.NameTask + "\n" + Inventory._EmptyTask.DescriptionTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						GOMessaegeTask = true;
						break;
					}
				}
			}
			// Fires once character 0 leaves every point: advances the entry, then spawns two
			// mercenaries and a bloodsucker on GexLib 436, offset so the three units do not
			// overlap.
			if (Data.TaskAll[taskIndex].NameTask == "Начало эксперимента")
			{
				if (Inventory._CurrentPoint.Count == 0)
				{
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalMercenaryGroup3();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = new GameObject();
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/mercenary");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: " + Inventory._EmptyTask.DescriptionTask;
					messageItem.transform.localScale = new Vector3(1f, 1f);
					Character spawned = new MercenaryCharacter();
					spawned.SuitChar = new MercenarySuit();
					spawned.SuitChar.Protection = spawned.SuitChar.Protection + 30f;
					spawned.WeaponChar = new Lr300mlRifle();
					spawned.WeaponChar.Damage = spawned.WeaponChar.Damage + 5f;
					spawned.CharBackpack[8] = new ArmyFirstAidKitItem();
					spawned.CharBackpack[9] = new BandageItem();
					spawned.CurGexChar = Gexa.GexLib[436];
					spawned.CharUnits.transform.position = Gexa.GexLib[436].GexGO.transform.position + new Vector3(-0.3f, -0.2f, 0f);
					spawned.Skill = 5;
					Data.CharacterD.Add(spawned);
					spawned = new MercenaryCharacter();
					spawned.CharUnits.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sound/backMusic/tinnitus3a");
					spawned.CharUnits.GetComponent<AudioSource>().Play();
					spawned.SuitChar = new MercenarySuit();
					spawned.SuitChar.Protection = spawned.SuitChar.Protection + 30f;
					spawned.WeaponChar = new AK74();
					spawned.WeaponChar.Damage = spawned.WeaponChar.Damage + 5f;
					spawned.CharBackpack[8] = new ArmyFirstAidKitItem();
					spawned.CharBackpack[9] = new BandageItem();
					spawned.CurGexChar = Gexa.GexLib[436];
					spawned.CharUnits.transform.position = Gexa.GexLib[436].GexGO.transform.position + new Vector3(0.3f, 0f, 0f);
					spawned.Skill = 5;
					Data.CharacterD.Add(spawned);
					spawned = new BloodsuckerMutant();
					// This name ends in two spaces; the next stage looks for exactly this string,
					// which keeps it apart from the bloodsucker named with one trailing space
					// further down.
					spawned.CharUnits.gameObject.name = "Кровосос  ";
					spawned.NameU = "Кровосос  ";
					spawned.CharUnits.GetComponent<AudioSource>().clip = spawned.AudioStep_R;
					spawned.CharUnits.GetComponent<AudioSource>().Play();
					spawned.CurGexChar = Gexa.GexLib[436];
					spawned.CharUnits.transform.position = Gexa.GexLib[436].GexGO.transform.position + new Vector3(-0.3f, 0f, 0f);
					Data.CharacterD.Add(spawned);
					AudioSettings.LoadAudioSettings();
					// A sound clip is played through Inventory.SoundEffect's AudioSource.
					Inventory.SoundEffect.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sound/backMusic/thunder/thunder-1");
					Inventory.SoundEffect.GetComponent<AudioSource>().Play();
					GOMessaegeTask = true;
					break;
				}
			}
			// On the RedForest map, completes once the bloodsucker named with two trailing spaces
			// is dead.
			if (Data.TaskAll[taskIndex].NameTask == "Помощь наемникам")
			{
				if (SceneManager.GetActiveScene().name == "RedForest")
				{
					bool bloodsuckerDead = false;
					foreach (Character character in Data.CharacterD)
					{
						if (character.NameU == "Кровосос  " && !character.Life)
						{
							bloodsuckerDead = true;
							break;
						}
					}
					if (bloodsuckerDead)
					{
						ConstructorTasks previousTask = Data.TaskAll[taskIndex];
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalMercenaryGroup4();
						Data.TaskAll[taskIndex] = Inventory._EmptyTask;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/mercenary");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: " + previousTask.NameTask + "\n" + previousTask.DescriptionTask + ". Точка: " + previousTask.NamePointTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/mercenary");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: \n" + Inventory._EmptyTask.DescriptionTask + ". Точка: " + Inventory._EmptyTask.NamePointTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						GOMessaegeTask = true;
						break;
					}
				}
			}
			// At the point named Мост в Лиманск, character 0 finishes this chain: the entry is
			// removed, not replaced, and the stage object only supplies reward, image and text.
			if (Data.TaskAll[taskIndex].NameTask == "Отряд наемников найден")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Мост в Лиманск" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					ConstructorTasks previousTask = Data.TaskAll[taskIndex];
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalMercenaryGroup5();
					// After RemoveAt, the entry that followed sits at taskIndex; nothing below
					// reads TaskAll[taskIndex] before the break.
					Data.TaskAll.RemoveAt(taskIndex);
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = new GameObject();
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/mercenary");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Пропавший отряд";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					messageItem = new GameObject();
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/mercenary");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: \n" + previousTask.DescriptionTask;
					messageItem.transform.localScale = new Vector3(1f, 1f);
					messageItem = new GameObject();
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/Money");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: " + Inventory._EmptyTask.RewardMoney;
					messageItem.transform.localScale = new Vector3(1f, 1f);
					// Cash rises by the stage's RewardMoney, the same figure shown in the money
					// message above.
					Data.CharacterD[CharacterMotion._curCharacter].Cash = Data.CharacterD[CharacterMotion._curCharacter].Cash + Inventory._EmptyTask.RewardMoney;
					// Reputation with column 5 rises by one both ways, capped at 9.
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
					SaveLoad.Difficulty = SaveLoad.Difficulty - 0.02f;
					GOMessaegeTask = true;
					// The task named Пропавший отряд is removed too and recorded in Data.OldTask;
					// the search stops at the first match.
					int missingIndex = 0;
					while (missingIndex < Data.TaskAll.Count)
					{
						if (Data.TaskAll[missingIndex].NameTask == "Пропавший отряд")
						{
							Data.TaskAll.RemoveAt(missingIndex);
							Data.OldTask.Add("Пропавший отряд");
							break;
						}
						else
						{
							missingIndex++;
						}
					}
					break;
				}
			}
			// At the point shown, character 0 sets up the parts stage once, guarded by the marker
			// string added below.
			if (Data.TaskAll[taskIndex].NameTask == "Найти детали")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Блокпост ''Север''" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					bool alreadyStarted = false;
					foreach (string oldTask in Data.OldTask)
					{
						if (oldTask == "''Разговор'' о деталях")
						{
							alreadyStarted = true;
							break;
						}
					}
					if (!alreadyStarted)
					{
						// The spare parts go into the first cache slot of the point, 0 to 19, that
						// is null or named None; if all are taken, slot 10 receives them.
						bool partsPlaced = false;
						int cacheSlot = 0;
						while (cacheSlot < 20)
						{
							if (Data.Points[Inventory._CurrentPoint[0]].Cache[cacheSlot] == null || Data.Points[Inventory._CurrentPoint[0]].Cache[cacheSlot].NameSubject == "None")
							{
								Data.Points[Inventory._CurrentPoint[0]].Cache[cacheSlot] = new SpareParts();
								partsPlaced = true;
								break;
							}
							else
							{
								cacheSlot++;
							}
						}
						if (!partsPlaced)
						{
							Data.Points[Inventory._CurrentPoint[0]].Cache[10] = new SpareParts();
						}
						// The first task named as shown has its point changed to Мост в Лиманск;
						// this finds the current entry unless an earlier one has the same name.
						int partsIndex = 0;
						while (partsIndex < Data.TaskAll.Count)
						{
							if (Data.TaskAll[partsIndex].NameTask == "Найти детали")
							{
								Data.TaskAll[partsIndex].NamePointTask = "Мост в Лиманск";
								break;
							}
							else
							{
								partsIndex++;
							}
						}
						// Two bandits are spawned on the point's hex, offset left-down and right;
						// their exact NameU strings are what the next stage checks.
						Character bandit = new BanditCharacter();
						bandit.NameU = "Клещ, Бандит";
						bandit.CharUnits.gameObject.name = "Клещ, Бандит";
						bandit.SuitChar = new LeatherCloak();
						bandit.SuitChar.Protection = bandit.SuitChar.Protection + 10f;
						bandit.WeaponChar = new MP5();
						bandit.WeaponChar.Damage = bandit.WeaponChar.Damage + 5f;
						bandit.CharBackpack[8] = new ArmyFirstAidKitItem();
						bandit.CharBackpack[9] = new BandageItem();
						bandit.CurGexChar = Data.Points[Inventory._CurrentPoint[0]].curGexPoint;
						bandit.CharUnits.transform.position = Data.Points[Inventory._CurrentPoint[0]].curGexPoint.GexGO.transform.position + new Vector3(-0.3f, -0.2f, 0f);
						bandit.Skill = 4;
						Data.CharacterD.Add(bandit);
						bandit = new BanditCharacter();
						bandit.NameU = "Глыба, Бандит";
						bandit.CharUnits.gameObject.name = "Глыба, Бандит";
						bandit.SuitChar = new BanditJacket();
						bandit.SuitChar.Protection = bandit.SuitChar.Protection + 5f;
						bandit.WeaponChar = new Winchester1300();
						bandit.WeaponChar.Damage = bandit.WeaponChar.Damage + 5f;
						bandit.CharBackpack[8] = new ArmyFirstAidKitItem();
						bandit.CharBackpack[9] = new BandageItem();
						bandit.CharUnits.GetComponent<AudioSource>().clip = bandit.WeaponChar.AudioReload;
						bandit.CharUnits.GetComponent<AudioSource>().Play();
						bandit.CurGexChar = Data.Points[Inventory._CurrentPoint[0]].curGexPoint;
						bandit.CharUnits.transform.position = Data.Points[Inventory._CurrentPoint[0]].curGexPoint.GexGO.transform.position + new Vector3(0.3f, 0f, 0f);
						bandit.Skill = 3;
						Data.CharacterD.Add(bandit);
						AudioSettings.LoadAudioSettings();
						// Both markers go into Data.OldTask: the first names this task, the second
						// guards this block from running again.
						Data.OldTask.Add("Найти детали");
						Data.OldTask.Add("''Разговор'' о деталях");
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalSpareParts01();
						// The new stage is appended, not swapped in, so the parts task stays in
						// the list with its new point.
						Data.TaskAll.Add(Inventory._EmptyTask);
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = new GameObject();
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/mercenary");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: \n" + Inventory._EmptyTask.DescriptionTask + ". Точка: " + Inventory._EmptyTask.NamePointTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						AudioSettings.LoadAudioSettings();
						GOMessaegeTask = true;
						break;
					}
				}
			}
			// Completes when both named bandits are dead: the entry is removed and _TaskNum points
			// at the parts task if one is still in the list.
			if (Data.TaskAll[taskIndex].NameTask == "''Разговор'' о деталях")
			{
				bool glybaDead = false;
				bool kleshchDead = false;
				foreach (Character character in Data.CharacterD)
				{
					if (character.NameU == "Глыба, Бандит" && !character.Life)
					{
						glybaDead = true;
					}
					if (character.NameU == "Клещ, Бандит" && !character.Life)
					{
						kleshchDead = true;
					}
				}
				if (glybaDead && kleshchDead)
				{
					Data.TaskAll.RemoveAt(taskIndex);
					int partsIndex = 0;
					while (partsIndex < Data.TaskAll.Count)
					{
						if (Data.TaskAll[partsIndex].NameTask == "Найти детали")
						{
							Inventory._TaskNum = partsIndex;
							break;
						}
						else
						{
							partsIndex++;
						}
					}
					Inventory.MessagePanel("Бандиты уничтожены.\nОбыскать тайник на точке, забрать запчасти и доставить их к мосту в Лиманск.");
					break;
				}
			}
			// At the point shown, spawns a loner with skill 0 and ControlGamer set on the point's
			// hex and replaces the entry with the escort stage.
			if (Data.TaskAll[taskIndex].NameTask == "Спасти новичка")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Перевернутый тепловоз" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add("Спасти новичка");
					Character novice = new LonerCharacter();
					novice.NameU = "Баламут, Одиночки";
					novice.CharUnits.gameObject.name = "Баламут, Одиночки";
					novice.CurGexChar = Data.Points[Inventory._CurrentPoint[0]].curGexPoint;
					novice.CharUnits.transform.position = Data.Points[Inventory._CurrentPoint[0]].curGexPoint.GexGO.transform.position + new Vector3(-0.3f, -0.2f, 0f);
					novice.Skill = 0;
					novice.ControlGamer = true;
					Data.CharacterD.Add(novice);
					AudioSettings.LoadAudioSettings();
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalSaveNovice1();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Спасти новичка";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/guide");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: Доставить Баламута в деревню новичков.";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					AudioSettings.LoadAudioSettings();
					GOMessaegeTask = true;
					break;
				}
			}
			// Escort of that loner: dead fails and removes the task; alive on the hex of the
			// village point completes it. Both paths return, so the scan ends.
			if (Data.TaskAll[taskIndex].NameTask == "Баламут")
			{
				int characterIndex = 0;
				while (characterIndex < Data.CharacterD.Count)
				{
					if (Data.CharacterD[characterIndex].NameU == "Баламут, Одиночки" && !Data.CharacterD[characterIndex].Life)
					{
						Inventory.MessagePanel("Провалено задание: Доставить Баламута в деревню новичков.");
						Data.TaskAll.RemoveAt(taskIndex);
						return;
					}
					// The point's hex is compared with the escorted character's hex, not the
					// acting character's.
					if (Data.CharacterD[characterIndex].NameU == "Баламут, Одиночки" && Data.CharacterD[characterIndex].Life && Inventory._CurrentPoint.Count > 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Деревня новичков" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[characterIndex].CurGexChar)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalSaveNovice2();
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Доставить Баламута в деревню новичков";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/guide");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получены деньги: 1800 ru";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Ваш авторитет у одиночек повысился!";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						// Reputation with column 1 rises by one both ways, capped at 9.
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
						// Fixed reward of 1800 to character 0, matching the message text above.
						Data.CharacterD[0].Cash = Data.CharacterD[0].Cash + 1800;
						AudioSettings.LoadAudioSettings();
						GOMessaegeTask = true;
						// EndTurn is called before the escorted unit is destroyed and removed;
						// after the removal the acting character is set to 0.
						GameObject.Find("Data").GetComponent<Inventory>().EndTurn();
						UnityEngine.Object.Destroy(Data.CharacterD[characterIndex].CharUnits);
						Data.CharacterD.RemoveAt(characterIndex);
						CharacterMotion._curCharacter = 0;
						// The task is removed last and _TaskNum is set to 0.
						Data.TaskAll.RemoveAt(taskIndex);
						Inventory._TaskNum = 0;
						return;
					}
					else
					{
						characterIndex++;
					}
				}
			}
			// At the point named Барьер, character 0 advances the entry to the first colt stage.
			if (Data.TaskAll[taskIndex].NameTask == "Найти кольт")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Барьер" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add("Найти кольт");
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalColt1();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Принести на Барьер антирадиационные препараты - 2шт. Забрать кольт.";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					AudioSettings.LoadAudioSettings();
					GOMessaegeTask = true;
					break;
				}
			}
			// The first slot named as shown with a stack of 2 or more is replaced by the pistol,
			// so the whole stack goes: a stack of 5 is used up entirely, a stack of 1 does not
			// count.
			if (Data.TaskAll[taskIndex].NameTask == "Антирад на барьер")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Барьер" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					bool pillsHandedOver = false;
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[0].CharBackpack[slot].NameSubject == "Антирадиационные препараты" && Data.CharacterD[0].CharBackpack[slot].Stack >= 2)
						{
							Data.CharacterD[0].CharBackpack[slot] = new M1911A1unique();
							pillsHandedOver = true;
							break;
						}
						else
						{
							slot++;
						}
					}
					if (pillsHandedOver)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalColt2();
						Data.TaskAll[taskIndex] = Inventory._EmptyTask;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/duty");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Принести на Барьер антирадиационные препараты - 2шт, забрать кольт.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Доставить кольт в Ангар на Свалке.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = new AntiRadiationPillsItem().TextureSubject;
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Переданы предметы: Антирадиационные препараты.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = new M1911A1unique().TextureSubject;
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет: Кольт сталкера.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						AudioSettings.LoadAudioSettings();
						GOMessaegeTask = true;
						break;
					}
				}
			}
			// At the point shown, spawns Следопыт as a zombie mutant on GexLib 559 with extra
			// medical items in slots 8 to 13.
			if (Data.TaskAll[taskIndex].NameTask == "Найти Следопыта")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Дорога в темную долину" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add("Найти Следопыта");
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalquestPathfinder1();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Убить Следопыта.";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					Character pathfinder = new ZombieMutant();
					pathfinder.NameU = "Следопыт";
					pathfinder.CharUnits.gameObject.name = "Следопыт";
					pathfinder.WeaponChar = new Bekas12Tactical();
					pathfinder.WeaponChar.Damage = pathfinder.WeaponChar.Damage + 7f;
					pathfinder.CharBackpack[8] = new ArmyFirstAidKitItem();
					pathfinder.CharBackpack[9] = new BandageItem();
					pathfinder.CharBackpack[10] = new ArmyFirstAidKitItem();
					pathfinder.CharBackpack[11] = new BandageItem();
					pathfinder.CharBackpack[12] = new ScientificFirstAidKitItem();
					pathfinder.CharBackpack[13] = new BandageItem();
					pathfinder.CurGexChar = Gexa.GexLib[559];
					pathfinder.CharUnits.transform.position = Gexa.GexLib[559].GexGO.transform.position + new Vector3(-0.3f, 0f, 0f);
					pathfinder.Skill = 10;
					Data.CharacterD.Add(pathfinder);
					AudioSettings.LoadAudioSettings();
					AudioSettings.LoadAudioSettings();
					GOMessaegeTask = true;
					break;
				}
			}
			// Only while character 0 is acting: once Следопыт falls below 48 health he joins group
			// 1 with 45 health, no bleeding and Life set true. Example: 50 does nothing, 47
			// becomes 45.
			if (Data.TaskAll[taskIndex].NameTask == "Убить Следопыта" && CharacterMotion._curCharacter == 0)
			{
				foreach (Character character in Data.CharacterD)
				{
					if (character.CharUnits.gameObject.name == "Следопыт" && character.CurHealth < 48f)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalquestPathfinder2();
						Data.TaskAll[taskIndex] = Inventory._EmptyTask;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Найти в тайнике препараты: ПСИ-блокада. Доставить Препараты Следопыту.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						// TypeChInt, TypeChar, NameCharac and the icon sprite are changed together
						// so the unit shows as group 1.
						character.TypeChInt = 1;
						character.TypeChar = Character.TypeCharacter.Одиночки;
						character.NameCharac = character.TypeChar.ToString();
						character.CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/StalkerIcon64");
						// The suit's upgrade, modification flag and weight are set to fixed
						// values.
						character.SuitChar.UpGrade = 50f;
						character.SuitChar.SingModification = true;
						character.SuitChar.WeightSubject = 24f;
						character.Bleeding = 0f;
						character.CurHealth = 45f;
						character.Life = true;
						AudioSettings.LoadAudioSettings();
						GOMessaegeTask = true;
						// return ends the call right after the character is changed, so the
						// foreach does not continue.
						return;
					}
				}
			}
			// At the point shown, the entry advances and cache slot 7 of the point receives a
			// stack of 3 of the blockade item, overwriting whatever was there.
			if (Data.TaskAll[taskIndex].NameTask == "Найти препарат: ПСИ-блокада")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Логово мутантов на свалке" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalquestPathfinder3();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Осмотреть тайник на точке - ''Логово мутантов на свалке'', найти препарат ПСИ-блокада";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Доставить Следопыту ПСИ-блокаду";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					Data.Points[Inventory._CurrentPoint[0]].Cache[7] = new PsiBlockadeItem();
					Data.Points[Inventory._CurrentPoint[0]].Cache[7].Stack = 3;
					AudioSettings.LoadAudioSettings();
					GOMessaegeTask = true;
					break;
				}
			}
			// Operators group as (acting 0 and first name) or (acting 0 and second name). Needs
			// Следопыт on character 0's hex, compared by reference, and a stack of at least 2 of
			// the item; the whole stack is taken.
			if (CharacterMotion._curCharacter == 0 && Data.TaskAll[taskIndex].NameTask == "Найти препарат: ПСИ-блокада" || CharacterMotion._curCharacter == 0 && Data.TaskAll[taskIndex].NameTask == "Доставить Следопыту ПСИ-блокаду")
			{
				int characterIndex = 0;
				while (characterIndex < Data.CharacterD.Count)
				{
					if (Data.CharacterD[characterIndex].NameU == "Следопыт" && Data.CharacterD[characterIndex].CurGexChar == Data.CharacterD[0].CurGexChar)
					{
						int slot = 0;
						while (slot < 20)
						{
							if (Data.CharacterD[0].CharBackpack[slot].NameSubject == "ПСИ-блокада" && Data.CharacterD[0].CharBackpack[slot].Stack >= 2)
							{
								Inventory.SoundMenu.clip = Inventory.effectNews;
								Inventory.SoundMenu.Play();
								Inventory._EmptyTask = new TaskAdditionalquestPathfinder4();
								Data.TaskAll[taskIndex] = Inventory._EmptyTask;
								Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
								Inventory._Equipment = false;
								Inventory._CurtainInventory.SetActive(false);
								Inventory._CurtainGUIEquipment.SetActive(true);
								Inventory._CurtainIconCharacterU.SetActive(true);
								GameObject messageTask = GameObject.Find("MessaegeTask");
								GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
								messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
								messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
								messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
								messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнены задания: Найти Следопыта, найти препарат ПСИ-блокада, спасти Следопыта.";
								messageItem.transform.localScale = new Vector3(1f, 1f);
								messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
								messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
								messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[0].CharBackpack[slot].TextureSubject;
								messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
								// The lost-item message reads the slot before it is emptied below.
								messageItem.transform.GetChild(1).GetComponent<Text>().text = "Потерян предмет: " + Data.CharacterD[0].CharBackpack[slot].NameSubject + " " + Data.CharacterD[0].CharBackpack[slot].Stack + "шт.";
								messageItem.transform.localScale = new Vector3(1f, 1f);
								messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
								messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
								messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
								messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
								messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: Найти аномальную куртку";
								messageItem.transform.localScale = new Vector3(1f, 1f);
								Data.CharacterD[0].CharBackpack[slot] = new EmptySlotItem();
								// Следопыт's unit is destroyed, he is removed from Data.CharacterD
								// and _CurrentCharUnit is cleared.
								UnityEngine.Object.Destroy(Data.CharacterD[characterIndex].CharUnits);
								Data.CharacterD.RemoveAt(characterIndex);
								Inventory._CurrentCharUnit.Clear();
								AudioSettings.LoadAudioSettings();
								GOMessaegeTask = true;
								return;
							}
							else
							{
								slot++;
							}
						}
					}
					characterIndex++;
				}
			}
			// Failure check for the same two names: if Следопыт is dead, the fail message is built
			// with the task name before the entry is removed.
			if (Data.TaskAll[taskIndex].NameTask == "Найти препарат: ПСИ-блокада" || Data.TaskAll[taskIndex].NameTask == "Доставить Следопыту ПСИ-блокаду")
			{
				foreach (Character character in Data.CharacterD)
				{
					if (character.NameU == "Следопыт" && !character.Life)
					{
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory.ShowTaskMessage((Texture2D)Resources.Load("Sprites/IconChar/iconCharDead128"), "Следопыт погиб. Вы не успели доставить Следопыту препараты.");
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Провалено задание: " + Data.TaskAll[taskIndex].NameTask;
						messageItem.transform.localScale = new Vector3(1f, 1f);
						AudioSettings.LoadAudioSettings();
						GOMessaegeTask = true;
						Inventory._TaskNum = 0;
						Data.TaskAll.RemoveAt(taskIndex);
						return;
					}
				}
			}
			// At the point shown, the jacket goes to the first backpack slot named None; if none,
			// into cache slot 7 of the point. Either way the task is removed.
			if (Data.TaskAll[taskIndex].NameTask == "Добраться до аномальной трясины")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Аномальная трясина" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					// This stage object only supplies the image and text; it is never stored in
					// the list.
					Inventory._EmptyTask = new TaskAdditionalquestPathfinder5();
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem;
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject == "None")
						{
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot] = new AnomalousJacket();
							messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
							messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
							messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].TextureSubject;
							messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет: " + Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[slot].NameSubject;
							messageItem.transform.localScale = new Vector3(1f, 1f);
							Inventory._TaskNum = 0;
							Data.TaskAll.RemoveAt(taskIndex);
							return;
						}
						else
						{
							slot++;
						}
					}
					Data.Points[Inventory._CurrentPoint[0]].Cache[7] = new AnomalousJacket();
					messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = Data.Points[Inventory._CurrentPoint[0]].Cache[7].TextureSubject;
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "В аномалии обнаружен предмет: " + Data.Points[Inventory._CurrentPoint[0]].Cache[7].NameSubject;
					messageItem.transform.localScale = new Vector3(1f, 1f);
					Inventory._TaskNum = 0;
					Data.TaskAll.RemoveAt(taskIndex);
					break;
				}
			}
			// At the point shown, spawns the captain on GexLib 86 carrying the tablet item; the
			// next stage waits for his death.
			if (Data.TaskAll[taskIndex].NameTask == "Разведать планы военных")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Институт Агропром" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add("Разведать планы военных");
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalOperationPlan1();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Найти капитана Ширко. Добыть любым способом план операции.";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					Character captain = new ArmyCharacter();
					captain.NameU = "Капитан Ширко, Военные";
					captain.CharUnits.gameObject.name = captain.NameU;
					// Damage is raised on the ArmyCharacter's own weapon before its suit is
					// replaced.
					captain.WeaponChar.Damage = captain.WeaponChar.Damage + 8f;
					captain.SuitChar = new BerylSuit();
					captain.Bonus = false;
					captain.CharBackpack[8] = new ArmyFirstAidKitItem();
					captain.CharBackpack[9] = new BandageItem();
					captain.CharBackpack[10] = new ArmyFirstAidKitItem();
					captain.CharBackpack[11] = new BandageItem();
					captain.CharBackpack[12] = new ScientificFirstAidKitItem();
					captain.CharBackpack[13] = new BandageItem();
					captain.CharBackpack[13] = new ShirkoTablet();
					captain.CurGexChar = Gexa.GexLib[86];
					captain.CharUnits.transform.position = Gexa.GexLib[86].GexGO.transform.position + new Vector3(-0.3f, 0f, 0f);
					captain.Skill = 10;
					Data.CharacterD.Add(captain);
					AudioSettings.LoadAudioSettings();
					GOMessaegeTask = true;
					break;
				}
			}
			// Completes while character 0 is acting once the captain is dead; his tablet is not
			// checked here.
			if (Data.TaskAll[taskIndex].NameTask == "Найти капитана Ширко" && CharacterMotion._curCharacter == 0)
			{
				bool captainDead = false;
				foreach (Character character in Data.CharacterD)
				{
					if (character.NameU == "Капитан Ширко, Военные" && !character.Life)
					{
						captainDead = true;
						break;
					}
				}
				if (captainDead)
				{
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalOperationPlan2();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Найти у Капитана Ширко план операции доставить его на ближайшую базу одиночек.";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					AudioSettings.LoadAudioSettings();
					GOMessaegeTask = true;
					break;
				}
			}
			if (Data.TaskAll[taskIndex].NameTask == "Доставить план военных Одиночкам")
			{
				// Needs a point whose DealerInt is 1 on character 0's hex, and the tablet by name
				// in the backpack; the tablet's slot becomes the artefact.
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].DealerInt == 1 && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					bool tabletHandedOver = false;
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[0].CharBackpack[slot].NameSubject == "Планшет капитана Ширко")
						{
							Data.CharacterD[0].CharBackpack[slot] = new DummyArtefact();
							tabletHandedOver = true;
							break;
						}
						else
						{
							slot++;
						}
					}
					if (tabletHandedOver)
					{
						Data.OldTask.Add("Доставить план военных Одиночкам");
						Inventory.SoundMenu.clip = Inventory.effectNews;
						Inventory.SoundMenu.Play();
						Inventory._EmptyTask = new TaskAdditionalOperationPlan3();
						Data.TaskAll[taskIndex] = Inventory._EmptyTask;
						Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
						Inventory._Equipment = false;
						Inventory._CurtainInventory.SetActive(false);
						Inventory._CurtainGUIEquipment.SetActive(true);
						Inventory._CurtainIconCharacterU.SetActive(true);
						GameObject messageTask = GameObject.Find("MessaegeTask");
						GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: Разведать планы военных.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = new ShirkoTablet().TextureSubject;
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Передан предмет: Планшет капитана Ширко.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = new DummyArtefact().TextureSubject;
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получен предмет: артефакт ''Пустышка''.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
						messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
						messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals");
						messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
						messageItem.transform.GetChild(1).GetComponent<Text>().text = "Техник сталкеров бесплатно отремотрировал ваше оружие и броню.";
						messageItem.transform.localScale = new Vector3(1f, 1f);
						// Suit and weapon state are set to 100.
						Data.CharacterD[0].SuitChar.State = 100f;
						Data.CharacterD[0].WeaponChar.State = 100f;
						Inventory._TaskNum = 0;
						Data.TaskAll.RemoveAt(taskIndex);
						AudioSettings.LoadAudioSettings();
						GOMessaegeTask = true;
						break;
					}
				}
			}
			// At the point shown, the note goes into the first slot named None and the entry
			// advances; a full backpack shows a message and the task stays.
			if (Data.TaskAll[taskIndex].NameTask == "Найти награбленный хабар")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Лагерь на болоте" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					int slot = 0;
					while (slot < 20)
					{
						if (Data.CharacterD[0].CharBackpack[slot].NameSubject == "None")
						{
							Data.CharacterD[0].CharBackpack[slot] = new KhmuryNote();
							Data.OldTask.Add("Найти награбленный хабар");
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							Inventory._EmptyTask = new TaskAdditionalReturnBearMod0();
							Data.TaskAll[taskIndex] = Inventory._EmptyTask;
							Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
							Inventory._Equipment = false;
							Inventory._CurtainInventory.SetActive(false);
							Inventory._CurtainGUIEquipment.SetActive(true);
							Inventory._CurtainIconCharacterU.SetActive(true);
							GameObject messageTask = GameObject.Find("MessaegeTask");
							GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
							messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
							messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
							messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Найти Копченого на Свалке.";
							messageItem.transform.localScale = new Vector3(1f, 1f);
							messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
							messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
							messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = new KhmuryNote().TextureSubject;
							messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
							messageItem.transform.GetChild(1).GetComponent<Text>().text = "Найден предмет: Записка Хмурого.";
							messageItem.transform.localScale = new Vector3(1f, 1f);
							// Reputation between row 0 and column 2 is set to 0 both ways.
							GameSettings.Matrix[0, 2] = 0;
							GameSettings.Matrix[2, 0] = 0;
							Inventory._TaskNum = 0;
							GOMessaegeTask = true;
							return;
						}
						else
						{
							// The message fires only when slot 19 is reached and is also occupied,
							// which means no slot was free.
							if (slot == 19 && Data.CharacterD[0].CharBackpack[slot].NameSubject != "None")
							{
								Inventory.MessagePanel("Рюкзак переполнен, необходимо освободить место для найденного предмета.");
							}
							slot++;
						}
					}
				}
			}
			// Advances on any call where character 0 acts on the Dump map, with no position check,
			// and stops the scan.
			if (Data.TaskAll[taskIndex].NameTask == "Найти Копченого" && CharacterMotion._curCharacter == 0 && SceneManager.GetActiveScene().name == "Dump")
			{
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Inventory._EmptyTask = new TaskAdditionalReturnBearMod1();
				Data.TaskAll[taskIndex] = Inventory._EmptyTask;
				Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(false);
				Inventory._CurtainGUIEquipment.SetActive(true);
				Inventory._CurtainIconCharacterU.SetActive(true);
				GameObject messageTask = GameObject.Find("MessaegeTask");
				GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
				messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
				messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
				messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Добраться до точки: ''Вентиляционная шахта'', Агропром. Забрать из тайника остатки хабара.";
				messageItem.transform.localScale = new Vector3(1f, 1f);
				Inventory._TaskNum = 0;
				GOMessaegeTask = true;
				break;
			}
			// At the point shown, cache slots 4 and 5 are overwritten with the artefact stack of 2
			// and the detector.
			if (Data.TaskAll[taskIndex].NameTask == "Тайник Хмурого и Копченого")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Вентиляционная шахта" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.Points[Inventory._CurrentPoint[0]].Cache[4] = new StoneFlowerArtefact();
					Data.Points[Inventory._CurrentPoint[0]].Cache[4].Stack = 2;
					Data.Points[Inventory._CurrentPoint[0]].Cache[5] = new ModernizedMedvedDetector();
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalReturnBearMod2();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/netrals0");
					messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Обыскать тайник. Доставить содержимое тайника на ближайшую базу одиночек.";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					GameSettings.Matrix[0, 2] = 0;
					GameSettings.Matrix[2, 0] = 0;
					Inventory._TaskNum = 0;
					GOMessaegeTask = true;
					break;
				}
			}
			// At the point shown, cache slots 4 to 6 are overwritten, the ammo with stack 10 and
			// the vest with state 2.
			if (Data.TaskAll[taskIndex].NameTask == "Разведка на насосной станции")
			{
				if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Насосная станция" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
				{
					Data.OldTask.Add("Разведка на насосной станции");
					Data.Points[Inventory._CurrentPoint[0]].Cache[4] = new SoulArtefact();
					Data.Points[Inventory._CurrentPoint[0]].Cache[5] = new Cartridge_7_62x54();
					Data.Points[Inventory._CurrentPoint[0]].Cache[5].Stack = 10;
					Data.Points[Inventory._CurrentPoint[0]].Cache[6] = new ChN1Vest();
					Data.Points[Inventory._CurrentPoint[0]].Cache[6].State = 2f;
					Inventory.SoundMenu.clip = Inventory.effectNews;
					Inventory.SoundMenu.Play();
					Inventory._EmptyTask = new TaskAdditionalDutyKillBloodsucker1();
					Data.TaskAll[taskIndex] = Inventory._EmptyTask;
					Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
					Inventory._Equipment = false;
					Inventory._CurtainInventory.SetActive(false);
					Inventory._CurtainGUIEquipment.SetActive(true);
					Inventory._CurtainIconCharacterU.SetActive(true);
					GameObject messageTask = GameObject.Find("MessaegeTask");
					GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
					messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
					messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/FindArtefact");
					messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Исследовать аномалию на точке ''Насосная станция'', Бар. Покинуть точку после исследования.";
					messageItem.transform.localScale = new Vector3(1f, 1f);
					GOMessaegeTask = true;
					break;
				}
			}
			// Advances once character 0 leaves every point; adds the same Data.OldTask marker
			// again and spawns the bloodsucker named with one trailing space on GexLib 103.
			if (Data.TaskAll[taskIndex].NameTask == "Исследовать насосную станцию" && Inventory._CurrentPoint.Count == 0 && CharacterMotion._curCharacter == 0)
			{
				Data.OldTask.Add("Разведка на насосной станции");
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Inventory._EmptyTask = new TaskAdditionalDutyKillBloodsucker2();
				Data.TaskAll[taskIndex] = Inventory._EmptyTask;
				Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(false);
				Inventory._CurtainGUIEquipment.SetActive(true);
				Inventory._CurtainIconCharacterU.SetActive(true);
				GameObject messageTask = GameObject.Find("MessaegeTask");
				GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
				messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
				messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/DutyBloodsucker");
				messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Убить кровососа.";
				messageItem.transform.localScale = new Vector3(1f, 1f);
				Character bloodsucker = new BloodsuckerMutant();
				bloodsucker.NameU = "Кровосос ";
				bloodsucker.CharUnits.gameObject.name = bloodsucker.NameU;
				bloodsucker.WeaponChar.Damage = bloodsucker.WeaponChar.Damage + 4f;
				bloodsucker.CurGexChar = Gexa.GexLib[103];
				bloodsucker.CharUnits.transform.position = Gexa.GexLib[103].GexGO.transform.position + new Vector3(-0.3f, 0f, 0f);
				bloodsucker.Skill = 6;
				Data.CharacterD.Add(bloodsucker);
				AudioSettings.LoadAudioSettings();
				// The breathing clip is played after LoadAudioSettings.
				bloodsucker.CharUnits.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("Sound/monsters/bloodsucker_breath_0");
				bloodsucker.CharUnits.GetComponent<AudioSource>().Play();
				GOMessaegeTask = true;
				break;
			}
			// On the Bar map, completes once the bloodsucker named with one trailing space is
			// dead; return ends the call.
			if (Data.TaskAll[taskIndex].NameTask == "Убить кровососа")
			{
				if (SceneManager.GetActiveScene().name == "Bar")
				{
					int characterIndex = 0;
					while (characterIndex < Data.CharacterD.Count)
					{
						if (Data.CharacterD[characterIndex].NameU == "Кровосос " && !Data.CharacterD[characterIndex].Life)
						{
							Inventory.SoundMenu.clip = Inventory.effectNews;
							Inventory.SoundMenu.Play();
							Inventory._EmptyTask = new TaskAdditionalDutyKillBloodsucker3();
							Data.TaskAll[taskIndex] = Inventory._EmptyTask;
							Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
							Inventory._Equipment = false;
							Inventory._CurtainInventory.SetActive(false);
							Inventory._CurtainGUIEquipment.SetActive(true);
							Inventory._CurtainIconCharacterU.SetActive(true);
							GameObject messageTask = GameObject.Find("MessaegeTask");
							GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
							messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
							messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/DutyBloodsucker");
							messageItem.transform.GetChild(1).GetComponent<Text>().text = "Обновлено задание: Добраться до ближайшей базы Долга, получить вознаграждение.";
							messageItem.transform.localScale = new Vector3(1f, 1f);
							GOMessaegeTask = true;
							return;
						}
						else
						{
							characterIndex++;
						}
					}
				}
			}
			// At the point shown, puts the report into cache slot 7 unless some cache slot already
			// holds an item with that name, then advances the entry and clears _PointInformation.
			if (Inventory._CurrentPoint.Count > 0 && CharacterMotion._curCharacter == 0 && Data.TaskAll[taskIndex].NameTask == "Найти отряд разведчиков" && Data.Points[Inventory._CurrentPoint[0]].namePoint == "Стоянка на камнях" && Data.Points[Inventory._CurrentPoint[0]].curGexPoint == Data.CharacterD[CharacterMotion._curCharacter].CurGexChar)
			{
				Data.OldTask.Add("Найти отряд разведчиков");
				bool reportInCache = false;
				foreach (ItemData item in Data.Points[Inventory._CurrentPoint[0]].Cache)
				{
					if (item.NameSubject == "Отчет разведчиков")
					{
						reportInCache = true;
					}
				}
				if (!reportInCache)
				{
					Data.Points[Inventory._CurrentPoint[0]].Cache[7] = new ScoutReport();
				}
				Inventory.SoundMenu.clip = Inventory.effectNews;
				Inventory.SoundMenu.Play();
				Inventory._EmptyTask = new TaskAdditionalScoutReport0_1();
				Data.TaskAll[taskIndex] = Inventory._EmptyTask;
				Inventory.ShowTaskMessage(Inventory._EmptyTask.ImageTask, Inventory._EmptyTask.TextTask);
				Inventory._Equipment = false;
				Inventory._CurtainInventory.SetActive(false);
				Inventory._CurtainGUIEquipment.SetActive(true);
				Inventory._CurtainIconCharacterU.SetActive(true);
				GameObject messageTask = GameObject.Find("MessaegeTask");
				GameObject messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
				messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
				messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/QuestSubject/Army");
				messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				messageItem.transform.GetChild(1).GetComponent<Text>().text = "Выполнено задание: найти отряд разведчиков.";
				messageItem.transform.localScale = new Vector3(1f, 1f);
				messageItem = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/MessaegeItem"));
				messageItem.transform.SetParent(messageTask.transform.GetChild(5).transform.GetChild(0));
				messageItem.transform.GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/Subject/dokuments_0");
				messageItem.transform.GetChild(0).GetComponent<RawImage>().SetNativeSize();
				messageItem.transform.GetChild(1).GetComponent<Text>().text = "Получено задание: Найти на точке отчет разведчиков, доставить его на ближайшую военную точку.";
				messageItem.transform.localScale = new Vector3(1f, 1f);
				GOMessaegeTask = true;
				Inventory._PointInformation = false;
				break;
			}
			// Entries with this name are removed on sight. If the removed entry was last,
			// taskIndex is pulled back to the new last index so the test below reads inside the
			// list; otherwise the entry that shifted into taskIndex is skipped by the increment
			// and waits for the next call. Example: three entries, index 2 removed, index becomes
			// 1, then 2 ends the loop.
			if (Data.TaskAll[taskIndex].NameTask == "Схемы переданы")
			{
				Inventory._TaskNum = 0;
				Data.TaskAll.RemoveAt(taskIndex);
				if (taskIndex >= Data.TaskAll.Count)
				{
					taskIndex = Data.TaskAll.Count - 1;
				}
			}
			// Same removal and index pull-back as above for this name.
			if (Data.TaskAll[taskIndex].NameTask == "Награда за захват точки")
			{
				Inventory._TaskNum = 0;
				Data.TaskAll.RemoveAt(taskIndex);
				if (taskIndex >= Data.TaskAll.Count)
				{
					taskIndex = Data.TaskAll.Count - 1;
				}
			}
			// Moves to the next entry; branches that change the list without stopping the scan
			// rely on this step.
			taskIndex++;
		}
	}
}

/*
 * Builds the list of side tasks offered to the character at the point they stand on, and writes it
 * into Data.TaskCurrentCharacter. It runs only when CharacterMotion._curCharacter is 0 and
 * Inventory._CurrentPoint has at least one entry. Element 0 of that list indexes Data.Points, and
 * that point's ControlInt indexes Data.Dealers and the first dimension of GameSettings.Matrix.
 * Offers are chosen from the ControlInt, the scene name, GameSettings.Matrix and BalansCount, the
 * backpack and the names in Data.OldTask. Offers whose NameTask is already in Data.TaskAll are
 * then dropped, and a NoneJob is added when the list ends up empty.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class Methods : MonoBehaviour {
	/// <summary>
	/// Reads only Inventory._CurrentPoint[0], so callers must fill that list first. Each call that
	/// gets past the guards rebuilds the offer list from scratch, so calling it twice gives a fresh
	/// list rather than appending to the old one.
	/// </summary>
	public static void AssignPointTasks()
	{
		// For any character index other than 0, nothing happens and the previous contents of
		// TaskCurrentCharacter stay as they were.
		if (CharacterMotion._curCharacter == 0)
		{
			if (Inventory._CurrentPoint.Count > 0)
			{
				// The list is cleared only after both guards pass, so an empty point list leaves
				// the previous offer untouched.
				Data.TaskCurrentCharacter.Clear();
				// Capture tasks are considered only when the character's TypeChInt equals the
				// point's ControlInt and that ControlInt is neither 9 nor 10.
				if (Data.CharacterD[CharacterMotion._curCharacter].TypeChInt ==
				    Data.Points[Inventory._CurrentPoint[0]].ControlInt &&
				    Data.Points[Inventory._CurrentPoint[0]].ControlInt != 9 &&
				    Data.Points[Inventory._CurrentPoint[0]].ControlInt != 10)
				{
					// Walks Data.Points in order and breaks on the first hit of either branch, so
					// at most one capture task is added. A point matches the first branch when its
					// pointTypes is value 0 or Field and its ControlInt differs both from the
					// dealer's Enemy0 and from the current point's ControlInt. Because && binds
					// tighter than ||, the test is two complete alternatives joined by ||.
					foreach (ConstructorPoints te in Data.Points)
					{
						if ((int)te.pointTypes == 0 && te.ControlInt !=
						        Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0 &&
						    Data.Points[Inventory._CurrentPoint[0]].ControlInt != te.ControlInt ||
						    te.pointTypes == ConstructorPoints.PointTypes.Field &&
						    te.ControlInt != Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0 &&
						    Data.Points[Inventory._CurrentPoint[0]].ControlInt != te.ControlInt)
						{
							// Each task is appended first and then filled through index Count - 1.
							// Every later block in this method follows the same append-then-fill
							// order.
							Data.TaskCurrentCharacter.Add(new TaskAdditionalCapturePoint0());
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
								te.namePoint;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
								Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
								SceneManager.GetActiveScene().name;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].GroupName =
								Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].NameGroup;
							break;
						}
						else if (te.ControlInt != 0 &&
						         te.ControlInt == Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0)
						{
							Data.TaskCurrentCharacter.Add(new TaskAdditionalCaptureEnemyPoint0());
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask = te.namePoint;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
								Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
								SceneManager.GetActiveScene().name;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].GroupName =
								Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].NameGroup;
							break;
						}
					}
				}

				//для квеста Вооружение технарей
				for (int i = 0; i < 20; i++)
				{
					if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].NameSubject ==
					    "Схемы экспериментального оружия")
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalSchemesOfExperimentalWeapons());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						// QuestSubject is a new ScoutReport, whatever the backpack item was that
						// triggered the offer.
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							new ScoutReport();
						break;
					}
				}

				// Needs ControlInt 7 and Matrix[0, 7] of at least 1. The task is withheld if its
				// name is in Data.OldTask or belongs to a task in Data.TaskAll.
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 7 && CharacterMotion._curCharacter == 0 &&
				    GameSettings.Matrix[0, 7] >= 1)
				{
					bool dislikeLengthVar = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Найти информацию об экспериментах")
						{
							dislikeLengthVar = true;
							break;
						}
					}

					// Unlike the other name checks in this method, this one also scans active
					// tasks, so the offer is held back while the task is in progress, not only
					// after it is finished.
					foreach (ConstructorTasks taskActive in Data.TaskAll)
					{
						if (taskActive.NameTask == "Найти информацию об экспериментах")
						{
							dislikeLengthVar = true;
							break;
						}
					}

					if (!dislikeLengthVar)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalDocumentation());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						// Called only on the branch where the documentation task was just added
						// and its point and map names are set.
						PlaceMissingTaskSubjects();
					}
				}

				// ControlInt 3 offers two tasks in sequence: the scout task until its name is in
				// OldTask, and after that the provisions task.
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 3)
				{
					bool dislikeLengthVar = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Найти отряд разведчиков")
						{
							dislikeLengthVar = true;
							break;
						}
					}

					if (!dislikeLengthVar && CharacterMotion._curCharacter == 0)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalScoutReport());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
					}


					//квесты на провиант
					bool dislikeLengthVar1 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Принести съедобные припасы")
						{
							dislikeLengthVar1 = true;
							break;
						}
					}

					// The provisions task needs the scout name to be present in OldTask and its
					// own name to be absent. Example: OldTask holds only the scout name, so the
					// scout task is skipped and the provisions task is added. With both names
					// present, neither task is added.
					if (!dislikeLengthVar1 && dislikeLengthVar && CharacterMotion._curCharacter == 0)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalArmFood());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
					}
				}

				// ControlInt 4 offers this task until its name appears in OldTask. Unlike most
				// tasks here, it sets no ImageTask.
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 4)
				{
					bool dislikeLengthVar = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Разведка на насосной станции")
						{
							dislikeLengthVar = true;
							break;
						}
					}

					if (!dislikeLengthVar && CharacterMotion._curCharacter == 0)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalDutyKillBloodsucker());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
					}
				}

				// ControlInt 8 picks by character 0's faction and Matrix[0, 8]. A character not of
				// faction 8 with the value 0 gets the BurnerSchematics task. A faction-8 character
				// with the value 3 gets the Decoder task. Any other combination adds neither.
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 8)
				{
					if (Data.CharacterD[0].TypeChInt != 8 && CharacterMotion._curCharacter == 0 &&
					    GameSettings.Matrix[0, 8] == 0)
					{
						UnityEngine.Debug.Log(Data.CharacterD[0].TypeChInt);
						Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptyMonolith());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							new BurnerSchematics();
					}

					if (Data.CharacterD[0].TypeChInt == 8 && CharacterMotion._curCharacter == 0 &&
					    GameSettings.Matrix[0, 8] == 3)
					{
						UnityEngine.Debug.Log(Data.CharacterD[0].TypeChInt);
						Data.TaskCurrentCharacter.Add(new TaskAdditionalDecoderMonolith());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							new Decoder();
					}
				}

				// ControlInt 2 offers crate tasks to a character not of faction 2, keyed by
				// Matrix[0, 2]: 0 gives dynamite, 1 gives the weapon crate and 2 gives the suit
				// crate. The values exclude each other, so at most one crate task is added.
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 2)
				{
					if (Data.CharacterD[0].TypeChInt != 2 && CharacterMotion._curCharacter == 0 &&
					    GameSettings.Matrix[0, 2] == 0)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalFindDinamit());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							new DynamiteCrate();
					}

					if (Data.CharacterD[0].TypeChInt != 2 && CharacterMotion._curCharacter == 0 &&
					    GameSettings.Matrix[0, 2] == 1)
					{
						UnityEngine.Debug.Log(Data.CharacterD[0].TypeChInt);
						Data.TaskCurrentCharacter.Add(new TaskAdditionalFindWeaponBox());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							new WeaponCrate();
					}

					if (Data.CharacterD[0].TypeChInt != 2 && CharacterMotion._curCharacter == 0 &&
					    GameSettings.Matrix[0, 2] == 2)
					{
						UnityEngine.Debug.Log(Data.CharacterD[0].TypeChInt);
						Data.TaskCurrentCharacter.Add(new TaskAdditionalFindSuitBox());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							new SuitCrate();
					}

					// The balance task for ControlInt 2 lives here, gated on Matrix[0, 2] being 3,
					// because the general balance check further down skips ControlInt 2. It does
					// not look at the character's faction.
					if (GameSettings.BalansCount[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0] > 1
					    && CharacterMotion._curCharacter == 0 && GameSettings.Matrix[0, 2] == 3 &&
					    Data.Points[Inventory._CurrentPoint[0]].ControlInt > 0)
					{
						UnityEngine.Debug.Log(Data.Points[Inventory._CurrentPoint[0]].ControlInt);
						Data.TaskCurrentCharacter.Add(new TaskAdditionalBalans0());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
						// GroupName comes from the enemy's dealer entry, Dealers[Enemy0], not from
						// the point's own dealer as in the capture tasks.
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].GroupName =
							Data.Dealers[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0]
								.NameGroup;
					}
				}


				// ControlInt 1 adds entries with no point name, image or map set here. Each one is
				// gated by its own name in OldTask and by the active scene name.
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 1)
				{
					//квест ключ для кольта
					bool dislikeLengthVar = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Спасти новичка")
						{
							dislikeLengthVar = true;
							break;
						}
					}

					if (!dislikeLengthVar)
					{
						// The novice task is offered only in the "Kordon" scene.
						if (SceneManager.GetActiveScene().name == "Kordon")
						{
							Data.TaskCurrentCharacter.Add(new TaskAdditionalSaveNovice());
						}
					}

					//квест ключ для кольта 2
					bool dislikeLengthVar2 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Найти кольт")
						{
							dislikeLengthVar2 = true;
							break;
						}
					}

					// The colt task has no scene condition, so it is offered on every map until
					// its name is recorded in OldTask.
					if (!dislikeLengthVar2)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalColt());
					}

					bool dislikeLengthVar0 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Найти Следопыта")
						{
							dislikeLengthVar0 = true;
							break;
						}
					}

					// The pathfinder task is offered on every scene except "Kordon".
					if (!dislikeLengthVar0)
					{
						if (SceneManager.GetActiveScene().name != "Kordon")
						{
							Data.TaskCurrentCharacter.Add(new TaskAdditionalquestPathfinder0());
						}
					}

					bool dislikeLengthVar1 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Разведать планы военных")
						{
							dislikeLengthVar1 = true;
							break;
						}
					}

					// The operation-plan task is excluded on both "Kordon" and "Dump".
					if (!dislikeLengthVar1)
					{
						if (SceneManager.GetActiveScene().name != "Kordon")
						{
							if (SceneManager.GetActiveScene().name != "Dump")
							{
								Data.TaskCurrentCharacter.Add(new TaskAdditionalOperationPlan());
							}
						}
					}
					
					bool dislikeLengthVar3 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Найти награбленный хабар")
						{
							dislikeLengthVar3 = true;
							break;
						}
					}
					
					
					// This task is offered only in "Agroprom" or "Amber", and only while its name
					// is missing from OldTask.
					if (!dislikeLengthVar3 && (SceneManager.GetActiveScene().name == "Agroprom" || SceneManager.GetActiveScene().name == "Amber"))
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalReturnBearMod());
					}
				}


				// For ControlInt 5, the spare-parts task comes first. Once the parts name is in
				// OldTask, both the schemes task and the detector task open, each until its own
				// name is recorded. The group task needs the detector name. Example: OldTask holds
				// only the parts name, so the schemes and detector tasks are both added and the
				// group task is not.
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 5)
				{
					if (CharacterMotion._curCharacter == 0)
					{
						bool dislikeLengthVar = false;
						foreach (string taskOld in Data.OldTask)
						{
							if (taskOld == "Найти детали")
							{
								dislikeLengthVar = true;
								break;
							}
						}

						if (!dislikeLengthVar)
						{
							Data.TaskCurrentCharacter.Add(new TaskAdditionalSpareParts());
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
								Data.Points[Inventory._CurrentPoint[0]].namePoint;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
								SceneManager.GetActiveScene().name;
						}
					}

					// This repeats the spare-parts name check with a separate flag for the schemes
					// condition. This check and the following ones do not test _curCharacter.
					bool dislikeLengthVar1 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Найти детали")
						{
							dislikeLengthVar1 = true;
							break;
						}
					}

					bool dislikeLengthVar2 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Схемы для наемников")
						{
							dislikeLengthVar2 = true;
							break;
						}
					}

					// The schemes task needs the parts name present and its own name absent.
					if (dislikeLengthVar1 && !dislikeLengthVar2)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalMercenarySchemeOfBurner0());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
					}

					bool dislikeLengthVar3 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Найти детали")
						{
							dislikeLengthVar3 = true;
							break;
						}
					}

					bool dislikeLengthVar4 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Вернуть детектор")
						{
							dislikeLengthVar4 = true;
							break;
						}
					}

					// The detector task depends only on the parts name, not on the schemes task.
					if (dislikeLengthVar3 && !dislikeLengthVar4)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalMercenaryLifeDetector());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
					}

					bool dislikeLengthVar5 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Вернуть детектор")
						{
							dislikeLengthVar5 = true;
							break;
						}
					}

					bool dislikeLengthVar6 = false;
					foreach (string taskOld in Data.OldTask)
					{
						if (taskOld == "Пропавший отряд")
						{
							dislikeLengthVar6 = true;
							break;
						}
					}

					// The group task needs the detector name present and the group name absent.
					if (dislikeLengthVar5 && !dislikeLengthVar6)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalMercenaryGroup());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
							SceneManager.GetActiveScene().name;
					}
				}

				// General balance task for every ControlInt except 0 and 2, added when the enemy
				// faction's BalansCount is above 1. Example: Dealers[4].Enemy0 = e with
				// BalansCount[e] = 2 adds it for ControlInt 4, while BalansCount[e] = 1 does not.
				// Dealers[ControlInt] is indexed before the ControlInt test, including when
				// ControlInt is 0.
				if (GameSettings.BalansCount[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0] > 1 &&
				    Data.Points[Inventory._CurrentPoint[0]].ControlInt != 2 &&
				    Data.Points[Inventory._CurrentPoint[0]].ControlInt > 0)
				{
					Data.TaskCurrentCharacter.Add(new TaskAdditionalBalans0());
					Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
						Data.Points[Inventory._CurrentPoint[0]].namePoint;
					Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
						SceneManager.GetActiveScene().name;
					Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].GroupName =
						Data.Dealers[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0].NameGroup;
				}


				//Назначаем все необходимые квесты
				//ПУСТОЙ АРТЕФАКТ
				if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 3 &&
				    Data.Points[Inventory._CurrentPoint[0]].ControlInt != 8 &&
				    Data.Points[Inventory._CurrentPoint[0]].ControlInt != 2)
				{
					// This block is skipped for ControlInt 3, 8 and 2. Matrix[ControlInt, 0] works
					// as a tier. Above 0 adds the artefact task, above 1 the weapon task, above 2
					// the guide task, above 3 the suit task and above 4 the killer task. Example:
					// a value of 2 yields only the artefact and weapon offers.
					if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 0)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptySubj1());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						// If the picked artefact already sits in one of the first 20 backpack
						// slots, one new random pick replaces it. That second pick is used as
						// drawn.
						for (int cc = 0; cc < 20; cc++)
						{
							if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cc].NameSubject ==
							    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject
								    .NameSubject)
							{
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
									Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
								break;
							}
						}

						// For ControlInt other than 0, the dealer's stock row Matrix[0,
						// ControlInt] is scanned over 20 slots. Each non-null slot holding the
						// quest artefact is overwritten with a random artefact, so the stock array
						// itself is changed by this method.
						if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
						{
							for (int cc = 0; cc < 20; cc++)
							{
								if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt]
									    .Product[GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt],
										    cc] !=
								    null && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[
									        GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt],
									        cc].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1]
									        .QuestSubject.NameSubject)
								{
									Debug.Log(Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1]
										.QuestSubject.NameSubject);
									Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[
											GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt], cc] =
										Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
								}
							}
						}
					}

					// Tier above 1 adds a weapon task. It follows the artefact pattern: one redraw
					// if the weapon is in the backpack, then the dealer row is patched.
					if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 1)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptyWeapon1());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							Data.Weapons[UnityEngine.Random.Range(0, Data.Weapons.Count)];
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						for (int cc = 0; cc < 20; cc++)
						{
							if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cc].NameSubject ==
							    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
							{
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
									Data.Weapons[UnityEngine.Random.Range(0, Data.Weapons.Count)];
								break;
							}
						}

						if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
						{
							// This scan covers 25 stock slots, so the Product row must have at
							// least 25 columns.
							for (int cc = 0; cc < 25; cc++)
							{
								if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt]
									    .Product[GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt],
										    cc] !=
								    null && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[
									        GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt],
									        cc].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1]
									        .QuestSubject.NameSubject)
								{
									Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[
											GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt], cc] =
										Data.Weapons[UnityEngine.Random.Range(0, Data.Weapons.Count)];
								}
							}
						}

						// If the chosen weapon already lies in one of the point's first 20 Cache
						// slots, the weapon task just added is removed again. That leaves no
						// weapon offer for this point.
						if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
						{
							for (int cc = 0; cc < 20; cc++)
							{
								if (Data.Points[Inventory._CurrentPoint[0]].Cache[cc].NameSubject ==
								    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject
									    .NameSubject)
								{
									Debug.Log("Remove " + Data.TaskCurrentCharacter[
										Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject);
									Data.TaskCurrentCharacter.RemoveAt(Data.TaskCurrentCharacter.Count - 1);
									break;
								}
							}
						}
					}

					//Квест проводника
					if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 2 &&
					    CharacterMotion._curCharacter == 0)
					{
						// Guide task, tier above 2. It targets the first living, non-player
						// character whose TypeChInt equals ControlInt. The destination is the
						// point farthest from that character's hex, and the >= comparison gives
						// ties to the later point. Example: distances 3, 7, 7 select point index
						// 2.
						for (int i = 0; i < Data.CharacterD.Count; i++)
						{
							if (Data.CharacterD[i].TypeChInt == Data.Points[Inventory._CurrentPoint[0]].ControlInt &&
							    Data.CharacterD[i].Life && !Data.CharacterD[i].ControlGamer)
							{
								Data.TaskCurrentCharacter.Add(new TaskAdditionalGuide1());
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NumberTurgetInData = i;
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].KillCharacterName =
									Data.CharacterD[i].CharUnits.name;
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
									Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].MapName =
									SceneManager.GetActiveScene().name;
								// diss starts at 0 and the test is >=, so the first point always
								// matches and NumberPointOfGuide is always set once Data.Points is
								// non-empty.
								float diss = 0;
								for (int j = 0; j < Data.Points.Count; j++)
								{
									if (Vector3.Distance(Data.Points[j].curGexPoint.GexGO.transform.position,
										    Data.CharacterD[i].CurGexChar.GexGO.transform.position) >= diss)
									{
										diss = Vector3.Distance(Data.Points[j].curGexPoint.GexGO.transform.position,
											Data.CharacterD[i].CurGexChar.GexGO.transform.position);
										Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1]
											.NumberPointOfGuide = j;
										Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
											Data.Points[Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1]
												.NumberPointOfGuide].namePoint;
									}
								}

								// Only a positive farthest distance ends the search. If every
								// distance is 0, the loop moves to the next matching character and
								// can add a further guide task.
								if (diss > 0)
								{
									break;
								}
							}
						}
					}

					// ControlInt 11 with the enemy's BalansCount above 0 offers a mutant-part
					// task. It does so only when no MutantsSubject item is found in the first 20
					// slots of either the backpack or the point's Cache. Each step checks backpack
					// slot i, then Cache slot i, and stops at the first hit.
					if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 11 &&
					    GameSettings.BalansCount[Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0] > 0)
					{
						bool bol = false;
						for (int i = 0; i < 20; i++)
						{
							if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].TypeSubj ==
							    ItemData.TypeSubject.MutantsSubject)
							{
								bol = true;
								break;
							}

							if (Data.Points[Inventory._CurrentPoint[0]].Cache[i].TypeSubj ==
							    ItemData.TypeSubject.MutantsSubject)
							{
								bol = true;
								break;
							}
						}

						if (!bol)
						{
							Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptyMutantPart());
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
								Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
								Data.PartsOfMutants[UnityEngine.Random.Range(0, Data.PartsOfMutants.Count)];
							Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
								Data.Points[Inventory._CurrentPoint[0]].namePoint;
						}
					}

					// Tier above 3 adds a suit task, using the same redraw, dealer-row patch and
					// Cache-duplicate removal as the weapon task.
					if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 3)
					{
						Data.TaskCurrentCharacter.Add(new TaskAdditionalEmptySuit1());
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
							Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
							Data.Suits[UnityEngine.Random.Range(0, Data.Suits.Count)];
						Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NamePointTask =
							Data.Points[Inventory._CurrentPoint[0]].namePoint;
						for (int cc = 0; cc < 20; cc++)
						{
							if (Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[cc].NameSubject ==
							    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject)
							{
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject =
									Data.Suits[UnityEngine.Random.Range(0, Data.Suits.Count)];
								break;
							}
						}

						if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
						{
							// The dealer row is scanned over 25 slots here, the same as for
							// weapons.
							for (int i = 0; i < 25; i++)
							{
								if (Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt]
									    .Product[GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt],
										    i] !=
								    null && Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[
									        GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt],
									        i].NameSubject == Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1]
									        .QuestSubject.NameSubject)
								{
									Debug.Log(Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1]
										.QuestSubject.NameSubject);
									Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Product[
											GameSettings.Matrix[0, Data.Points[Inventory._CurrentPoint[0]].ControlInt], i] =
										Data.Suits[UnityEngine.Random.Range(0, Data.Suits.Count)];
								}
							}
						}

						//избавляемся от дубликата
						if (Data.Points[Inventory._CurrentPoint[0]].ControlInt != 0)
						{
							// A suit already in the point's first 20 Cache slots cancels the suit
							// task that was just appended.
							for (int cc = 0; cc < 20; cc++)
							{
								if (Data.Points[Inventory._CurrentPoint[0]].Cache[cc].NameSubject ==
								    Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].QuestSubject
									    .NameSubject)
								{
									Debug.Log("Remove " + Data.TaskCurrentCharacter[
										Data.TaskCurrentCharacter.Count - 1].QuestSubject.NameSubject);
									Data.TaskCurrentCharacter.RemoveAt(Data.TaskCurrentCharacter.Count - 1);
									break;
								}
							}
						}
					}


					// Tier above 4 adds a kill task naming the first living character whose
					// TypeChInt equals the dealer's Enemy0. NumberTurgetInData keeps that
					// character's index in Data.CharacterD.
					if (GameSettings.Matrix[Data.Points[Inventory._CurrentPoint[0]].ControlInt, 0] > 4)
					{
						for (int i = 0; i < Data.CharacterD.Count; i++)
						{
							if (Data.CharacterD[i].TypeChInt ==
							    Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0 &&
							    Data.CharacterD[i].Life)
							{
								Data.TaskCurrentCharacter.Add(new TaskAdditionalKiller1());
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
									Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].KillCharacterName =
									Data.CharacterD[i].CharUnits.name;
								Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NumberTurgetInData = i;
								break;
							}
						}

						// Reads the last entry of the list, so TaskCurrentCharacter must hold at
						// least one task at this point.
						if (Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NameTask != "Ликвидатор")
						{
							for (int i = 0; i < Data.CharacterD.Count; i++)
							{
								if (Data.CharacterD[i].TypeChInt ==
								    Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].Enemy0 &&
								    Data.CharacterD[i].Life)
								{
									Data.TaskCurrentCharacter.Add(new TaskAdditionalKiller1());
									Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].ImageTask =
										Data.Dealers[Data.Points[Inventory._CurrentPoint[0]].ControlInt].ImageChar;
									Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].KillCharacterName =
										Data.CharacterD[i].CharUnits.name;
									Data.TaskCurrentCharacter[Data.TaskCurrentCharacter.Count - 1].NumberTurgetInData = i;
									break;
								}
							}
						}
					}
				}

				//выдаем задание, но не даем две одинаковых для одной группировки
				for (int i = 0; i < Data.TaskAll.Count; i++)
				{
					// Compares every active task in Data.TaskAll with every offer, and removes
					// offers with the same NameTask, so an offer is never doubled by an active
					// task of the same name.
					for (int j = 0; j < Data.TaskCurrentCharacter.Count; j++)
					{
						if (Data.TaskAll[i].NameTask == Data.TaskCurrentCharacter[j].NameTask)
						{
							Data.TaskCurrentCharacter.RemoveAt(j);
						}
					}
				}

				// NoneJob becomes the sole entry, so after a run that passes the guards the list
				// always holds at least one item.
				if (Data.TaskCurrentCharacter.Count < 1)
				{
					Data.TaskCurrentCharacter.Clear();
					Data.TaskCurrentCharacter.Add(new NoneJob());
				}
			}
		}
	}
}

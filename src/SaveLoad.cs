/*
 * Saves and restores the game world as hex-encoded JSON files under
 * Application.persistentDataPath. The data comes from the static lists in Data (characters,
 * points, tasks and finished tasks) and from settings held in GameSettings, CharacterMotion,
 * Inventory and EjectTimeSc. The auto-save file is the store for every map. SaveGame and
 * SaveSceneTransition read it, or the SaveMapProvider template when it is absent, drop the records
 * tagged with the active scene, re-add the live ones and write the result. LoadGame builds live
 * objects only for the active scene's records, then writes the loaded data back as the auto-save.
 * StartNewGame seeds the first map from the template and ends with a silent SaveGame whose slot
 * name resolves to the auto-save path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[ExecuteInEditMode]
[Serializable]
public class SaveLoad
{
	/// <summary>
	/// Difficulty multiplier stored by both save methods and restored by LoadGame, which turns a
	/// stored 0 into 1. StartNewGame compares it against 1 and 1.1 to decide extra starting items,
	/// a replaced unit and the wanderer's starting cash, so it has to be set before a new game is
	/// built.
	/// </summary>
	public static float Difficulty;

	/// <summary>
	/// Defaults to the same literal that StartSceneLoad and LoadGame treat as the marker for a
	/// fresh game rather than a stored slot.
	/// </summary>
	public static string SaveName = "NewGame";

	/// <summary>
	/// Every member of the class is static, so an instance carries no state and this constructor
	/// does nothing.
	/// </summary>
	public SaveLoad()
	{
	}

	/// <summary>
	/// Reverses the file encoding that every writer in this class uses. The text is uppercase hex
	/// with two digits per byte, and it is turned back into UTF-8 JSON and parsed into a
	/// SaveOneMap. For example "7B7D" gives the bytes 0x7B and 0x7D, which is "{}". Convert.ToByte
	/// with base 16 throws a FormatException on any non-hex pair. With an odd-length text,
	/// Substring throws when it reaches the last lone character, so a truncated file never decodes.
	/// </summary>
	private static SaveOneMap DecodeSave(string text)
	{
		int length = text.Length;
		// Two hex characters make one byte, so the buffer is half the text length; a 10-character
		// file gives 5 bytes.
		byte[] bytes = new byte[length / 2];
		for (int i = 0; i < length; i += 2)
		{
			bytes[i / 2] = Convert.ToByte(text.Substring(i, 2), 16);
		}
		// JsonUtility fills a new SaveOneMap from the decoded text. Any exception from the steps
		// above or from parsing propagates to the caller, which then stops before writing
		// anything.
		return JsonUtility.FromJson<SaveOneMap>(Encoding.UTF8.GetString(bytes, 0, bytes.Length));
	}

	/// <summary>
	/// Writes a full world snapshot to Cipher&lt;slotName&gt;.json. The base is the current
	/// auto-save rather than the slot's own older file, so records for maps other than the active
	/// scene carry over unchanged. Status values, tasks, and every character and point of the
	/// active scene are replaced with live state. With slotName "AutoSave" the target path equals
	/// the auto-save path, so the call refreshes the auto-save in place. silent only suppresses the
	/// on-screen save message.
	/// </summary>
	public static void SaveGame(string slotName, bool silent)
	{
		if (!silent)
		{
			Inventory.ShowSaveMessage(slotName);
		}
		// Remembers the saved scene under a PlayerPrefs key made by appending "CurrentScene" to
		// the slot name; a slot named "Slot1" would use the key "Slot1CurrentScene".
		PlayerPrefs.SetString(string.Concat(slotName, "CurrentScene"), SceneManager.GetActiveScene().name);
		string str = Path.Combine(Application.persistentDataPath, "CipherAutoSave.json");
		// When no auto-save exists yet, the SaveMapProvider template is the starting point. A
		// malformed auto-save makes DecodeSave throw here, before any file is written.
		SaveOneMap saveOneMap = (!File.Exists(str) ? SaveMapProvider.SharedSaveMap : SaveLoad.DecodeSave(File.ReadAllText(str)));
		// Each global setting is copied from the static that owns it, and LoadGame writes each
		// value back to the same static.
		saveOneMap.Status.helpBool = Inventory._HelpBool;
		saveOneMap.Status.CurrentScene = SceneManager.GetActiveScene().name;
		saveOneMap.Status.gameSpeed = GameSettings.GameSpeed;
		saveOneMap.Status.sizeMap = GameSettings.MapSize;
		saveOneMap.Status._curCharacter = CharacterMotion._curCharacter;
		saveOneMap.Status._PointsMove = CharacterMotion._PointsMove;
		saveOneMap.Status._difficultyLevel = SaveLoad.Difficulty;
		// _ejectTime keeps EjectTimeSc.Ejection; on load the values -1, 0 and 1 show the ejection
		// and any other value turns it off.
		saveOneMap.Status._ejectTime = EjectTimeSc.Ejection;
		// The matrix is stored only when statusG already has 13 entries, matching the 13x13
		// GameSettings.Matrix; otherwise statusG and statusGroups keep what the base save held.
		// statusG receives column 0, and statusGroups receives the whole matrix row by row, so
		// Matrix[2,5] lands at index 2*13+5 = 31, the layout LoadGame reads back.
		if (saveOneMap.Status.statusG.Length == 13)
		{
			for (int i = 0; i < 13; i++)
			{
				saveOneMap.Status.statusG[i] = GameSettings.Matrix[i, 0];
			}
			// Clearing first makes the list end with exactly 169 entries instead of growing with
			// every save.
			saveOneMap.Status.statusGroups.Clear();
			for (int j = 0; j < 13; j++)
			{
				for (int k = 0; k < 13; k++)
				{
					saveOneMap.Status.statusGroups.Add(GameSettings.Matrix[j, k]);
				}
			}
		}
		// Removes the active scene's older records, walking backwards so RemoveAt never shifts an
		// element that is still to be visited. The live characters and points appended below take
		// their place, and records tagged with other maps are left as they are.
		for (int l = saveOneMap.charactersAndPionts.Count - 1; l >= 0; l--)
		{
			if (saveOneMap.charactersAndPionts[l]._curMap == SceneManager.GetActiveScene().name)
			{
				saveOneMap.charactersAndPionts.RemoveAt(l);
			}
		}
		// The task list is rebuilt from Data.TaskAll on every save. QuestSubject is checked before
		// its name is read, and null string members are skipped, so the TaskForSave field keeps
		// its initial value in that case.
		saveOneMap.Status._task.Clear();
		foreach (ConstructorTasks taskAll in Data.TaskAll)
		{
			TaskForSave taskForSafe = new TaskForSave()
			{
				_nameTask = taskAll.NameTask
			};
			if (taskAll.QuestSubject != null)
			{
				taskForSafe._questSubjectName = taskAll.QuestSubject.NameSubject;
			}
			if (taskAll.KillCharacterName != null)
			{
				taskForSafe._killCharacterName = taskAll.KillCharacterName;
			}
			if (taskAll.NamePointTask != null)
			{
				taskForSafe._namePointTask = taskAll.NamePointTask;
			}
			// Numeric task parameters are copied unconditionally; LoadGame reassigns each of them
			// to the recreated task object.
			taskForSafe._numberDealer = taskAll.NumberDealer;
			taskForSafe._numberTurgetInData = taskAll.NumberTurgetInData;
			taskForSafe._numberPointOfGuide = taskAll.NumberPointOfGuide;
			if (taskAll.MapName != null)
			{
				taskForSafe._mapName = taskAll.MapName;
			}
			if (taskAll.GroupName != null)
			{
				taskForSafe._groupName = taskAll.GroupName;
			}
			taskForSafe._numberEnemy = taskAll.NumberEnemy;
			saveOneMap.Status._task.Add(taskForSafe);
		}
		// Finished-task names are copied with null entries dropped, so the stored list can be
		// shorter than Data.OldTask.
		saveOneMap.Status.ListOldTask.Clear();
		foreach (string oldTask in Data.OldTask)
		{
			if (oldTask == null)
			{
				continue;
			}
			saveOneMap.Status.ListOldTask.Add(oldTask);
		}
		// Each non-null entry of Data.CharacterD becomes one record tagged with the active scene
		// name, and LoadGame later picks records by that tag. The entries are appended in list
		// order, which is the order LoadGame recreates them in.
		for (int m = 0; m < Data.CharacterD.Count; m++)
		{
			if (Data.CharacterD[m] != null)
			{
				CharacterAndPoint characterAndPoint = new CharacterAndPoint()
				{
					_curMap = SceneManager.GetActiveScene().name
				};
				if (Data.CharacterD[m].NameU != null)
				{
					characterAndPoint._nameU = Data.CharacterD[m].NameU;
				}
				if (Data.CharacterD[m].NameCharac != null)
				{
					characterAndPoint._nameCharac = Data.CharacterD[m].NameCharac;
				}
				// Type number, control flag, life flag and skill are copied as they are; on load
				// the type number is applied only to the wanderer class, and skill is only ever
				// raised.
				characterAndPoint._typeCharInt = Data.CharacterD[m].TypeChInt;
				characterAndPoint._controlGamer = Data.CharacterD[m].ControlGamer;
				characterAndPoint._life = Data.CharacterD[m].Life;
				// The hex is stored by its NameGex string, and LoadGame finds it again by name in
				// Gexa.GexLib. With no current hex the record keeps its initial hex name.
				if (Data.CharacterD[m].CurGexChar != null)
				{
					characterAndPoint._curGexCharName = Data.CharacterD[m].CurGexChar.NameGex;
				}
				characterAndPoint._skill = Data.CharacterD[m].Skill;
				if (Data.CharacterD[m].SuitChar != null)
				{
					characterAndPoint._suitCharName = Data.CharacterD[m].SuitChar.NameSubject;
					characterAndPoint._suitCharState = Data.CharacterD[m].SuitChar.State;
					characterAndPoint.WeightUpGrade = Data.CharacterD[m].SuitChar.WeightUpGrade;
					characterAndPoint.UpGrade = Data.CharacterD[m].SuitChar.UpGrade;
					characterAndPoint.SingUG_suit = Data.CharacterD[m].SuitChar.SingModification;
				}
				else
				{
					// A missing suit does not stop the save. A message panel reports the scene and
					// unit name, and the record gets the placeholder name "None" with zeroed state
					// and upgrades. The same pattern follows for each artifact container slot, the
					// weapon and every backpack slot, so one incomplete unit can raise many
					// panels.
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint._nameU, ", , suit\n"));
					characterAndPoint._suitCharName = "None";
					characterAndPoint._suitCharState = 0f;
					characterAndPoint.WeightUpGrade = 0f;
					characterAndPoint.UpGrade = 0f;
					characterAndPoint.SingUG_suit = false;
				}
				// The suit's container value is read only when a suit exists; without one the
				// record keeps the field's initial value.
				if (Data.CharacterD[m].SuitChar != null)
				{
					characterAndPoint._suitCharContainer = Data.CharacterD[m].SuitChar.ArtContainer;
				}
				// Exactly four artifact container slots, indices 0 to 3, are written, and LoadGame
				// copies the same four back.
				if (Data.CharacterD[m].ArtContainers[0] != null)
				{
					characterAndPoint._ArtContainer[0] = Data.CharacterD[m].ArtContainers[0].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint._nameU, ", , art0\n"));
					characterAndPoint._ArtContainer[0] = "None";
				}
				if (Data.CharacterD[m].ArtContainers[1] != null)
				{
					characterAndPoint._ArtContainer[1] = Data.CharacterD[m].ArtContainers[1].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint._nameU, ", , art1\n"));
					characterAndPoint._ArtContainer[1] = "None";
				}
				if (Data.CharacterD[m].ArtContainers[2] != null)
				{
					characterAndPoint._ArtContainer[2] = Data.CharacterD[m].ArtContainers[2].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint._nameU, ", , art2\n"));
					characterAndPoint._ArtContainer[2] = "None";
				}
				if (Data.CharacterD[m].ArtContainers[3] != null)
				{
					characterAndPoint._ArtContainer[3] = Data.CharacterD[m].ArtContainers[3].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint._nameU, ", , art3\n"));
					characterAndPoint._ArtContainer[3] = "None";
				}
				// The weapon record includes sight installation and cartridge count along with the
				// upgrade values; with no weapon all of them are reset to zero or false next to
				// the "None" name.
				if (Data.CharacterD[m].WeaponChar != null)
				{
					characterAndPoint._weaponCharName = Data.CharacterD[m].WeaponChar.NameSubject;
					characterAndPoint._weaponCharState = Data.CharacterD[m].WeaponChar.State;
					characterAndPoint.WeightUpGradeWeapon = Data.CharacterD[m].WeaponChar.WeightUpGrade;
					characterAndPoint.WeaponUpGrade = Data.CharacterD[m].WeaponChar.UpGrade;
					characterAndPoint.SingUG_weapon = Data.CharacterD[m].WeaponChar.SingModification;
					characterAndPoint._weaponCharSightInstallation = Data.CharacterD[m].WeaponChar.SightInstallation;
					characterAndPoint.CartridgeInt = Data.CharacterD[m].WeaponChar.Cartridge;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint._nameU, ", , weapon\n"));
					characterAndPoint._weaponCharName = "None";
					characterAndPoint._weaponCharState = 0f;
					characterAndPoint.WeightUpGradeWeapon = 0f;
					characterAndPoint.WeaponUpGrade = 0f;
					characterAndPoint.SingUG_weapon = false;
					characterAndPoint._weaponCharSightInstallation = false;
					characterAndPoint.CartridgeInt = 0;
				}
				// A missing detector gets "None" silently, without the message panel used for the
				// other items.
				if (Data.CharacterD[m].DetectorChar != null)
				{
					characterAndPoint._detectorCharName = Data.CharacterD[m].DetectorChar.NameSubject;
				}
				else
				{
					characterAndPoint._detectorCharName = "None";
				}
				// Cash, health, status effects, bonus, age of death, satiety and thirst are copied
				// plainly. Chemical burn and burn are stored here but are not among the values
				// LoadGame reapplies.
				characterAndPoint._cash = Data.CharacterD[m].Cash;
				characterAndPoint._curHealth = Data.CharacterD[m].CurHealth;
				characterAndPoint._bleeding = Data.CharacterD[m].Bleeding;
				characterAndPoint._diseaseXRay = Data.CharacterD[m].DiseaseXRay;
				characterAndPoint._chemicalBurn = Data.CharacterD[m].ChemicalBurnCh;
				characterAndPoint._burn = Data.CharacterD[m].BurnCh;
				characterAndPoint._bonus = Data.CharacterD[m].Bonus;
				characterAndPoint._ageOfDeath = Data.CharacterD[m].AgeOfDeath;
				characterAndPoint._satietyCh = Data.CharacterD[m].Satiety;
				characterAndPoint._thirst = Data.CharacterD[m].Thirst;
				// Backpacks are always written as 20 slots, so CharBackpack must have at least 20
				// entries. Each null slot shows its own message panel and stores "None" with zero
				// stack and state.
				for (int n = 0; n < 20; n++)
				{
					if (Data.CharacterD[m].CharBackpack[n] != null)
					{
						characterAndPoint._CharBackpack[n] = Data.CharacterD[m].CharBackpack[n].NameSubject;
						// The item state is cast to int, which truncates toward zero, so a state
						// of 87.6 is stored as 87.
						characterAndPoint._StateCharBackpack[n] = (int)Data.CharacterD[m].CharBackpack[n].State;
						characterAndPoint._StackCharBackpack[n] = Data.CharacterD[m].CharBackpack[n].Stack;
						characterAndPoint._StackCharBackpackWSI[n] = Data.CharacterD[m].CharBackpack[n].SightInstallation;
						characterAndPoint._StackCharBackpackContainer[n] = Data.CharacterD[m].CharBackpack[n].ArtContainer;
						characterAndPoint._StackCharWeightUpGrade[n] = Data.CharacterD[m].CharBackpack[n].WeightUpGrade;
						characterAndPoint._StackCharUpGrade[n] = Data.CharacterD[m].CharBackpack[n].UpGrade;
						characterAndPoint._SingUG[n] = Data.CharacterD[m].CharBackpack[n].SingModification;
						characterAndPoint._StackCartridge[n] = Data.CharacterD[m].CharBackpack[n].Cartridge;
					}
					else
					{
						Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint._nameU, ", , backpack[", n, "]\n"));
						characterAndPoint._CharBackpack[n] = "None";
						characterAndPoint._StateCharBackpack[n] = 0;
						characterAndPoint._StackCharBackpack[n] = 0;
						characterAndPoint._StackCharBackpackWSI[n] = false;
						characterAndPoint._StackCharBackpackContainer[n] = 0;
						characterAndPoint._StackCharWeightUpGrade[n] = 0f;
						characterAndPoint._StackCharUpGrade[n] = 0f;
						characterAndPoint._SingUG[n] = false;
						characterAndPoint._StackCartridge[n] = 0;
					}
				}
				// Accuracy, endurance, extra health and PSI protection are stored; of these, only
				// PSI protection is restored by LoadGame.
				characterAndPoint.Accuracy = Data.CharacterD[m].Accuracy;
				characterAndPoint.Andurance = Data.CharacterD[m].Andurance;
				characterAndPoint.HealthAdditional = Data.CharacterD[m].HealthAdditional;
				characterAndPoint.PSIprotection = Data.CharacterD[m].PSIprotection;
				saveOneMap.charactersAndPionts.Add(characterAndPoint);
			}
		}
		// Points are stored in the same CharacterAndPoint record type. No _nameCharac is assigned,
		// and LoadGame treats a record whose _nameCharac equals string.Empty as a point and
		// matches it by _nameU. ControlInt is kept in _typeCharInt, and the service flags and task
		// choice are kept alongside it.
		for (int o = 0; o < Data.Points.Count; o++)
		{
			if (Data.Points[o] != null)
			{
				CharacterAndPoint characterAndPoint1 = new CharacterAndPoint()
				{
					_curMap = SceneManager.GetActiveScene().name
				};
				if (Data.Points[o].namePoint != null)
				{
					characterAndPoint1._nameU = Data.Points[o].namePoint;
				}
				characterAndPoint1._typeCharInt = Data.Points[o].ControlInt;
				characterAndPoint1._exchange = Data.Points[o].exchange;
				characterAndPoint1._repair = Data.Points[o].Repair;
				characterAndPoint1._medic = Data.Points[o].Medic;
				characterAndPoint1._taskChoise = Data.Points[o].TaskChoise;
				// A point's 20 cache slots reuse the backpack arrays, so caches and backpacks are
				// read back by the same kind of loop.
				for (int p = 0; p < 20; p++)
				{
					if (Data.Points[o].Cache[p] != null)
					{
						characterAndPoint1._CharBackpack[p] = Data.Points[o].Cache[p].NameSubject;
						characterAndPoint1._StateCharBackpack[p] = (int)Data.Points[o].Cache[p].State;
						characterAndPoint1._StackCharBackpack[p] = Data.Points[o].Cache[p].Stack;
						characterAndPoint1._StackCharBackpackWSI[p] = Data.Points[o].Cache[p].SightInstallation;
						characterAndPoint1._StackCharBackpackContainer[p] = Data.Points[o].Cache[p].ArtContainer;
						characterAndPoint1._StackCharWeightUpGrade[p] = Data.Points[o].Cache[p].WeightUpGrade;
						characterAndPoint1._StackCharUpGrade[p] = Data.Points[o].Cache[p].UpGrade;
						characterAndPoint1._SingUG[p] = Data.Points[o].Cache[p].SingModification;
						characterAndPoint1._StackCartridge[p] = Data.Points[o].Cache[p].Cartridge;
					}
					else
					{
						// A null cache slot gets the same "None" placeholder and zeroed values as
						// an empty backpack slot, after a message naming the point and slot index.
						Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", cache[", p, "], "));
						characterAndPoint1._CharBackpack[p] = "None";
						characterAndPoint1._StateCharBackpack[p] = 0;
						characterAndPoint1._StackCharBackpack[p] = 0;
						characterAndPoint1._StackCharBackpackWSI[p] = false;
						characterAndPoint1._StackCharBackpackContainer[p] = 0;
						characterAndPoint1._StackCharWeightUpGrade[p] = 0f;
						characterAndPoint1._StackCharUpGrade[p] = 0f;
						characterAndPoint1._SingUG[p] = false;
						characterAndPoint1._StackCartridge[p] = 0;
					}
				}
				saveOneMap.charactersAndPionts.Add(characterAndPoint1);
			}
		}
		// The slot file name is "Cipher" + slot + ".json". Slot "AutoSave" gives
		// CipherAutoSave.json, the file read at the start of this method.
		str = Path.Combine(Application.persistentDataPath, string.Concat("Cipher", slotName, ".json"));
		string json = JsonUtility.ToJson(saveOneMap);
		byte[] numArray = Encoding.UTF8.GetBytes(json);
		// BitConverter.ToString yields pairs such as "7B-22"; removing the dashes gives the
		// compact uppercase hex that DecodeSave expects. JSON of n UTF-8 bytes becomes a file of
		// 2n characters.
		File.WriteAllText(str, BitConverter.ToString(numArray).Replace("-", string.Empty));
	}

	/// <summary>
	/// Hands the scene switch to the LoadingCircleScript on the object named "Main Camera", passing
	/// the slot name along. GameObject.Find returns null when no such object exists, and the
	/// chained GetComponent call then throws.
	/// </summary>
	public static void StartSceneLoad(string slotName, string sceneName)
	{
		if (slotName != "NewGame")
		{
			GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene(sceneName, slotName);
		}
		else
		{
			// A new game always opens the Kordon scene whatever sceneName holds, and the selected
			// character index goes back to the first entry.
			GameObject.Find("Main Camera").GetComponent<LoadingCircleScript>().StartLoadingScene("Kordon", slotName);
			CharacterMotion._curCharacter = 0;
		}
	}

	/// <summary>
	/// Restores game state from Cipher&lt;slotName&gt;.json into the static game lists, building
	/// live objects only for records tagged with the active scene. For the "NewGame" slot it does
	/// nothing at all. Data.TaskAll is cleared before it is refilled, while Data.OldTask,
	/// Data.CharacterD and Data.Points are only appended to here. At the end it shows or disables
	/// the ejection and writes the loaded snapshot back as the auto-save.
	/// </summary>
	public static void LoadGame(string slotName)
	{
		SaveOneMap saveOneMap;
		if (slotName != "NewGame")
		{
			Debug.Log("!newGame");
			Inventory._TaskNum = 0;
			string str = Path.Combine(Application.persistentDataPath, string.Concat("Cipher", slotName, ".json"));
			// A missing slot file only logs a message and falls back to the SaveMapProvider
			// template, so loading continues with template data.
			if (!File.Exists(str))
			{
				saveOneMap = SaveMapProvider.SharedSaveMap;
				Debug.Log("Сохранения не существует");
			}
			else
			{
				saveOneMap = SaveLoad.DecodeSave(File.ReadAllText(str));
			}
			Inventory._HelpBool = saveOneMap.Status.helpBool;
			GameSettings.GameSpeed = saveOneMap.Status.gameSpeed;
			GameSettings.MapSize = saveOneMap.Status.sizeMap;
			CharacterMotion._curCharacter = saveOneMap.Status._curCharacter;
			CharacterMotion._PointsMove = saveOneMap.Status._PointsMove;
			// A stored difficulty of exactly 0 is read as 1, so StartNewGame's thresholds and any
			// other users of Difficulty never see 0 after a load.
			SaveLoad.Difficulty = saveOneMap.Status._difficultyLevel;
			if (SaveLoad.Difficulty == 0f)
			{
				SaveLoad.Difficulty = 1f;
			}
			EjectTimeSc.Ejection = saveOneMap.Status._ejectTime;
			// The matrix restore is skipped unless statusG has 13 entries, and GameSettings.Matrix
			// then keeps its current contents.
			if (saveOneMap.Status.statusG.Length == 13)
			{
				// anyGroupStatus becomes true when any value in statusGroups is positive. If none is,
				// including when the list is empty, the matrix is rebuilt from statusG alone.
				bool anyGroupStatus = false;
				foreach (int statusGroup in saveOneMap.Status.statusGroups)
				{
					if (statusGroup <= 0)
					{
						continue;
					}
					anyGroupStatus = true;
					break;
				}
				if (!anyGroupStatus)
				{
					// Fallback path: each statusG value is mirrored into column 0 and row 0 and
					// capped at 9. For example statusG[3] = 12 sets both Matrix[3,0] and
					// Matrix[0,3] to 9. All other cells keep their current values, and Matrix[0,0]
					// is written twice from statusG[0].
					for (int i = 0; i < 13; i++)
					{
						GameSettings.Matrix[i, 0] = saveOneMap.Status.statusG[i];
						if (GameSettings.Matrix[i, 0] > 9)
						{
							GameSettings.Matrix[i, 0] = 9;
						}
						GameSettings.Matrix[0, i] = saveOneMap.Status.statusG[i];
						if (GameSettings.Matrix[0, i] > 9)
						{
							GameSettings.Matrix[0, i] = 9;
						}
					}
				}
				else
				{
					// The full restore reads the row-major layout the save methods write,
					// statusGroups[j*13+k], so index 31 goes to Matrix[2,5]. The list must hold at
					// least 169 entries or the indexer throws.
					for (int j = 0; j < 13; j++)
					{
						for (int k = 0; k < 13; k++)
						{
							GameSettings.Matrix[j, k] = saveOneMap.Status.statusGroups[j * 13 + k];
						}
					}
				}
			}
			// Each saved task becomes a concrete task object by matching its stored name string
			// exactly. The checks are independent ifs, not else-ifs, so every name is tested for
			// every task. Because == is used, changing a task's NameTask text means saves holding
			// the old text no longer match that class.
			Data.TaskAll.Clear();
			foreach (TaskForSave _task in saveOneMap.Status._task)
			{
				if (_task._nameTask == "Найти Механика")
				{
					Data._tasks = new TaskGlobal0();
				}
				if (_task._nameTask == "Старый скряга")
				{
					Data._tasks = new TaskBasic0();
				}
				if (_task._nameTask == "Флешка убитого сталкера")
				{
					Data._tasks = new TaskBasic1();
				}
				if (_task._nameTask == "Курьер")
				{
					Data._tasks = new TaskBasic1_5();
				}
				if (_task._nameTask == "Информация X18")
				{
					Data._tasks = new TaskBasic2();
				}
				if (_task._nameTask == "Бар")
				{
					Data._tasks = new TaskBasic2_5();
				}
				if (_task._nameTask == "Завод Янтарь")
				{
					Data._tasks = new TaskBasic3();
				}
				if (_task._nameTask == "Мертвый город")
				{
					Data._tasks = new TaskBasic4();
				}
				if (_task._nameTask == "База Свободы")
				{
					Data._tasks = new TaskBasic5();
				}
				if (_task._nameTask == "Радар")
				{
					Data._tasks = new TaskBasic6();
				}
				if (_task._nameTask == "Поиск на Радаре")
				{
					Data._tasks = new TaskBasic6_5();
				}
				if (_task._nameTask == "Брат")
				{
					Data._tasks = new TaskBasic7();
				}
				// Two stored names map to the same class, so saves holding either one load as
				// TaskBasic8.
				if (_task._nameTask == "Странник" || _task._nameTask == "Вечный Странник")
				{
					Data._tasks = new TaskBasic8();
				}
				if (_task._nameTask == "Лагерь ЧН")
				{
					Data._tasks = new TaskAdditional1();
				}
				if (_task._nameTask == "Лагерь ЧН на складах")
				{
					Data._tasks = new TaskAdditional1_5();
				}
				if (_task._nameTask == "Отряд ЧН")
				{
					Data._tasks = new TaskAdditional2();
				}
				if (_task._nameTask == "Огневая поддержка")
				{
					Data._tasks = new TaskAdditional3();
				}
				if (_task._nameTask == "Награда ЧН")
				{
					Data._tasks = new TaskAdditional4();
				}
				if (_task._nameTask == "Бывай, ЧН")
				{
					Data._tasks = new TaskAdditional5();
				}
				if (_task._nameTask == "Достать артефакт")
				{
					Data._tasks = new TaskAdditionalEmptySubj1();
				}
				if (_task._nameTask == "Принести Схемы Выжигателя")
				{
					Data._tasks = new TaskAdditionalEmptyMonolith();
				}
				if (_task._nameTask == "Братство Монолита")
				{
					Data._tasks = new TaskAdditionalEmptyMonolith1();
				}
				if (_task._nameTask == "Найти отряд разведчиков")
				{
					Data._tasks = new TaskAdditionalScoutReport();
				}
				if (_task._nameTask == "Доставить отчет разведчиков")
				{
					Data._tasks = new TaskAdditionalScoutReport0_1();
				}
				if (_task._nameTask == "Отчет разведчиков")
				{
					Data._tasks = new TaskAdditionalScoutReport0();
				}
				if (_task._nameTask == "Найти динамит")
				{
					Data._tasks = new TaskAdditionalFindDinamit();
				}
				if (_task._nameTask == "Динамит доставлен")
				{
					Data._tasks = new TaskAdditionalFindDinamit0();
				}
				if (_task._nameTask == "Доставить партию оружия")
				{
					Data._tasks = new TaskAdditionalFindWeaponBox();
				}
				if (_task._nameTask == "Братва вооружена")
				{
					Data._tasks = new TaskAdditionalFindWeaponBox0();
				}
				if (_task._nameTask == "Доставить партию комбинезонов")
				{
					Data._tasks = new TaskAdditionalFindSuitBox();
				}
				if (_task._nameTask == "Братва экипирована")
				{
					Data._tasks = new TaskAdditionalFindSuitBox0();
				}
				if (_task._nameTask == "Принести Декодер")
				{
					Data._tasks = new TaskAdditionalDecoderMonolith();
				}
				if (_task._nameTask == "Принести съедобные припасы")
				{
					Data._tasks = new TaskAdditionalArmFood();
				}
				if (_task._nameTask == "Солдатский паек")
				{
					Data._tasks = new TaskAdditionalArmFood0();
				}
				if (_task._nameTask == "Спасти новичка")
				{
					Data._tasks = new TaskAdditionalSaveNovice();
				}
				if (_task._nameTask == "Баламут")
				{
					Data._tasks = new TaskAdditionalSaveNovice1();
				}
				if (_task._nameTask == "Найти кольт")
				{
					Data._tasks = new TaskAdditionalColt();
				}
				if (_task._nameTask == "Антирад на барьер")
				{
					Data._tasks = new TaskAdditionalColt1();
				}
				if (_task._nameTask == "Кольт")
				{
					Data._tasks = new TaskAdditionalColt2();
				}
				if (_task._nameTask == "Найти Следопыта")
				{
					Data._tasks = new TaskAdditionalquestPathfinder0();
				}
				if (_task._nameTask == "Убить Следопыта")
				{
					Data._tasks = new TaskAdditionalquestPathfinder1();
				}
				if (_task._nameTask == "Найти препарат: ПСИ-блокада")
				{
					Data._tasks = new TaskAdditionalquestPathfinder2();
				}
				if (_task._nameTask == "Доставить Следопыту ПСИ-блокаду")
				{
					Data._tasks = new TaskAdditionalquestPathfinder3();
				}
				if (_task._nameTask == "Добраться до аномальной трясины")
				{
					Data._tasks = new TaskAdditionalquestPathfinder4();
				}
				if (_task._nameTask == "Разведать планы военных")
				{
					Data._tasks = new TaskAdditionalOperationPlan();
				}
				if (_task._nameTask == "Найти капитана Ширко")
				{
					Data._tasks = new TaskAdditionalOperationPlan1();
				}
				if (_task._nameTask == "Доставить план военных Одиночкам")
				{
					Data._tasks = new TaskAdditionalOperationPlan2();
				}
				if (_task._nameTask == "Найти награбленный хабар")
				{
					Data._tasks = new TaskAdditionalReturnBearMod();
				}
				if (_task._nameTask == "Найти Копченого")
				{
					Data._tasks = new TaskAdditionalReturnBearMod0();
				}
				if (_task._nameTask == "Тайник Хмурого и Копченого")
				{
					Data._tasks = new TaskAdditionalReturnBearMod1();
				}
				if (_task._nameTask == "Возвращение хабара сталкеров")
				{
					Data._tasks = new TaskAdditionalReturnBearMod2();
				}
				if (_task._nameTask == "Разведка на насосной станции")
				{
					Data._tasks = new TaskAdditionalDutyKillBloodsucker();
				}
				if (_task._nameTask == "Исследовать насосную станцию")
				{
					Data._tasks = new TaskAdditionalDutyKillBloodsucker1();
				}
				if (_task._nameTask == "Убить кровососа")
				{
					Data._tasks = new TaskAdditionalDutyKillBloodsucker2();
				}
				if (_task._nameTask == "Кровосос убит")
				{
					Data._tasks = new TaskAdditionalDutyKillBloodsucker3();
				}
				if (_task._nameTask == "Найти детали")
				{
					Data._tasks = new TaskAdditionalSpareParts();
				}
				if (_task._nameTask == "''Разговор'' о деталях")
				{
					Data._tasks = new TaskAdditionalSpareParts01();
				}
				if (_task._nameTask == "Детали у заказчика")
				{
					Data._tasks = new TaskAdditionalSpareParts0();
				}
				if (_task._nameTask == "Схемы для наемников")
				{
					Data._tasks = new TaskAdditionalMercenarySchemeOfBurner0();
				}
				if (_task._nameTask == "Вернуть детектор")
				{
					Data._tasks = new TaskAdditionalMercenaryLifeDetector();
				}
				if (_task._nameTask == "Пропавший отряд")
				{
					Data._tasks = new TaskAdditionalMercenaryGroup();
				}
				if (_task._nameTask == "Пространственная аномалия")
				{
					Data._tasks = new TaskAdditionalMercenaryGroup0();
				}
				if (_task._nameTask == "Сканер-расщепитель")
				{
					Data._tasks = new TaskAdditionalMercenaryGroup1();
				}
				if (_task._nameTask == "Начало эксперимента")
				{
					Data._tasks = new TaskAdditionalMercenaryGroup2();
				}
				if (_task._nameTask == "Помощь наемникам")
				{
					Data._tasks = new TaskAdditionalMercenaryGroup3();
				}
				if (_task._nameTask == "Отряд наемников найден")
				{
					Data._tasks = new TaskAdditionalMercenaryGroup4();
				}
				if (_task._nameTask == "Достать оружие")
				{
					Data._tasks = new TaskAdditionalEmptyWeapon1();
				}
				if (_task._nameTask == "Достать комбинезон")
				{
					Data._tasks = new TaskAdditionalEmptySuit1();
				}
				if (_task._nameTask == "Принести часть тела мутанта")
				{
					Data._tasks = new TaskAdditionalEmptyMutantPart();
				}
				if (_task._nameTask == "Добыть схемы оружия")
				{
					Data._tasks = new TaskAdditionalSchemesOfExperimentalWeapons();
				}
				if (_task._nameTask == "Схемы переданы")
				{
					Data._tasks = new TaskAdditionalSchemesOfExperimentalWeapons1();
				}
				if (_task._nameTask == "Захватить точку")
				{
					Data._tasks = new TaskAdditionalCapturePoint0();
				}
				if (_task._nameTask == "Захватить враждебную точку")
				{
					Data._tasks = new TaskAdditionalCaptureEnemyPoint0();
				}
				if (_task._nameTask == "Ликвидатор")
				{
					Data._tasks = new TaskAdditionalKiller1();
				}
				if (_task._nameTask == "Провал ликвидации")
				{
					Data._tasks = new TaskAdditionalKillerFail();
				}
				// Both spellings are accepted and load as the same class, so saves written with
				// either form still match.
				if (_task._nameTask == "Потерянная цель" || _task._nameTask == "Потеряная цель")
				{
					Data._tasks = new TaskAdditionalKillerFail0();
				}
				if (_task._nameTask == "Объект уничтожен")
				{
					Data._tasks = new TaskAdditionalKiller2();
				}
				if (_task._nameTask == "Ликвидатор. Награда")
				{
					Data._tasks = new TaskAdditionalKiller3();
				}
				if (_task._nameTask == "Проводник")
				{
					Data._tasks = new TaskAdditionalGuide1();
				}
				if (_task._nameTask == "Заказчик на месте")
				{
					Data._tasks = new TaskAdditionalGuide2();
				}
				if (_task._nameTask == "Награда проводника")
				{
					Data._tasks = new TaskAdditionalGuide2_5();
				}
				if (_task._nameTask == "Заказчик погиб")
				{
					Data._tasks = new TaskAdditionalGuideFail();
				}
				if (_task._nameTask == "Помощь группировке")
				{
					Data._tasks = new TaskAdditionalBalans0();
				}
				if (_task._nameTask == "Награда за поддержку")
				{
					Data._tasks = new TaskAdditionalBalans1();
				}
				if (_task._nameTask == "Провал задания группировки")
				{
					Data._tasks = new TaskAdditionalBalansFail();
				}
				if (_task._nameTask == "Не оказанная помощь...")
				{
					Data._tasks = new TaskAdditionalBalansFail0();
				}
				if (_task._nameTask == "Найти утерянный прибор")
				{
					Data._tasks = new TaskGlobalchemist0();
				}
				if (_task._nameTask == "Информация в Баре")
				{
					Data._tasks = new TaskGlobalchemist2();
				}
				if (_task._nameTask == "Наемники")
				{
					Data._tasks = new TaskGlobalchemist3();
				}
				if (_task._nameTask == "К Радару")
				{
					Data._tasks = new TaskGlobalchemist4();
				}
				if (_task._nameTask == "Снова наемники")
				{
					Data._tasks = new TaskGlobalchemist6();
				}
				if (_task._nameTask == "ПДА отряда наемников")
				{
					Data._tasks = new TaskGlobalchemist7();
				}
				if (_task._nameTask == "Обмен и возвращение прототипа")
				{
					Data._tasks = new TaskGlobalchemist8();
				}
				if (_task._nameTask == "Вернуть ПДА")
				{
					Data._tasks = new TaskGlobalchemist8_5();
				}
				if (_task._nameTask == "Обмен")
				{
					Data._tasks = new TaskGlobalchemist8_7();
				}
				if (_task._nameTask == "Возвращение прототипа")
				{
					Data._tasks = new TaskGlobalchemist9();
				}
				if (_task._nameTask == "ПСИ-шлем на базе")
				{
					Data._tasks = new TaskGlobalchemist10();
				}
				// Two different stored names both produce TaskGlobalchemist11.
				if (_task._nameTask == "Личное время" || _task._nameTask == "Путь на Болота")
				{
					Data._tasks = new TaskGlobalchemist11();
				}
				if (_task._nameTask == "Выбить Ренегатов с болот")
				{
					Data._tasks = new TaskGlobalchemist12();
				}
				if (_task._nameTask == "В поисках Хищника")
				{
					Data._tasks = new TaskGlobalchemist13();
				}
				if (_task._nameTask == "Артефакт для Хищника")
				{
					Data._tasks = new TaskGlobalchemist14();
				}
				if (_task._nameTask == "Путь на Скадовск")
				{
					Data._tasks = new TaskGlobalchemist15();
				}
				if (_task._nameTask == "Найти Фокса")
				{
					Data._tasks = new TaskGlobalchemist15_5();
				}
				if (_task._nameTask == "Барыга Фокс")
				{
					Data._tasks = new TaskGlobalchemist16();
				}
				if (_task._nameTask == "Испытательный цех")
				{
					Data._tasks = new TaskGlobalchemist17();
				}
				if (_task._nameTask == "Схемы оружия")
				{
					Data._tasks = new TaskGlobalchemist18();
				}
				if (_task._nameTask == "Засада")
				{
					Data._tasks = new TaskGlobalchemist18_5();
				}
				if (_task._nameTask == "Принять бой")
				{
					Data._tasks = new TaskGlobalchemist18_6();
				}
				if (_task._nameTask == "Противник уничтожен")
				{
					Data._tasks = new TaskGlobalchemist18_7();
				}
				if (_task._nameTask == "Бывай, Хищник")
				{
					Data._tasks = new TaskGlobalchemist18_8();
				}
				if (_task._nameTask == "Временная передышка")
				{
					Data._tasks = new TaskGlobalchemist19();
				}
				if (_task._nameTask == "Найти информацию об экспериментах")
				{
					Data._tasks = new TaskAdditionalDocumentation();
				}
				// The saved parameters overwrite whatever the new task's constructor set. Only the
				// quest subject's name is assigned, so the created task must already hold a
				// QuestSubject object.
				Data._tasks.MapName = _task._mapName;
				Data._tasks.NamePointTask = _task._namePointTask;
				Data._tasks.QuestSubject.NameSubject = _task._questSubjectName;
				Data._tasks.KillCharacterName = _task._killCharacterName;
				Data._tasks.NumberTurgetInData = _task._numberTurgetInData;
				Data._tasks.NumberPointOfGuide = _task._numberPointOfGuide;
				Data._tasks.NumberEnemy = _task._numberEnemy;
				Data._tasks.GroupName = _task._groupName;
				Data._tasks.NumberDealer = _task._numberDealer;
				// NumberDealer picks the portrait loaded from Resources under Sprites/IconChar.
				// Values 1 to 12 have an icon, with 9 and 10 sharing the same one; any other value
				// leaves the ImageTask the task's constructor set.
				if (Data._tasks.NumberDealer == 1)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconStalkerSuit128");
				}
				if (Data._tasks.NumberDealer == 2)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharCloak128");
				}
				if (Data._tasks.NumberDealer == 3)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharBerill128");
				}
				if (Data._tasks.NumberDealer == 4)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharPC596_128");
				}
				if (Data._tasks.NumberDealer == 5)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMersenary128");
				}
				if (Data._tasks.NumberDealer == 6)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharWindFreedom128");
				}
				if (Data._tasks.NumberDealer == 7)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharChN_1_128");
				}
				if (Data._tasks.NumberDealer == 8)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharMonolit128");
				}
				if (Data._tasks.NumberDealer == 9)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharSweater128");
				}
				if (Data._tasks.NumberDealer == 10)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharSweater128");
				}
				if (Data._tasks.NumberDealer == 11)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/saharov128");
				}
				if (Data._tasks.NumberDealer == 12)
				{
					Data._tasks.ImageTask = (Texture2D)Resources.Load("Sprites/IconChar/iconCharJacket128");
				}
				// Appending one object per saved entry rebuilds TaskAll in the saved order.
				Data.TaskAll.Add(Data._tasks);
			}
			// Finished-task names are appended to Data.OldTask; the list is not cleared in this
			// method.
			foreach (string oldTask in saveOneMap.Status.ListOldTask)
			{
				Data.OldTask.Add(oldTask);
			}
			// Only records tagged with the active scene become live objects. Records of other maps
			// stay in saveOneMap and are written back to the auto-save at the end.
			foreach (CharacterAndPoint charactersAndPiont in saveOneMap.charactersAndPionts)
			{
				if (charactersAndPiont._curMap != SceneManager.GetActiveScene().name)
				{
					continue;
				}
				// A non-empty _nameCharac marks a character record. The class is chosen by an
				// exact match on that string, and two names each lead to LonerCharacter and to
				// ClearSkyCharacter.
				if (charactersAndPiont._nameCharac != string.Empty)
				{
					if (charactersAndPiont._nameCharac == "Странник")
					{
						Data._character = new WandererCharacter();
					}
					if (charactersAndPiont._nameCharac == "Плоть")
					{
						Data._character = new FleshMutant();
					}
					if (charactersAndPiont._nameCharac == "Кабан")
					{
						Data._character = new BoarMutant();
					}
					if (charactersAndPiont._nameCharac == "Слепой пес")
					{
						Data._character = new BlindDogMutant();
					}
					if (charactersAndPiont._nameCharac == "Псевдособака")
					{
						Data._character = new PseudoDogMutant();
					}
					if (charactersAndPiont._nameCharac == "Кровосос")
					{
						Data._character = new BloodsuckerMutant();
					}
					if (charactersAndPiont._nameCharac == "Контролер")
					{
						Data._character = new ControllerMutant();
					}
					if (charactersAndPiont._nameCharac == "Нетралы" || charactersAndPiont._nameCharac == "Одиночки")
					{
						Data._character = new LonerCharacter();
					}
					if (charactersAndPiont._nameCharac == "Бандиты")
					{
						Data._character = new BanditCharacter();
					}
					if (charactersAndPiont._nameCharac == "Военные")
					{
						Data._character = new ArmyCharacter();
					}
					if (charactersAndPiont._nameCharac == "Долг")
					{
						Data._character = new DutyCharacter();
					}
					if (charactersAndPiont._nameCharac == "Чистое небо" || charactersAndPiont._nameCharac == "Чистое_небо")
					{
						Data._character = new ClearSkyCharacter();
					}
					if (charactersAndPiont._nameCharac == "Наемники")
					{
						Data._character = new MercenaryCharacter();
					}
					if (charactersAndPiont._nameCharac == "Свобода")
					{
						Data._character = new FreedomCharacter();
					}
					if (charactersAndPiont._nameCharac == "Зомби")
					{
						Data._character = new ZombieMutant();
					}
					if (charactersAndPiont._nameCharac == "Снорк")
					{
						Data._character = new SnorkMutant();
					}
					if (charactersAndPiont._nameCharac == "Монолит")
					{
						Data._character = new MonolithCharacter();
					}
					if (charactersAndPiont._nameCharac == "Ученые")
					{
						Data._character = new ScientistCharacter();
					}
					if (charactersAndPiont._nameCharac == "Ренегаты")
					{
						Data._character = new RenegadeNpc();
					}
					// Saved equipment is applied onto the items the new character's constructor
					// created. Suit and weapon values are overwritten only when the saved name is
					// non-empty, so an empty name keeps the constructor's default item.
					Data._character.ControlGamer = charactersAndPiont._controlGamer;
					if (charactersAndPiont._suitCharName != string.Empty)
					{
						Data._character.SuitChar.NameSubject = charactersAndPiont._suitCharName;
						Data._character.SuitChar.State = charactersAndPiont._suitCharState;
						Data._character.SuitChar.ArtContainer = charactersAndPiont._suitCharContainer;
						Data._character.SuitChar.WeightUpGrade = charactersAndPiont.WeightUpGrade;
						Data._character.SuitChar.UpGrade = charactersAndPiont.UpGrade;
						Data._character.SuitChar.SingModification = charactersAndPiont.SingUG_suit;
					}
					if (charactersAndPiont._weaponCharName != string.Empty)
					{
						Data._character.WeaponChar.NameSubject = charactersAndPiont._weaponCharName;
						Data._character.WeaponChar.State = charactersAndPiont._weaponCharState;
						Data._character.WeaponChar.SightInstallation = charactersAndPiont._weaponCharSightInstallation;
						Data._character.WeaponChar.WeightUpGrade = charactersAndPiont.WeightUpGradeWeapon;
						Data._character.WeaponChar.UpGrade = charactersAndPiont.WeaponUpGrade;
						Data._character.WeaponChar.SingModification = charactersAndPiont.SingUG_weapon;
						Data._character.WeaponChar.Cartridge = charactersAndPiont.CartridgeInt;
					}
					// All four artifact container names are copied without a check, including the
					// "None" placeholder the save methods write.
					for (int q = 0; q < 4; q++)
					{
						Data._character.ArtContainers[q].NameSubject = charactersAndPiont._ArtContainer[q];
					}
					// The detector name is applied only when the class created a detector and the
					// saved name is non-empty.
					if (Data._character.DetectorChar != null && charactersAndPiont._detectorCharName != string.Empty)
					{
						Data._character.DetectorChar.NameSubject = charactersAndPiont._detectorCharName;
					}
					// Two backpack sizes are handled: 10-slot records and the 20-slot records the
					// save methods write. Null entries become empty strings, and empty slots stay
					// as the constructor made them. A stored stack of 0 is raised to 1, so a
					// restored item always counts at least one.
					if (charactersAndPiont._CharBackpack.Length == 10)
					{
						for (int r = 0; r < 10; r++)
						{
							if (charactersAndPiont._CharBackpack[r] == null)
							{
								charactersAndPiont._CharBackpack[r] = string.Empty;
							}
							if (charactersAndPiont._CharBackpack[r] != string.Empty)
							{
								Data._character.CharBackpack[r].NameSubject = charactersAndPiont._CharBackpack[r];
								Data._character.CharBackpack[r].State = charactersAndPiont._StateCharBackpack[r];
								Data._character.CharBackpack[r].Stack = charactersAndPiont._StackCharBackpack[r];
								if (Data._character.CharBackpack[r].Stack == 0)
								{
									Data._character.CharBackpack[r].Stack = 1;
								}
								Data._character.CharBackpack[r].SightInstallation = charactersAndPiont._StackCharBackpackWSI[r];
								Data._character.CharBackpack[r].ArtContainer = charactersAndPiont._StackCharBackpackContainer[r];
								Data._character.CharBackpack[r].WeightUpGrade = charactersAndPiont._StackCharWeightUpGrade[r];
								Data._character.CharBackpack[r].UpGrade = charactersAndPiont._StackCharUpGrade[r];
								Data._character.CharBackpack[r].SingModification = charactersAndPiont._SingUG[r];
								Data._character.CharBackpack[r].Cartridge = charactersAndPiont._StackCartridge[r];
							}
						}
					}
					// The same restore for 20-slot records. The "None" placeholder is not empty,
					// so it is written into the slot as an item name like any other.
					if (charactersAndPiont._CharBackpack.Length == 20)
					{
						for (int s = 0; s < 20; s++)
						{
							if (charactersAndPiont._CharBackpack[s] == null)
							{
								charactersAndPiont._CharBackpack[s] = string.Empty;
							}
							if (charactersAndPiont._CharBackpack[s] != string.Empty)
							{
								Data._character.CharBackpack[s].NameSubject = charactersAndPiont._CharBackpack[s];
								Data._character.CharBackpack[s].State = charactersAndPiont._StateCharBackpack[s];
								Data._character.CharBackpack[s].Stack = charactersAndPiont._StackCharBackpack[s];
								if (Data._character.CharBackpack[s].Stack == 0)
								{
									Data._character.CharBackpack[s].Stack = 1;
								}
								Data._character.CharBackpack[s].SightInstallation = charactersAndPiont._StackCharBackpackWSI[s];
								Data._character.CharBackpack[s].ArtContainer = charactersAndPiont._StackCharBackpackContainer[s];
								Data._character.CharBackpack[s].WeightUpGrade = charactersAndPiont._StackCharWeightUpGrade[s];
								Data._character.CharBackpack[s].UpGrade = charactersAndPiont._StackCharUpGrade[s];
								Data._character.CharBackpack[s].SingModification = charactersAndPiont._SingUG[s];
								Data._character.CharBackpack[s].Cartridge = charactersAndPiont._StackCartridge[s];
							}
						}
					}
					// The first child of CharUnits acts as a health bar. Its x scale is
					// health/100, and its x offset (health/100 - 0.5)/2 keeps the left edge fixed
					// at -0.25. At 50 health the scale is 0.5 and the offset 0; at 100 they are 1
					// and 0.25.
					Data._character.CurHealth = charactersAndPiont._curHealth;
					if (charactersAndPiont._life)
					{
						Data._character.CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data._character.CurHealth / 100f - 0.5f) / 2f, 0.5f);
						Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data._character.CurHealth / 100f, 0.3f);
					}
					else
					{
						// A dead unit gets zero health and a zero-width bar, whatever health was
						// stored.
						Data._character.CurHealth = 0f;
						Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(0f, 0.3f);
					}
					// Skill only rises on load: the stored value is used when it is higher than
					// the class default, otherwise the default stays.
					if (Data._character.Skill < charactersAndPiont._skill)
					{
						Data._character.Skill = charactersAndPiont._skill;
					}
					// Looks up the hex by its stored name. The loop does not stop at the first
					// hit, so the last matching entry in Gexa.GexLib wins. With no match,
					// CurGexChar keeps its constructor value, and the position step below uses it.
					for (int t = 0; t < Gexa.GexLib.Count; t++)
					{
						if (Gexa.GexLib[t].NameGex == charactersAndPiont._curGexCharName)
						{
							Data._character.CurGexChar = Gexa.GexLib[t];
							Data._character.TaskGexChar = Gexa.GexLib[t];
						}
					}
					// Both the unit name and the GameObject name come from the saved _nameU, so
					// scene lookups by object name find the restored unit.
					Data._character.NameU = charactersAndPiont._nameU;
					Data._character.CharUnits.name = charactersAndPiont._nameU;
					// Units saved with exactly this base name get a randomly chosen entry from
					// NameCharacter.NameMutantLib appended, and their GameObject is renamed to
					// match.
					if (Data._character.NameU == "Слепой пес, бледный")
					{
						Data._character.NameU = string.Concat("Слепой пес, бледный, ", NameCharacter.NameMutantLib[UnityEngine.Random.Range(0, NameCharacter.NameMutantLib.Length - 1)]);
						Data._character.CharUnits.name = Data._character.NameU;
					}
					// The stored type number is applied only to the wanderer class; other classes
					// keep the type their constructor set.
					if (charactersAndPiont._nameCharac == "Странник")
					{
						Data._character.TypeChInt = charactersAndPiont._typeCharInt;
					}
					// The unit's GameObject is moved to its hex. ArrangeLastCharacter, called
					// after the add below, then offsets it when other units share that hex.
					Data._character.CharUnits.transform.position = Data._character.CurGexChar.GexGO.transform.position;
					Data._character.Bonus = charactersAndPiont._bonus;
					Data._character.Bleeding = charactersAndPiont._bleeding;
					Data._character.DiseaseXRay = charactersAndPiont._diseaseXRay;
					Data._character.Cash = charactersAndPiont._cash;
					Data._character.Life = charactersAndPiont._life;
					Data._character.AgeOfDeath = charactersAndPiont._ageOfDeath;
					Data._character.Satiety = charactersAndPiont._satietyCh;
					Data._character.Thirst = charactersAndPiont._thirst;
					// Units that are not player-controlled always come back with satiety and
					// thirst of 50; only player-controlled ones keep their saved values.
					if (!charactersAndPiont._controlGamer)
					{
						Data._character.Satiety = 50;
						Data._character.Thirst = 50;
					}
					Data._character.PSIprotection = charactersAndPiont.PSIprotection;
					// The add must come before ArrangeLastCharacter, because that method treats
					// the last element of Data.CharacterD as the unit to place.
					Data.CharacterD.Add(Data._character);
					SaveLoad.ArrangeLastCharacter();
				}
				// Character records stop here. Records with an empty _nameCharac continue as map
				// points, created from their exact stored _nameU.
				if (charactersAndPiont._nameCharac != string.Empty)
				{
					continue;
				}
				// Each point class is chosen by its exact stored display name. Several classes
				// accept two spellings, which keeps saves written with either spelling loadable.
				if (charactersAndPiont._nameU == "Лесопилка")
				{
					Data.point = new Sawmill();
				}
				if (charactersAndPiont._nameU == "Тлеющий хутор")
				{
					Data.point = new SmolderingFarm();
				}
				if (charactersAndPiont._nameU == "Аномалия ''Котел''")
				{
					Data.point = new AnomalyBoiler();
				}
				if (charactersAndPiont._nameU == "Скадовск")
				{
					Data.point = new Skadovsk();
				}
				if (charactersAndPiont._nameU == "Земснаряд")
				{
					Data.point = new Dredger();
				}
				if (charactersAndPiont._nameU == "Топь")
				{
					Data.point = new Slough();
				}
				if (charactersAndPiont._nameU == "Изумрудное")
				{
					Data.point = new Emerald();
				}
				if (charactersAndPiont._nameU == "Шевченко")
				{
					Data.point = new Shevchenko();
				}
				if (charactersAndPiont._nameU == "Портовые краны")
				{
					Data.point = new PortCranes();
				}
				if (charactersAndPiont._nameU == "Лесничество")
				{
					Data.point = new Forestry();
				}
				if (charactersAndPiont._nameU == "ВНЗ «Круг»")
				{
					Data.point = new VNZcircle();
				}
				if (charactersAndPiont._nameU == "Железный лес")
				{
					Data.point = new Ironwood();
				}
				if (charactersAndPiont._nameU == "Испытательный цех")
				{
					Data.point = new TestShop();
				}
				if (charactersAndPiont._nameU == "Заправка")
				{
					Data.point = new Refueling();
				}
				if (charactersAndPiont._nameU == "Соснодуб")
				{
					Data.point = new Sosnodub();
				}
				if (charactersAndPiont._nameU == "Аномалия ''Цирк''")
				{
					Data.point = new AnomalyCircus();
				}
				if (charactersAndPiont._nameU == "Станция переработки отходов")
				{
					Data.point = new WasteProcessingPlant();
				}
				if (charactersAndPiont._nameU == "Мост им. Преображенского")
				{
					Data.point = new BridgePreobrazhensky();
				}
				if (charactersAndPiont._nameU == "Форпост")
				{
					Data.point = new Outpost();
				}
				if (charactersAndPiont._nameU == "Товарный состав")
				{
					Data.point = new CommodityComposition();
				}
				if (charactersAndPiont._nameU == "Тоннель ''Тузла''")
				{
					Data.point = new TunnelTuzla();
				}
				if (charactersAndPiont._nameU == "Лодочная станция")
				{
					Data.point = new BoatStation();
				}
				if (charactersAndPiont._nameU == "Южный хутор")
				{
					Data.point = new SouthFarm();
				}
				if (charactersAndPiont._nameU == "Северный хутор")
				{
					Data.point = new NorthFarm();
				}
				if (charactersAndPiont._nameU == "Механизаторский двор")
				{
					Data.point = new MechanizationYard();
				}
				if (charactersAndPiont._nameU == "Руины деревни")
				{
					Data.point = new RuinsOfTheVillage();
				}
				if (charactersAndPiont._nameU == "Болотный трамплин")
				{
					Data.point = new MarshTrampoline();
				}
				if (charactersAndPiont._nameU == "Кислотная аномалия")
				{
					Data.point = new AcidAnomaly();
				}
				if (charactersAndPiont._nameU == "Сгоревший хутор")
				{
					Data.point = new BurntFarm();
				}
				if (charactersAndPiont._nameU == "Старая церковь")
				{
					Data.point = new OldChurch();
				}
				if (charactersAndPiont._nameU == "Смотровая вышка")
				{
					Data.point = new Sighthole();
				}
				if (charactersAndPiont._nameU == "Рыбацкий хутор")
				{
					Data.point = new FishermansFarm();
				}
				if (charactersAndPiont._nameU == "База Чистого Неба")
				{
					Data.point = new BaseClearSky();
				}
				if (charactersAndPiont._nameU == "Насосная Станция")
				{
					Data.point = new PumpingStationMarsh();
				}
				if (charactersAndPiont._nameU == "Разлом")
				{
					Data.point = new FaultAnomaly();
				}
				if (charactersAndPiont._nameU == "АТП")
				{
					Data.point = new ATP();
				}
				if (charactersAndPiont._nameU == "Элеватор")
				{
					Data.point = new Elevator();
				}
				if (charactersAndPiont._nameU == "Деревня новичков")
				{
					Data.point = new BaseNovice();
				}
				if (charactersAndPiont._nameU == "Болото радиоактивных отходов")
				{
					Data.point = new XRaySwamp();
				}
				if (charactersAndPiont._nameU == "Перевернутый тепловоз")
				{
					Data.point = new Locomotive();
				}
				if (charactersAndPiont._nameU == "Разбитый грузовик")
				{
					Data.point = new TruckBroken();
				}
				if (charactersAndPiont._nameU == "Военная база")
				{
					Data.point = new ArmBase();
				}
				if (charactersAndPiont._nameU == "Перевернутый УАЗик")
				{
					Data.point = new UAZBroken();
				}
				if (charactersAndPiont._nameU == "Логово мутантов на кордоне")
				{
					Data.point = new MutantBaseKordon();
				}
				if (charactersAndPiont._nameU == "Дорога на свалку")
				{
					Data.point = new DumpRoad();
				}
				if (charactersAndPiont._nameU == "Блок-пост приемник")
				{
					Data.point = new BlockPost();
				}
				if (charactersAndPiont._nameU == "Стоянка брошенной техники")
				{
					Data.point = new AbandonedMachinery();
				}
				if (charactersAndPiont._nameU == "Аномальная трясина")
				{
					Data.point = new AnomalySwamp();
				}
				if (charactersAndPiont._nameU == "Дорога на болото")
				{
					Data.point = new SwampRoad();
				}
				if (charactersAndPiont._nameU == "Ангар")
				{
					Data.point = new Hangar();
				}
				if (charactersAndPiont._nameU == "Дорога на НИИ Агропром")
				{
					Data.point = new AgropromRoad();
				}
				if (charactersAndPiont._nameU == "Бетонные плиты")
				{
					Data.point = new ConcretePlates();
				}
				if (charactersAndPiont._nameU == "Привал диггеров")
				{
					Data.point = new HaltDiggers();
				}
				if (charactersAndPiont._nameU == "Барьер")
				{
					Data.point = new Barrier();
				}
				if (charactersAndPiont._nameU == "Дорога в темную долину")
				{
					Data.point = new DarkValleyRoad();
				}
				if (charactersAndPiont._nameU == "Брошенный экскаватор")
				{
					Data.point = new ExcavatorBroken();
				}
				if (charactersAndPiont._nameU == "Логово мутантов на свалке")
				{
					Data.point = new MutantBaseDump();
				}
				if (charactersAndPiont._nameU == "Автобусная остановка")
				{
					Data.point = new BusStation();
				}
				if (charactersAndPiont._nameU == "Завод Агропром")
				{
					Data.point = new FactoryAgroprom();
				}
				if (charactersAndPiont._nameU == "Лагерь на болоте")
				{
					Data.point = new CampOnSwamp();
				}
				if (charactersAndPiont._nameU == "Институт Агропром")
				{
					Data.point = new InstituteAgroprom();
				}
				if (charactersAndPiont._nameU == "Болотная тропа")
				{
					Data.point = new WadingTrail();
				}
				if (charactersAndPiont._nameU == "Пещера с аномалиями")
				{
					Data.point = new AnomalyCave();
				}
				if (charactersAndPiont._nameU == "Вентиляционная шахта")
				{
					Data.point = new AirShaft();
				}
				if (charactersAndPiont._nameU == "Логово мутантов на Агропроме")
				{
					Data.point = new MutantAgroprom();
				}
				if (charactersAndPiont._nameU == "Бронетранспортер")
				{
					Data.point = new BTR();
				}
				if (charactersAndPiont._nameU == "Лежка кровососов")
				{
					Data.point = new CampBloodsucker();
				}
				if (charactersAndPiont._nameU == "Бродячие зомби")
				{
					Data.point = new ZombyStation();
				}
				if (charactersAndPiont._nameU == "Переход на янтарь")
				{
					Data.point = new RoadAmber();
				}
				if (charactersAndPiont._nameU == "Дальний блокпост")
				{
					Data.point = new FarBlockpost();
				}
				if (charactersAndPiont._nameU == "Лежка мутантов")
				{
					Data.point = new MutantDarkValley();
				}
				if (charactersAndPiont._nameU == "Ферма")
				{
					Data.point = new FarmDarkValley();
				}
				if (charactersAndPiont._nameU == "АЗС")
				{
					Data.point = new AZS();
				}
				if (charactersAndPiont._nameU == "Аномалия темной долины")
				{
					Data.point = new AnomalyDarkValley();
				}
				if (charactersAndPiont._nameU == "Старый завод")
				{
					Data.point = new OldFactory();
				}
				if (charactersAndPiont._nameU == "Тропинка зомби")
				{
					Data.point = new ZombyTrail();
				}
				if (charactersAndPiont._nameU == "Цеха старой фабрики")
				{
					Data.point = new FactoryShops();
				}
				if (charactersAndPiont._nameU == "Груда камней")
				{
					Data.point = new Stones();
				}
				if (charactersAndPiont._nameU == "Блокпост у фермы")
				{
					Data.point = new BlockpostFarm();
				}
				if (charactersAndPiont._nameU == "Лесная тропа")
				{
					Data.point = new ForestTrail();
				}
				if (charactersAndPiont._nameU == "Собачья тропа")
				{
					Data.point = new DogsTrail();
				}
				if (charactersAndPiont._nameU == "Блокпост Юго-восток")
				{
					Data.point = new BlockpostSouthEast();
				}
				if (charactersAndPiont._nameU == "Насосная станция")
				{
					Data.point = new PumpingStation();
				}
				if (charactersAndPiont._nameU == "База Долга")
				{
					Data.point = new BaseDuty();
				}
				if (charactersAndPiont._nameU == "Блокпост Северо-запад")
				{
					Data.point = new BlockpostNorthWest();
				}
				if (charactersAndPiont._nameU == "Дорога на военные склады")
				{
					Data.point = new RoadMilitary();
				}
				if (charactersAndPiont._nameU == "Старая дорога")
				{
					Data.point = new OldRoad();
				}
				// Either spelling loads as HaltNetrals.
				if (charactersAndPiont._nameU == "Привал нетралов" || charactersAndPiont._nameU == "Привал нейтралов")
				{
					Data.point = new HaltNetrals();
				}
				if (charactersAndPiont._nameU == "Нора мутантов")
				{
					Data.point = new HoleMutants();
				}
				if (charactersAndPiont._nameU == "Аномалия Кольцо")
				{
					Data.point = new AnomalyRing();
				}
				if (charactersAndPiont._nameU == "Разбитая дорога")
				{
					Data.point = new BrokenRoad();
				}
				if (charactersAndPiont._nameU == "Путь на Янтарь")
				{
					Data.point = new PathToAmber();
				}
				if (charactersAndPiont._nameU == "Путь на военные склады")
				{
					Data.point = new PathToStorage();
				}
				if (charactersAndPiont._nameU == "Горком КПСС")
				{
					Data.point = new GorkomKPSS();
				}
				if (charactersAndPiont._nameU == "Мертвый хутор")
				{
					Data.point = new DeadFarmstead();
				}
				if (charactersAndPiont._nameU == "Квартал зомби")
				{
					Data.point = new ZombiePark();
				}
				if (charactersAndPiont._nameU == "Березовая роща")
				{
					Data.point = new BirchGrove();
				}
				if (charactersAndPiont._nameU == "Магазин промтовары")
				{
					Data.point = new ShopPromtovari();
				}
				if (charactersAndPiont._nameU == "Аномалия Пустыня")
				{
					Data.point = new AnomalyDesert();
				}
				if (charactersAndPiont._nameU == "Родник")
				{
					Data.point = new Spring();
				}
				if (charactersAndPiont._nameU == "Переход к черной тропе")
				{
					Data.point = new MoveToTheBlackTrail();
				}
				// Either spelling loads as MadStalker.
				if (charactersAndPiont._nameU == "Хижина сумашедшего сталкера" || charactersAndPiont._nameU == "Хижина сумасшедшего сталкера")
				{
					Data.point = new MadStalker();
				}
				if (charactersAndPiont._nameU == "Штаб военной базы")
				{
					Data.point = new HeadquartersBase();
				}
				if (charactersAndPiont._nameU == "Барьер монолита")
				{
					Data.point = new BarrierMonolith();
				}
				if (charactersAndPiont._nameU == "Упавший вертолет")
				{
					Data.point = new FallenHelicopter();
				}
				if (charactersAndPiont._nameU == "Тропа в рыжий лес")
				{
					Data.point = new TrailRedForest();
				}
				if (charactersAndPiont._nameU == "Блокпост наемников")
				{
					Data.point = new BlockpostMercenary();
				}
				if (charactersAndPiont._nameU == "Тихий хутор")
				{
					Data.point = new QuietCountryside();
				}
				if (charactersAndPiont._nameU == "Дорога между холмами")
				{
					Data.point = new RoadBetweenHills();
				}
				if (charactersAndPiont._nameU == "Привал на плитах")
				{
					Data.point = new HaltOnPlates();
				}
				if (charactersAndPiont._nameU == "Перекресток")
				{
					Data.point = new IntersectionRoad();
				}
				if (charactersAndPiont._nameU == "Водонапорная башня")
				{
					Data.point = new WaterTower();
				}
				if (charactersAndPiont._nameU == "Укрепточка нетралов")
				{
					Data.point = new PointNetrals();
				}
				if (charactersAndPiont._nameU == "Тайная тропа в мертвый город")
				{
					Data.point = new TrailToDeadCity();
				}
				if (charactersAndPiont._nameU == "Дорога через дикую территорию")
				{
					Data.point = new RoadFromWildTerritory();
				}
				if (charactersAndPiont._nameU == "Путь к дикой территории")
				{
					Data.point = new WildTerritory();
				}
				if (charactersAndPiont._nameU == "Бункер ученых")
				{
					Data.point = new BunkerOfScientists();
				}
				if (charactersAndPiont._nameU == "Переход к НИИ Агропром")
				{
					Data.point = new FromAmberToAgroprom();
				}
				if (charactersAndPiont._nameU == "Заводской КПП")
				{
					Data.point = new KPPAmber();
				}
				if (charactersAndPiont._nameU == "Островок на высохшем озере")
				{
					Data.point = new IsletOnLake();
				}
				if (charactersAndPiont._nameU == "Проводник к военным складам")
				{
					Data.point = new guideToMilitary();
				}
				if (charactersAndPiont._nameU == "Проводник к Янтарю")
				{
					Data.point = new GuideToAmber();
				}
				// The plain and the quoted form of the name both load as FactoryAmber.
				if (charactersAndPiont._nameU == "Завод Янтарь" || charactersAndPiont._nameU == "Завод ''Янтарь''")
				{
					Data.point = new FactoryAmber();
				}
				if (charactersAndPiont._nameU == "Тунель с аномалиями")
				{
					Data.point = new TunnelAnomaly();
				}
				if (charactersAndPiont._nameU == "Дальний рубеж")
				{
					Data.point = new FarFronter();
				}
				if (charactersAndPiont._nameU == "Укрытие в лесу")
				{
					Data.point = new TailInForest();
				}
				if (charactersAndPiont._nameU == "Южный блокпост радара")
				{
					Data.point = new SouthBlockpostRadar();
				}
				if (charactersAndPiont._nameU == "Аномалии")
				{
					Data.point = new AnomalyRadar();
				}
				if (charactersAndPiont._nameU == "Вход в подземный бункер")
				{
					Data.point = new SubBunker();
				}
				if (charactersAndPiont._nameU == "База выжигателя")
				{
					Data.point = new BaseRadar();
				}
				if (charactersAndPiont._nameU == "Мертвый овраг")
				{
					Data.point = new Ravine();
				}
				if (charactersAndPiont._nameU == "Разрушенный НИИ")
				{
					Data.point = new DestroyedInstitut();
				}
				if (charactersAndPiont._nameU == "Сбитый вертолет")
				{
					Data.point = new DestroyedHelicopter();
				}
				if (charactersAndPiont._nameU == "Стоянка на камнях")
				{
					Data.point = new StonesRadar();
				}
				if (charactersAndPiont._nameU == "Лесной привал")
				{
					Data.point = new ForestRadar();
				}
				if (charactersAndPiont._nameU == "Мертвый лес")
				{
					Data.point = new DeadFofest();
				}
				// Two different stored names both produce OldCaper.
				if (charactersAndPiont._nameU == "Старый капер" || charactersAndPiont._nameU == "Шахтный копер")
				{
					Data.point = new OldCaper();
				}
				if (charactersAndPiont._nameU == "Казармы в шахте")
				{
					Data.point = new BarracksInTheMine();
				}
				if (charactersAndPiont._nameU == "Лихая тропа")
				{
					Data.point = new DashingTrail();
				}
				if (charactersAndPiont._nameU == "Мост в Лиманск")
				{
					Data.point = new BridgeToLimansk();
				}
				if (charactersAndPiont._nameU == "Аномалия Симбиот")
				{
					Data.point = new AnomalySimbiot();
				}
				if (charactersAndPiont._nameU == "Брошенный бункер")
				{
					Data.point = new Abandonedbunker();
				}
				if (charactersAndPiont._nameU == "Аномальная поляна")
				{
					Data.point = new AnomalyGlade();
				}
				if (charactersAndPiont._nameU == "Ведьмин круг")
				{
					Data.point = new WitchCircle();
				}
				if (charactersAndPiont._nameU == "Т-64")
				{
					Data.point = new T64();
				}
				if (charactersAndPiont._nameU == "Деборкадер")
				{
					Data.point = new Deborkader();
				}
				if (charactersAndPiont._nameU == "Блокпост ''Север''")
				{
					Data.point = new CheckpointNorth();
				}
				if (charactersAndPiont._nameU == "Собачья стоянка")
				{
					Data.point = new DogParking();
				}
				if (charactersAndPiont._nameU == "Жарка на дикой территории")
				{
					Data.point = new WildTerritoryFrying();
				}
				if (charactersAndPiont._nameU == "Дорога к Рыжему лесу")
				{
					Data.point = new RoadToTheRedForest();
				}
				if (charactersAndPiont._nameU == "Северный лагерь")
				{
					Data.point = new NorthCamp();
				}
				if (charactersAndPiont._nameU == "Каменная насыпь")
				{
					Data.point = new StoneMound();
				}
				if (charactersAndPiont._nameU == "Старый локомотив")
				{
					Data.point = new OldLocomotive();
				}
				if (charactersAndPiont._nameU == "Вертолет ученых")
				{
					Data.point = new HelicopterScientists();
				}
				if (charactersAndPiont._nameU == "Черная тропа")
				{
					Data.point = new BlackTrail();
				}
				if (charactersAndPiont._nameU == "Лачуга у старого пруда")
				{
					Data.point = new ShackAtTheOldPond();
				}
				if (charactersAndPiont._nameU == "Путепровод")
				{
					Data.point = new Overpass();
				}
				if (charactersAndPiont._nameU == "Заводской цех")
				{
					Data.point = new FactoryFloor();
				}
				if (charactersAndPiont._nameU == "Дорога к озеру")
				{
					Data.point = new RoadToAmber();
				}
				if (charactersAndPiont._nameU == "Дорога к Бару")
				{
					Data.point = new RoadToBar();
				}
				if (charactersAndPiont._nameU == "Железнодорожный перрон")
				{
					Data.point = new RailwayApron();
				}
				if (charactersAndPiont._nameU == "Электра на севере Дикой территории")
				{
					Data.point = new ElectraNorthWildTerritory();
				}
				// _typeCharInt holds the controlling group. A non-zero value is copied into both
				// ControlInt and DealerInt, and 0 keeps the constructor's values for those two.
				// The chain below maps 0 to 12 onto PointControl, so 0 gives PointControl.None,
				// and a value above 12 leaves pointControl unchanged.
				if (charactersAndPiont._typeCharInt != 0)
				{
					Data.point.ControlInt = charactersAndPiont._typeCharInt;
					Data.point.DealerInt = charactersAndPiont._typeCharInt;
				}
				if (charactersAndPiont._typeCharInt == 0)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.None;
				}
				if (charactersAndPiont._typeCharInt == 1)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Одиночки;
				}
				if (charactersAndPiont._typeCharInt == 2)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Бандиты;
				}
				if (charactersAndPiont._typeCharInt == 3)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Военные;
				}
				if (charactersAndPiont._typeCharInt == 4)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Долг;
				}
				if (charactersAndPiont._typeCharInt == 5)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Наемники;
				}
				if (charactersAndPiont._typeCharInt == 6)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Свобода;
				}
				if (charactersAndPiont._typeCharInt == 7)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Чистое_небо;
				}
				if (charactersAndPiont._typeCharInt == 8)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Монолит;
				}
				if (charactersAndPiont._typeCharInt == 9)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Мутанты;
				}
				if (charactersAndPiont._typeCharInt == 10)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Зомби;
				}
				if (charactersAndPiont._typeCharInt == 11)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Ученые;
				}
				if (charactersAndPiont._typeCharInt == 12)
				{
					Data.point.pointControl = ConstructorPoints.PointControl.Ренегаты;
				}
				// Point caches use the same 10- or 20-slot restore as character backpacks, with
				// zero stacks raised to 1 and slots with empty names left untouched.
				if (charactersAndPiont._CharBackpack.Length == 10)
				{
					for (int u = 0; u < 10; u++)
					{
						if (charactersAndPiont._CharBackpack[u] != string.Empty)
						{
							Data.point.Cache[u].NameSubject = charactersAndPiont._CharBackpack[u];
							Data.point.Cache[u].State = charactersAndPiont._StateCharBackpack[u];
							Data.point.Cache[u].Stack = charactersAndPiont._StackCharBackpack[u];
							if (Data.point.Cache[u].Stack == 0)
							{
								Data.point.Cache[u].Stack = 1;
							}
							Data.point.Cache[u].SightInstallation = charactersAndPiont._StackCharBackpackWSI[u];
							Data.point.Cache[u].ArtContainer = charactersAndPiont._StackCharBackpackContainer[u];
							Data.point.Cache[u].WeightUpGrade = charactersAndPiont._StackCharWeightUpGrade[u];
							Data.point.Cache[u].UpGrade = charactersAndPiont._StackCharUpGrade[u];
							Data.point.Cache[u].SingModification = charactersAndPiont._SingUG[u];
							Data.point.Cache[u].Cartridge = charactersAndPiont._StackCartridge[u];
						}
					}
				}
				if (charactersAndPiont._CharBackpack.Length == 20)
				{
					for (int v = 0; v < 20; v++)
					{
						if (charactersAndPiont._CharBackpack[v] != string.Empty)
						{
							Data.point.Cache[v].NameSubject = charactersAndPiont._CharBackpack[v];
							Data.point.Cache[v].State = charactersAndPiont._StateCharBackpack[v];
							Data.point.Cache[v].Stack = charactersAndPiont._StackCharBackpack[v];
							if (Data.point.Cache[v].Stack == 0)
							{
								Data.point.Cache[v].Stack = 1;
							}
							Data.point.Cache[v].SightInstallation = charactersAndPiont._StackCharBackpackWSI[v];
							Data.point.Cache[v].ArtContainer = charactersAndPiont._StackCharBackpackContainer[v];
							Data.point.Cache[v].WeightUpGrade = charactersAndPiont._StackCharWeightUpGrade[v];
							Data.point.Cache[v].UpGrade = charactersAndPiont._StackCharUpGrade[v];
							Data.point.Cache[v].SingModification = charactersAndPiont._SingUG[v];
							Data.point.Cache[v].Cartridge = charactersAndPiont._StackCartridge[v];
						}
					}
				}
				// The exchange, repair and medic flags are restored last, and only then is the
				// point added to Data.Points.
				Data.point.exchange = charactersAndPiont._exchange;
				Data.point.Repair = charactersAndPiont._repair;
				Data.point.Medic = charactersAndPiont._medic;
				Data.Points.Add(Data.point);
			}
			// An ejection value of -1, 0 or 1 shows the ejection through Inventory.ShowEjection;
			// any other value sets CharacterMotion.EjectIsActive to false.
			if (EjectTimeSc.Ejection == 0 || EjectTimeSc.Ejection == 1 || EjectTimeSc.Ejection == -1)
			{
				Inventory.ShowEjection();
			}
			else
			{
				CharacterMotion.EjectIsActive = false;
			}
			// The loaded snapshot, records of other maps included, becomes the new auto-save, so
			// the next scene transition or SaveGame call starts from this slot's data.
			str = Path.Combine(Application.persistentDataPath, "CipherAutoSave.json");
			string json = JsonUtility.ToJson(saveOneMap);
			byte[] numArray = Encoding.UTF8.GetBytes(json);
			File.WriteAllText(str, BitConverter.ToString(numArray).Replace("-", string.Empty));
		}
	}

	/// <summary>
	/// Updates the auto-save when the player moves to sceneName, arriving on the hex named gexName
	/// with character as the moving unit. Active-scene records are refreshed from live state,
	/// except the moving unit, which is written as a new record in the destination instead. The
	/// destination's record with the wanderer name is synced from Data.CharacterD[0]. No slot file
	/// is written.
	/// </summary>
	public static void SaveSceneTransition(string sceneName, string gexName, Character character)
	{
		Debug.Log(character);
		// The destination scene, not the active one, is stored under the fixed key
		// "AutoSaveCurrentScene".
		PlayerPrefs.SetString("AutoSaveCurrentScene", sceneName);
		string str = Path.Combine(Application.persistentDataPath, "CipherAutoSave.json");
		// The base snapshot is chosen as in SaveGame: the auto-save when it exists, otherwise the
		// template.
		SaveOneMap saveOneMap = (!File.Exists(str) ? SaveMapProvider.SharedSaveMap : SaveLoad.DecodeSave(File.ReadAllText(str)));
		if (!File.Exists(str))
		{
			Debug.Log("2077");
		}
		saveOneMap.Status.helpBool = Inventory._HelpBool;
		saveOneMap.Status.CurrentScene = sceneName;
		saveOneMap.Status.gameSpeed = GameSettings.GameSpeed;
		saveOneMap.Status.sizeMap = GameSettings.MapSize;
		saveOneMap.Status._curCharacter = CharacterMotion._curCharacter;
		saveOneMap.Status._PointsMove = CharacterMotion._PointsMove;
		saveOneMap.Status._difficultyLevel = SaveLoad.Difficulty;
		saveOneMap.Status._task.Clear();
		saveOneMap.Status._ejectTime = EjectTimeSc.Ejection;
		// The matrix layout matches SaveGame's, but here the column-0 copy in statusG is capped at
		// 9, the same cap LoadGame applies when it rebuilds from statusG.
		if (saveOneMap.Status.statusG.Length == 13)
		{
			for (int i = 0; i < 13; i++)
			{
				saveOneMap.Status.statusG[i] = GameSettings.Matrix[i, 0];
				if (saveOneMap.Status.statusG[i] > 9)
				{
					saveOneMap.Status.statusG[i] = 9;
				}
			}
			saveOneMap.Status.statusGroups.Clear();
			for (int j = 0; j < 13; j++)
			{
				for (int k = 0; k < 13; k++)
				{
					saveOneMap.Status.statusGroups.Add(GameSettings.Matrix[j, k]);
				}
			}
		}
		// Every task in Data.TaskAll needs a non-null QuestSubject here, because its name is read
		// directly. Null string members are copied as null.
		foreach (ConstructorTasks taskAll in Data.TaskAll)
		{
			TaskForSave taskForSafe = new TaskForSave()
			{
				_nameTask = taskAll.NameTask,
				_questSubjectName = taskAll.QuestSubject.NameSubject,
				_killCharacterName = taskAll.KillCharacterName,
				_namePointTask = taskAll.NamePointTask,
				_numberDealer = taskAll.NumberDealer,
				_numberTurgetInData = taskAll.NumberTurgetInData,
				_numberPointOfGuide = taskAll.NumberPointOfGuide,
				_mapName = taskAll.MapName,
				_groupName = taskAll.GroupName,
				_numberEnemy = taskAll.NumberEnemy
			};
			saveOneMap.Status._task.Add(taskForSafe);
		}
		saveOneMap.Status.ListOldTask.Clear();
		// All finished-task names are copied as they are, nulls included.
		foreach (string oldTask in Data.OldTask)
		{
			saveOneMap.Status.ListOldTask.Add(oldTask);
		}
		// Counts the records already stored for the destination; zero means the destination has no
		// records in this save yet.
		int recordsOnMap = 0;
		foreach (CharacterAndPoint charactersAndPiont in saveOneMap.charactersAndPionts)
		{
			if (charactersAndPiont._curMap != sceneName)
			{
				continue;
			}
			recordsOnMap++;
		}
		// With no destination records, the template's records for that scene are added. Each gets
		// health 50, thirst and satiety 50, suit and weapon state 100, and state 100 in every
		// backpack slot.
		if (recordsOnMap == 0)
		{
			foreach (CharacterAndPoint characterAndPoint in SaveMapProvider.SharedSaveMap.charactersAndPionts)
			{
				if (characterAndPoint._curMap != sceneName)
				{
					continue;
				}
				characterAndPoint._curHealth = 50f;
				characterAndPoint._bleeding = 0f;
				characterAndPoint._thirst = 50;
				characterAndPoint._satietyCh = 50;
				characterAndPoint._suitCharState = 100f;
				characterAndPoint._weaponCharState = 100f;
				for (int l = 0; l < characterAndPoint._StateCharBackpack.Length; l++)
				{
					characterAndPoint._StateCharBackpack[l] = 100;
				}
				saveOneMap.charactersAndPionts.Add(characterAndPoint);
			}
		}
		// Active-scene records are dropped walking backwards, as in SaveGame, before the live ones
		// are added again below.
		for (int m = saveOneMap.charactersAndPionts.Count - 1; m >= 0; m--)
		{
			if (saveOneMap.charactersAndPionts[m]._curMap == SceneManager.GetActiveScene().name)
			{
				saveOneMap.charactersAndPionts.RemoveAt(m);
			}
		}
		for (int n = 0; n < Data.CharacterD.Count; n++)
		{
			// The moving character is skipped by reference, so it is stored only once, under the
			// destination scene, by the block at the end.
			if (Data.CharacterD[n] != null && Data.CharacterD[n] != character)
			{
				CharacterAndPoint characterAndPoint1 = new CharacterAndPoint()
				{
					_curMap = SceneManager.GetActiveScene().name
				};
				if (Data.CharacterD[n].NameU != null)
				{
					characterAndPoint1._nameU = Data.CharacterD[n].NameU;
				}
				if (Data.CharacterD[n].NameCharac != null)
				{
					characterAndPoint1._nameCharac = Data.CharacterD[n].NameCharac;
				}
				characterAndPoint1._typeCharInt = Data.CharacterD[n].TypeChInt;
				characterAndPoint1._controlGamer = Data.CharacterD[n].ControlGamer;
				characterAndPoint1._life = Data.CharacterD[n].Life;
				if (Data.CharacterD[n].CurGexChar != null)
				{
					characterAndPoint1._curGexCharName = Data.CharacterD[n].CurGexChar.NameGex;
				}
				characterAndPoint1._skill = Data.CharacterD[n].Skill;
				// Missing suit, artifact containers, weapon and backpack slots get the same
				// messages and "None" placeholders as in SaveGame.
				if (Data.CharacterD[n].SuitChar != null)
				{
					characterAndPoint1._suitCharName = Data.CharacterD[n].SuitChar.NameSubject;
					characterAndPoint1._suitCharState = Data.CharacterD[n].SuitChar.State;
					characterAndPoint1.WeightUpGrade = Data.CharacterD[n].SuitChar.WeightUpGrade;
					characterAndPoint1.UpGrade = Data.CharacterD[n].SuitChar.UpGrade;
					characterAndPoint1.SingUG_suit = Data.CharacterD[n].SuitChar.SingModification;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", , suit\n"));
					characterAndPoint1._suitCharName = "None";
					characterAndPoint1._suitCharState = 0f;
					characterAndPoint1.WeightUpGrade = 0f;
					characterAndPoint1.UpGrade = 0f;
					characterAndPoint1.SingUG_suit = false;
				}
				if (Data.CharacterD[n].SuitChar != null)
				{
					characterAndPoint1._suitCharContainer = Data.CharacterD[n].SuitChar.ArtContainer;
				}
				if (Data.CharacterD[n].ArtContainers[0] != null)
				{
					characterAndPoint1._ArtContainer[0] = Data.CharacterD[n].ArtContainers[0].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", , art0\n"));
					characterAndPoint1._ArtContainer[0] = "None";
				}
				if (Data.CharacterD[n].ArtContainers[1] != null)
				{
					characterAndPoint1._ArtContainer[1] = Data.CharacterD[n].ArtContainers[1].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", , art1\n"));
					characterAndPoint1._ArtContainer[1] = "None";
				}
				if (Data.CharacterD[n].ArtContainers[2] != null)
				{
					characterAndPoint1._ArtContainer[2] = Data.CharacterD[n].ArtContainers[2].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", , art2\n"));
					characterAndPoint1._ArtContainer[2] = "None";
				}
				if (Data.CharacterD[n].ArtContainers[3] != null)
				{
					characterAndPoint1._ArtContainer[3] = Data.CharacterD[n].ArtContainers[3].NameSubject;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", , art3\n"));
					characterAndPoint1._ArtContainer[3] = "None";
				}
				if (Data.CharacterD[n].WeaponChar != null)
				{
					characterAndPoint1._weaponCharName = Data.CharacterD[n].WeaponChar.NameSubject;
					characterAndPoint1._weaponCharState = Data.CharacterD[n].WeaponChar.State;
					characterAndPoint1.WeightUpGradeWeapon = Data.CharacterD[n].WeaponChar.WeightUpGrade;
					characterAndPoint1.WeaponUpGrade = Data.CharacterD[n].WeaponChar.UpGrade;
					characterAndPoint1.SingUG_weapon = Data.CharacterD[n].WeaponChar.SingModification;
					characterAndPoint1._weaponCharSightInstallation = Data.CharacterD[n].WeaponChar.SightInstallation;
					characterAndPoint1.CartridgeInt = Data.CharacterD[n].WeaponChar.Cartridge;
				}
				else
				{
					Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", , weapon\n"));
					characterAndPoint1._weaponCharName = "None";
					characterAndPoint1._weaponCharState = 0f;
					characterAndPoint1.WeightUpGradeWeapon = 0f;
					characterAndPoint1.WeaponUpGrade = 0f;
					characterAndPoint1.SingUG_weapon = false;
					characterAndPoint1._weaponCharSightInstallation = false;
					characterAndPoint1.CartridgeInt = 0;
				}
				// A missing detector becomes "None" without a message, as in SaveGame.
				if (Data.CharacterD[n].DetectorChar != null)
				{
					characterAndPoint1._detectorCharName = Data.CharacterD[n].DetectorChar.NameSubject;
				}
				else
				{
					characterAndPoint1._detectorCharName = "None";
				}
				characterAndPoint1._cash = Data.CharacterD[n].Cash;
				characterAndPoint1._curHealth = Data.CharacterD[n].CurHealth;
				characterAndPoint1._bleeding = Data.CharacterD[n].Bleeding;
				characterAndPoint1._diseaseXRay = Data.CharacterD[n].DiseaseXRay;
				characterAndPoint1._chemicalBurn = Data.CharacterD[n].ChemicalBurnCh;
				characterAndPoint1._burn = Data.CharacterD[n].BurnCh;
				characterAndPoint1._bonus = Data.CharacterD[n].Bonus;
				characterAndPoint1._ageOfDeath = Data.CharacterD[n].AgeOfDeath;
				characterAndPoint1._satietyCh = Data.CharacterD[n].Satiety;
				characterAndPoint1._thirst = Data.CharacterD[n].Thirst;
				// Backpacks are written as 20 slots, so every live character needs at least 20
				// CharBackpack entries.
				for (int o = 0; o < 20; o++)
				{
					if (Data.CharacterD[n].CharBackpack[o] != null)
					{
						characterAndPoint1._CharBackpack[o] = Data.CharacterD[n].CharBackpack[o].NameSubject;
						characterAndPoint1._StateCharBackpack[o] = (int)Data.CharacterD[n].CharBackpack[o].State;
						characterAndPoint1._StackCharBackpack[o] = Data.CharacterD[n].CharBackpack[o].Stack;
						characterAndPoint1._StackCharBackpackWSI[o] = Data.CharacterD[n].CharBackpack[o].SightInstallation;
						characterAndPoint1._StackCharBackpackContainer[o] = Data.CharacterD[n].CharBackpack[o].ArtContainer;
						characterAndPoint1._StackCharWeightUpGrade[o] = Data.CharacterD[n].CharBackpack[o].WeightUpGrade;
						characterAndPoint1._StackCharUpGrade[o] = Data.CharacterD[n].CharBackpack[o].UpGrade;
						characterAndPoint1._SingUG[o] = Data.CharacterD[n].CharBackpack[o].SingModification;
						characterAndPoint1._StackCartridge[o] = Data.CharacterD[n].CharBackpack[o].Cartridge;
					}
					else
					{
						Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint1._nameU, ", , backpack[", o, "]\n"));
						characterAndPoint1._CharBackpack[o] = "None";
						characterAndPoint1._StateCharBackpack[o] = 0;
						characterAndPoint1._StackCharBackpack[o] = 0;
						characterAndPoint1._StackCharBackpackWSI[o] = false;
						characterAndPoint1._StackCharBackpackContainer[o] = 0;
						characterAndPoint1._StackCharWeightUpGrade[o] = 0f;
						characterAndPoint1._StackCharUpGrade[o] = 0f;
						characterAndPoint1._SingUG[o] = false;
						characterAndPoint1._StackCartridge[o] = 0;
					}
				}
				characterAndPoint1.Accuracy = Data.CharacterD[n].Accuracy;
				characterAndPoint1.Andurance = Data.CharacterD[n].Andurance;
				characterAndPoint1.HealthAdditional = Data.CharacterD[n].HealthAdditional;
				characterAndPoint1.PSIprotection = Data.CharacterD[n].PSIprotection;
				saveOneMap.charactersAndPionts.Add(characterAndPoint1);
			}
		}
		// Points of the active scene are stored exactly as SaveGame stores them, tagged with the
		// active scene name.
		for (int p = 0; p < Data.Points.Count; p++)
		{
			if (Data.Points[p] != null)
			{
				CharacterAndPoint characterAndPoint2 = new CharacterAndPoint()
				{
					_curMap = SceneManager.GetActiveScene().name
				};
				if (Data.Points[p].namePoint != null)
				{
					characterAndPoint2._nameU = Data.Points[p].namePoint;
				}
				characterAndPoint2._typeCharInt = Data.Points[p].ControlInt;
				characterAndPoint2._exchange = Data.Points[p].exchange;
				characterAndPoint2._repair = Data.Points[p].Repair;
				characterAndPoint2._medic = Data.Points[p].Medic;
				characterAndPoint2._taskChoise = Data.Points[p].TaskChoise;
				for (int q = 0; q < 20; q++)
				{
					if (Data.Points[p].Cache[q] != null)
					{
						characterAndPoint2._CharBackpack[q] = Data.Points[p].Cache[q].NameSubject;
						characterAndPoint2._StateCharBackpack[q] = (int)Data.Points[p].Cache[q].State;
						characterAndPoint2._StackCharBackpack[q] = Data.Points[p].Cache[q].Stack;
						characterAndPoint2._StackCharBackpackWSI[q] = Data.Points[p].Cache[q].SightInstallation;
						characterAndPoint2._StackCharBackpackContainer[q] = Data.Points[p].Cache[q].ArtContainer;
						characterAndPoint2._StackCharWeightUpGrade[q] = Data.Points[p].Cache[q].WeightUpGrade;
						characterAndPoint2._StackCharUpGrade[q] = Data.Points[p].Cache[q].UpGrade;
						characterAndPoint2._SingUG[q] = Data.Points[p].Cache[q].SingModification;
						characterAndPoint2._StackCartridge[q] = Data.Points[p].Cache[q].Cartridge;
					}
					else
					{
						Inventory.MessagePanel(string.Concat("Ошибка сохранения, приносим извинения за неудобства. Если Вас не затруднит, напишите о ней разработчику, это поможет быстрее устранить причину ошибки. Спасибо.\n", SceneManager.GetActiveScene().name, ", ", characterAndPoint2._nameU, ", cache[", q, "], "));
						characterAndPoint2._CharBackpack[q] = "None";
						characterAndPoint2._StateCharBackpack[q] = 0;
						characterAndPoint2._StackCharBackpack[q] = 0;
						characterAndPoint2._StackCharBackpackWSI[q] = false;
						characterAndPoint2._StackCharBackpackContainer[q] = 0;
						characterAndPoint2._StackCharWeightUpGrade[q] = 0f;
						characterAndPoint2._StackCharUpGrade[q] = 0f;
						characterAndPoint2._SingUG[q] = false;
						characterAndPoint2._StackCartridge[q] = 0;
					}
				}
				saveOneMap.charactersAndPionts.Add(characterAndPoint2);
			}
		}
		// Syncs the destination's stored record whose _nameU equals the wanderer literal with the
		// live Data.CharacterD[0], placing it on gexName. Data.CharacterD must be non-empty, and
		// its first entry needs a suit, weapon, detector, four artifact containers and 20 backpack
		// items, since each is read without a check.
		foreach (CharacterAndPoint charactersAndPiont1 in saveOneMap.charactersAndPionts)
		{
			if (charactersAndPiont1._nameU != "Странник" || charactersAndPiont1._curMap != sceneName)
			{
				continue;
			}
			charactersAndPiont1._nameCharac = Data.CharacterD[0].NameCharac;
			charactersAndPiont1._typeCharInt = Data.CharacterD[0].TypeChInt;
			charactersAndPiont1._controlGamer = Data.CharacterD[0].ControlGamer;
			charactersAndPiont1._curHealth = Data.CharacterD[0].CurHealth;
			charactersAndPiont1._suitCharName = Data.CharacterD[0].SuitChar.NameSubject;
			charactersAndPiont1._suitCharState = Data.CharacterD[0].SuitChar.State;
			charactersAndPiont1._suitCharContainer = Data.CharacterD[0].SuitChar.ArtContainer;
			charactersAndPiont1.WeightUpGrade = Data.CharacterD[0].SuitChar.WeightUpGrade;
			charactersAndPiont1.UpGrade = Data.CharacterD[0].SuitChar.UpGrade;
			charactersAndPiont1.SingUG_suit = Data.CharacterD[0].SuitChar.SingModification;
			charactersAndPiont1._weaponCharName = Data.CharacterD[0].WeaponChar.NameSubject;
			charactersAndPiont1._weaponCharState = Data.CharacterD[0].WeaponChar.State;
			charactersAndPiont1._weaponCharSightInstallation = Data.CharacterD[0].WeaponChar.SightInstallation;
			charactersAndPiont1.CartridgeInt = Data.CharacterD[0].WeaponChar.Cartridge;
			charactersAndPiont1.WeightUpGradeWeapon = Data.CharacterD[0].WeaponChar.WeightUpGrade;
			charactersAndPiont1.WeaponUpGrade = Data.CharacterD[0].WeaponChar.UpGrade;
			charactersAndPiont1.SingUG_weapon = Data.CharacterD[0].WeaponChar.SingModification;
			for (int r = 0; r < 4; r++)
			{
				charactersAndPiont1._ArtContainer[r] = Data.CharacterD[0].ArtContainers[r].NameSubject;
			}
			charactersAndPiont1._detectorCharName = Data.CharacterD[0].DetectorChar.NameSubject;
			charactersAndPiont1._skill = Data.CharacterD[0].Skill;
			charactersAndPiont1._bonus = Data.CharacterD[0].Bonus;
			charactersAndPiont1._bleeding = Data.CharacterD[0].Bleeding;
			charactersAndPiont1._diseaseXRay = Data.CharacterD[0].DiseaseXRay;
			charactersAndPiont1._cash = Data.CharacterD[0].Cash;
			charactersAndPiont1._life = Data.CharacterD[0].Life;
			charactersAndPiont1._ageOfDeath = Data.CharacterD[0].AgeOfDeath;
			charactersAndPiont1._satietyCh = Data.CharacterD[0].Satiety;
			charactersAndPiont1._thirst = Data.CharacterD[0].Thirst;
			// The synced record is placed on the arrival hex instead of the hex it had when
			// stored.
			charactersAndPiont1._curGexCharName = gexName;
			// Four backpack arrays are replaced with fresh 20-slot arrays before filling. The
			// container, upgrade, modification and cartridge arrays are written in place and must
			// already hold 20 entries.
			charactersAndPiont1._CharBackpack = new string[20];
			charactersAndPiont1._StateCharBackpack = new int[20];
			charactersAndPiont1._StackCharBackpack = new int[20];
			charactersAndPiont1._StackCharBackpackWSI = new bool[20];
			for (int s = 0; s < 20; s++)
			{
				charactersAndPiont1._CharBackpack[s] = Data.CharacterD[0].CharBackpack[s].NameSubject;
				charactersAndPiont1._StateCharBackpack[s] = (int)Data.CharacterD[0].CharBackpack[s].State;
				charactersAndPiont1._StackCharBackpack[s] = Data.CharacterD[0].CharBackpack[s].Stack;
				charactersAndPiont1._StackCharBackpackWSI[s] = Data.CharacterD[0].CharBackpack[s].SightInstallation;
				charactersAndPiont1._StackCharBackpackContainer[s] = Data.CharacterD[0].CharBackpack[s].ArtContainer;
				charactersAndPiont1._StackCharWeightUpGrade[s] = Data.CharacterD[0].CharBackpack[s].WeightUpGrade;
				charactersAndPiont1._StackCharUpGrade[s] = Data.CharacterD[0].CharBackpack[s].UpGrade;
				charactersAndPiont1._SingUG[s] = Data.CharacterD[0].CharBackpack[s].SingModification;
				charactersAndPiont1._StackCartridge[s] = Data.CharacterD[0].CharBackpack[s].Cartridge;
			}
			charactersAndPiont1.PSIprotection = Data.CharacterD[0].PSIprotection;
		}
		// The moving unit becomes a new destination record on gexName. Its _nameU comes from the
		// GameObject name rather than NameU, and a missing detector is stored as "None". Suit,
		// weapon, four artifact containers and 20 backpack items must exist.
		if (character != null)
		{
			CharacterAndPoint characterAndPoint3 = new CharacterAndPoint()
			{
				_curMap = sceneName,
				_curGexCharName = gexName,
				_nameCharac = character.NameCharac,
				_nameU = character.CharUnits.name,
				_typeCharInt = character.TypeChInt,
				_controlGamer = character.ControlGamer,
				_curHealth = character.CurHealth,
				_suitCharName = character.SuitChar.NameSubject,
				_suitCharState = character.SuitChar.State,
				_suitCharContainer = character.SuitChar.ArtContainer,
				WeightUpGrade = character.SuitChar.WeightUpGrade,
				UpGrade = character.SuitChar.UpGrade,
				SingUG_suit = character.SuitChar.SingModification,
				_weaponCharName = character.WeaponChar.NameSubject,
				_weaponCharState = character.WeaponChar.State,
				WeaponUpGrade = character.WeaponChar.UpGrade,
				SingUG_weapon = character.WeaponChar.SingModification,
				_weaponCharSightInstallation = character.WeaponChar.SightInstallation,
				WeightUpGradeWeapon = character.WeaponChar.WeightUpGrade,
				CartridgeInt = character.WeaponChar.Cartridge
			};
			for (int t = 0; t < 4; t++)
			{
				characterAndPoint3._ArtContainer[t] = character.ArtContainers[t].NameSubject;
			}
			characterAndPoint3._detectorCharName = (character.DetectorChar != null ? character.DetectorChar.NameSubject : "None");
			characterAndPoint3._skill = character.Skill;
			characterAndPoint3._bonus = character.Bonus;
			characterAndPoint3._bleeding = character.Bleeding;
			characterAndPoint3._diseaseXRay = character.DiseaseXRay;
			characterAndPoint3._cash = character.Cash;
			characterAndPoint3._life = character.Life;
			characterAndPoint3._ageOfDeath = character.AgeOfDeath;
			characterAndPoint3._satietyCh = character.Satiety;
			characterAndPoint3._thirst = character.Thirst;
			// All 20 backpack slots are read without null checks, so an empty slot must still hold
			// an item object.
			for (int u = 0; u < 20; u++)
			{
				characterAndPoint3._CharBackpack[u] = character.CharBackpack[u].NameSubject;
				characterAndPoint3._StateCharBackpack[u] = (int)character.CharBackpack[u].State;
				characterAndPoint3._StackCharBackpack[u] = character.CharBackpack[u].Stack;
				characterAndPoint3._StackCharBackpackWSI[u] = character.CharBackpack[u].SightInstallation;
				characterAndPoint3._StackCharBackpackContainer[u] = character.CharBackpack[u].ArtContainer;
				characterAndPoint3._StackCharWeightUpGrade[u] = character.CharBackpack[u].WeightUpGrade;
				characterAndPoint3._StackCharUpGrade[u] = character.CharBackpack[u].UpGrade;
				characterAndPoint3._SingUG[u] = character.CharBackpack[u].SingModification;
				characterAndPoint3._StackCartridge[u] = character.CharBackpack[u].Cartridge;
			}
			characterAndPoint3.PSIprotection = character.PSIprotection;
			saveOneMap.charactersAndPionts.Add(characterAndPoint3);
		}
		// Only the auto-save is written; PlayerPrefs already holds the destination scene.
		str = Path.Combine(Application.persistentDataPath, "CipherAutoSave.json");
		string json = JsonUtility.ToJson(saveOneMap);
		byte[] numArray = Encoding.UTF8.GetBytes(json);
		File.WriteAllText(str, BitConverter.ToString(numArray).Replace("-", string.Empty));
	}

	/// <summary>
	/// Builds the starting world for a new game. Tasks and settings are reset to fixed values and
	/// the matrix is copied from DefaultMatrix. Live characters and points are then created from
	/// the template records tagged "Kordon", and the result is saved silently to the auto-save
	/// slot. Data.CharacterD and Data.Points are appended to, not cleared, in this method.
	/// </summary>
	public static void StartNewGame()
	{
		Debug.Log("newGame");
		Data.TaskAll.Clear();
		// A new game starts with exactly these two tasks, in this order.
		Data.TaskAll.Add(new TaskGlobal0());
		Data.TaskAll.Add(new TaskBasic0());
		Inventory._HelpBool = true;
		// Fixed starting values: game speed 6.4, map size 6, the first character selected and
		// CharacterMotion._PointsMove set to 5.
		GameSettings.GameSpeed = 6.4f;
		GameSettings.MapSize = 6f;
		CharacterMotion._curCharacter = 0;
		CharacterMotion._PointsMove = 5;
		// Every cell of the 13x13 matrix is copied from GameSettings.DefaultMatrix, so no
		// relations from an earlier game survive.
		for (int i = 0; i < 13; i++)
		{
			for (int j = 0; j < 13; j++)
			{
				GameSettings.Matrix[i, j] = GameSettings.DefaultMatrix[i, j];
			}
		}
		// The backpack reset to state 100 and stack 1 runs before the map filter, so it touches
		// records of every map, and each record must hold at least 20 backpack entries.
		foreach (CharacterAndPoint charactersAndPiont in SaveMapProvider.SharedSaveMap.charactersAndPionts)
		{
			for (int k = 0; k < 20; k++)
			{
				charactersAndPiont._StateCharBackpack[k] = 100;
				charactersAndPiont._StackCharBackpack[k] = 1;
			}
			if (charactersAndPiont._curMap != "Kordon")
			{
				continue;
			}
			// The character class is chosen by exact name, as in LoadGame.
			if (charactersAndPiont._nameCharac != string.Empty)
			{
				if (charactersAndPiont._nameCharac == "Странник")
				{
					Data._character = new WandererCharacter();
				}
				if (charactersAndPiont._nameCharac == "Плоть")
				{
					Data._character = new FleshMutant();
				}
				if (charactersAndPiont._nameCharac == "Кабан")
				{
					Data._character = new BoarMutant();
				}
				if (charactersAndPiont._nameCharac == "Слепой пес")
				{
					Data._character = new BlindDogMutant();
				}
				if (charactersAndPiont._nameCharac == "Псевдособака")
				{
					Data._character = new PseudoDogMutant();
				}
				if (charactersAndPiont._nameCharac == "Кровосос")
				{
					Data._character = new BloodsuckerMutant();
				}
				if (charactersAndPiont._nameCharac == "Контролер")
				{
					Data._character = new ControllerMutant();
				}
				if (charactersAndPiont._nameCharac == "Нетралы" || charactersAndPiont._nameCharac == "Одиночки")
				{
					Data._character = new LonerCharacter();
				}
				if (charactersAndPiont._nameCharac == "Бандиты")
				{
					Data._character = new BanditCharacter();
				}
				if (charactersAndPiont._nameCharac == "Военные")
				{
					Data._character = new ArmyCharacter();
				}
				if (charactersAndPiont._nameCharac == "Долг")
				{
					Data._character = new DutyCharacter();
				}
				if (charactersAndPiont._nameCharac == "Чистое небо")
				{
					Data._character = new ClearSkyCharacter();
				}
				if (charactersAndPiont._nameCharac == "Наемники")
				{
					Data._character = new MercenaryCharacter();
				}
				if (charactersAndPiont._nameCharac == "Свобода")
				{
					Data._character = new FreedomCharacter();
				}
				if (charactersAndPiont._nameCharac == "Зомби")
				{
					Data._character = new ZombieMutant();
				}
				if (charactersAndPiont._nameCharac == "Монолит")
				{
					Data._character = new MonolithCharacter();
				}
				if (charactersAndPiont._nameCharac == "Ученые")
				{
					Data._character = new ScientistCharacter();
				}
				if (charactersAndPiont._nameCharac == "Ренегаты")
				{
					Data._character = new RenegadeNpc();
				}
				Data._character.ControlGamer = charactersAndPiont._controlGamer;
				// Only item names come from the template; the other item values stay as the
				// constructors created them.
				for (int l = 0; l < 20; l++)
				{
					Data._character.CharBackpack[l].NameSubject = charactersAndPiont._CharBackpack[l];
				}
				// At difficulty 1 or above, the wanderer's slots 8 and 9 are overwritten with two
				// fixed items.
				if (SaveLoad.Difficulty >= 1f && charactersAndPiont._nameCharac == "Странник")
				{
					Data._character.CharBackpack[8].NameSubject = "Аптечка армейская";
					Data._character.CharBackpack[9].NameSubject = "Детектор Отклик";
				}
				// The wanderer always gets slot 10 set to that ammo item with a stack of 30, and
				// takes its health from the template. Other units keep the health their
				// constructor set.
				if (charactersAndPiont._nameCharac == "Странник")
				{
					Data._character.CharBackpack[10].NameSubject = "9х18 мм";
					Data._character.CharBackpack[10].Stack = 30;
					Data._character.CurHealth = charactersAndPiont._curHealth;
				}
				// The health bar uses the same formula as LoadGame: 50 health gives scale 0.5 at
				// offset 0.
				if (charactersAndPiont._life)
				{
					Data._character.CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data._character.CurHealth / 100f - 0.5f) / 2f, 0.5f);
					Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data._character.CurHealth / 100f, 0.3f);
				}
				else
				{
					Data._character.CharUnits.transform.GetChild(0).transform.localScale = new Vector3(0f, 0.3f);
				}
				// Skill is taken straight from the template here, whereas LoadGame only raises it.
				Data._character.Skill = charactersAndPiont._skill;
				// As in LoadGame, the last hex whose name matches wins, and the unit is then moved
				// onto that hex.
				for (int m = 0; m < Gexa.GexLib.Count; m++)
				{
					if (Gexa.GexLib[m].NameGex == charactersAndPiont._curGexCharName)
					{
						Data._character.CurGexChar = Gexa.GexLib[m];
						Data._character.TaskGexChar = Gexa.GexLib[m];
					}
				}
				Data._character.CharUnits.transform.position = Data._character.CurGexChar.GexGO.transform.position;
				Data._character.NameU = charactersAndPiont._nameU;
				Data._character.CharUnits.name = charactersAndPiont._nameU;
				// At difficulty 1 or above, the unit whose GameObject has this exact name is
				// destroyed. It is replaced by a LonerCharacter with a fixed suit and weapon and
				// items in backpack slots 1 to 3. The template fields below are then applied to
				// the replacement.
				if (SaveLoad.Difficulty >= 1f && Data._character.CharUnits.name == "Капитан Пулин, Военный")
				{
					UnityEngine.Object.Destroy(Data._character.CharUnits);
					LonerCharacter character = new LonerCharacter();
					Data._character = character;
					Data._character.SuitChar = new ArmorSuitOne();
					Data._character.WeaponChar = new TOZ34();
					Data._character.CharBackpack[1] = new FirstAidKitItem();
					Data._character.CharBackpack[2] = new AntiRadiationPillsItem();
					Data._character.CharBackpack[3] = new BandageItem();
				}
				Data._character.Bonus = charactersAndPiont._bonus;
				Data._character.Bleeding = charactersAndPiont._bleeding;
				Data._character.DiseaseXRay = charactersAndPiont._diseaseXRay;
				Data._character.Cash = charactersAndPiont._cash;
				// A difficulty of 1.1 or more sets the wanderer's starting cash to 2500, replacing
				// the template value.
				if (SaveLoad.Difficulty >= 1.1f && charactersAndPiont._nameCharac == "Странник")
				{
					Data._character.Cash = 2500;
				}
				Data._character.Life = charactersAndPiont._life;
				Data._character.AgeOfDeath = charactersAndPiont._ageOfDeath;
				// As in LoadGame, the unit is added before ArrangeLastCharacter so that it is the
				// last element that method moves.
				Data.CharacterD.Add(Data._character);
				SaveLoad.ArrangeLastCharacter();
			}
			// Records with an empty _nameCharac are points, created by exact _nameU through the
			// same chain as LoadGame.
			if (charactersAndPiont._nameCharac != string.Empty)
			{
				continue;
			}
			if (charactersAndPiont._nameU == "Лесопилка")
			{
				Data.point = new Sawmill();
			}
			if (charactersAndPiont._nameU == "Тлеющий хутор")
			{
				Data.point = new SmolderingFarm();
			}
			if (charactersAndPiont._nameU == "Аномалия ''Котел''")
			{
				Data.point = new AnomalyBoiler();
			}
			if (charactersAndPiont._nameU == "Скадовск")
			{
				Data.point = new Skadovsk();
			}
			if (charactersAndPiont._nameU == "Земснаряд")
			{
				Data.point = new Dredger();
			}
			if (charactersAndPiont._nameU == "Топь")
			{
				Data.point = new Slough();
			}
			if (charactersAndPiont._nameU == "Изумрудное")
			{
				Data.point = new Emerald();
			}
			if (charactersAndPiont._nameU == "Шевченко")
			{
				Data.point = new Shevchenko();
			}
			if (charactersAndPiont._nameU == "Портовые краны")
			{
				Data.point = new PortCranes();
			}
			if (charactersAndPiont._nameU == "Лесничество")
			{
				Data.point = new Forestry();
			}
			if (charactersAndPiont._nameU == "ВНЗ «Круг»")
			{
				Data.point = new VNZcircle();
			}
			if (charactersAndPiont._nameU == "Железный лес")
			{
				Data.point = new Ironwood();
			}
			if (charactersAndPiont._nameU == "Испытательный цех")
			{
				Data.point = new TestShop();
			}
			if (charactersAndPiont._nameU == "Заправка")
			{
				Data.point = new Refueling();
			}
			if (charactersAndPiont._nameU == "Соснодуб")
			{
				Data.point = new Sosnodub();
			}
			if (charactersAndPiont._nameU == "Аномалия ''Цирк''")
			{
				Data.point = new AnomalyCircus();
			}
			if (charactersAndPiont._nameU == "Станция переработки отходов")
			{
				Data.point = new WasteProcessingPlant();
			}
			if (charactersAndPiont._nameU == "Мост им. Преображенского")
			{
				Data.point = new BridgePreobrazhensky();
			}
			if (charactersAndPiont._nameU == "Форпост")
			{
				Data.point = new Outpost();
			}
			if (charactersAndPiont._nameU == "Товарный состав")
			{
				Data.point = new CommodityComposition();
			}
			if (charactersAndPiont._nameU == "Тоннель ''Тузла''")
			{
				Data.point = new TunnelTuzla();
			}
			if (charactersAndPiont._nameU == "Лодочная станция")
			{
				Data.point = new BoatStation();
			}
			if (charactersAndPiont._nameU == "Южный хутор")
			{
				Data.point = new SouthFarm();
			}
			if (charactersAndPiont._nameU == "Северный хутор")
			{
				Data.point = new NorthFarm();
			}
			if (charactersAndPiont._nameU == "Механизаторский двор")
			{
				Data.point = new MechanizationYard();
			}
			if (charactersAndPiont._nameU == "Руины деревни")
			{
				Data.point = new RuinsOfTheVillage();
			}
			if (charactersAndPiont._nameU == "Болотный трамплин")
			{
				Data.point = new MarshTrampoline();
			}
			if (charactersAndPiont._nameU == "Кислотная аномалия")
			{
				Data.point = new AcidAnomaly();
			}
			if (charactersAndPiont._nameU == "Сгоревший хутор")
			{
				Data.point = new BurntFarm();
			}
			if (charactersAndPiont._nameU == "Старая церковь")
			{
				Data.point = new OldChurch();
			}
			if (charactersAndPiont._nameU == "Смотровая вышка")
			{
				Data.point = new Sighthole();
			}
			if (charactersAndPiont._nameU == "Рыбацкий хутор")
			{
				Data.point = new FishermansFarm();
			}
			if (charactersAndPiont._nameU == "База Чистого Неба")
			{
				Data.point = new BaseClearSky();
			}
			if (charactersAndPiont._nameU == "Насосная Станция")
			{
				Data.point = new PumpingStationMarsh();
			}
			if (charactersAndPiont._nameU == "Разлом")
			{
				Data.point = new FaultAnomaly();
			}
			if (charactersAndPiont._nameU == "АТП")
			{
				Data.point = new ATP();
			}
			if (charactersAndPiont._nameU == "Элеватор")
			{
				Data.point = new Elevator();
			}
			if (charactersAndPiont._nameU == "Деревня новичков")
			{
				Data.point = new BaseNovice();
			}
			if (charactersAndPiont._nameU == "Болото радиоактивных отходов")
			{
				Data.point = new XRaySwamp();
			}
			if (charactersAndPiont._nameU == "Перевернутый тепловоз")
			{
				Data.point = new Locomotive();
			}
			if (charactersAndPiont._nameU == "Разбитый грузовик")
			{
				Data.point = new TruckBroken();
			}
			if (charactersAndPiont._nameU == "Военная база")
			{
				Data.point = new ArmBase();
			}
			if (charactersAndPiont._nameU == "Перевернутый УАЗик")
			{
				Data.point = new UAZBroken();
			}
			if (charactersAndPiont._nameU == "Логово мутантов на кордоне")
			{
				Data.point = new MutantBaseKordon();
			}
			if (charactersAndPiont._nameU == "Дорога на свалку")
			{
				Data.point = new DumpRoad();
			}
			if (charactersAndPiont._nameU == "Блок-пост приемник")
			{
				Data.point = new BlockPost();
			}
			if (charactersAndPiont._nameU == "Стоянка брошенной техники")
			{
				Data.point = new AbandonedMachinery();
			}
			if (charactersAndPiont._nameU == "Аномальная трясина")
			{
				Data.point = new AnomalySwamp();
			}
			if (charactersAndPiont._nameU == "Дорога на болото")
			{
				Data.point = new SwampRoad();
			}
			if (charactersAndPiont._nameU == "Ангар")
			{
				Data.point = new Hangar();
			}
			if (charactersAndPiont._nameU == "Дорога на НИИ Агропром")
			{
				Data.point = new AgropromRoad();
			}
			if (charactersAndPiont._nameU == "Бетонные плиты")
			{
				Data.point = new ConcretePlates();
			}
			if (charactersAndPiont._nameU == "Привал диггеров")
			{
				Data.point = new HaltDiggers();
			}
			if (charactersAndPiont._nameU == "Барьер")
			{
				Data.point = new Barrier();
			}
			if (charactersAndPiont._nameU == "Дорога в темную долину")
			{
				Data.point = new DarkValleyRoad();
			}
			if (charactersAndPiont._nameU == "Брошенный экскаватор")
			{
				Data.point = new ExcavatorBroken();
			}
			if (charactersAndPiont._nameU == "Логово мутантов на свалке")
			{
				Data.point = new MutantBaseDump();
			}
			if (charactersAndPiont._nameU == "Автобусная остановка")
			{
				Data.point = new BusStation();
			}
			if (charactersAndPiont._nameU == "Завод Агропром")
			{
				Data.point = new FactoryAgroprom();
			}
			if (charactersAndPiont._nameU == "Лагерь на болоте")
			{
				Data.point = new CampOnSwamp();
			}
			if (charactersAndPiont._nameU == "Институт Агропром")
			{
				Data.point = new InstituteAgroprom();
			}
			if (charactersAndPiont._nameU == "Болотная тропа")
			{
				Data.point = new WadingTrail();
			}
			if (charactersAndPiont._nameU == "Пещера с аномалиями")
			{
				Data.point = new AnomalyCave();
			}
			if (charactersAndPiont._nameU == "Вентиляционная шахта")
			{
				Data.point = new AirShaft();
			}
			if (charactersAndPiont._nameU == "Логово мутантов на Агропроме")
			{
				Data.point = new MutantAgroprom();
			}
			if (charactersAndPiont._nameU == "Бронетранспортер")
			{
				Data.point = new BTR();
			}
			if (charactersAndPiont._nameU == "Лежка кровососов")
			{
				Data.point = new CampBloodsucker();
			}
			if (charactersAndPiont._nameU == "Бродячие зомби")
			{
				Data.point = new ZombyStation();
			}
			if (charactersAndPiont._nameU == "Переход на янтарь")
			{
				Data.point = new RoadAmber();
			}
			if (charactersAndPiont._nameU == "Дальний блокпост")
			{
				Data.point = new FarBlockpost();
			}
			if (charactersAndPiont._nameU == "Лежка мутантов")
			{
				Data.point = new MutantDarkValley();
			}
			if (charactersAndPiont._nameU == "Ферма")
			{
				Data.point = new FarmDarkValley();
			}
			if (charactersAndPiont._nameU == "АЗС")
			{
				Data.point = new AZS();
			}
			if (charactersAndPiont._nameU == "Аномалия темной долины")
			{
				Data.point = new AnomalyDarkValley();
			}
			if (charactersAndPiont._nameU == "Старый завод")
			{
				Data.point = new OldFactory();
			}
			if (charactersAndPiont._nameU == "Тропинка зомби")
			{
				Data.point = new ZombyTrail();
			}
			if (charactersAndPiont._nameU == "Цеха старой фабрики")
			{
				Data.point = new FactoryShops();
			}
			if (charactersAndPiont._nameU == "Груда камней")
			{
				Data.point = new Stones();
			}
			if (charactersAndPiont._nameU == "Блокпост у фермы")
			{
				Data.point = new BlockpostFarm();
			}
			if (charactersAndPiont._nameU == "Лесная тропа")
			{
				Data.point = new ForestTrail();
			}
			if (charactersAndPiont._nameU == "Собачья тропа")
			{
				Data.point = new DogsTrail();
			}
			if (charactersAndPiont._nameU == "Блокпост Юго-восток")
			{
				Data.point = new BlockpostSouthEast();
			}
			if (charactersAndPiont._nameU == "Насосная станция")
			{
				Data.point = new PumpingStation();
			}
			if (charactersAndPiont._nameU == "База Долга")
			{
				Data.point = new BaseDuty();
			}
			if (charactersAndPiont._nameU == "Блокпост Северо-запад")
			{
				Data.point = new BlockpostNorthWest();
			}
			if (charactersAndPiont._nameU == "Дорога на военные склады")
			{
				Data.point = new RoadMilitary();
			}
			if (charactersAndPiont._nameU == "Старая дорога")
			{
				Data.point = new OldRoad();
			}
			if (charactersAndPiont._nameU == "Привал нетралов" || charactersAndPiont._nameU == "Привал нейтралов")
			{
				Data.point = new HaltNetrals();
			}
			if (charactersAndPiont._nameU == "Нора мутантов")
			{
				Data.point = new HoleMutants();
			}
			if (charactersAndPiont._nameU == "Аномалия Кольцо")
			{
				Data.point = new AnomalyRing();
			}
			if (charactersAndPiont._nameU == "Разбитая дорога")
			{
				Data.point = new BrokenRoad();
			}
			if (charactersAndPiont._nameU == "Путь на Янтарь")
			{
				Data.point = new PathToAmber();
			}
			if (charactersAndPiont._nameU == "Путь на военные склады")
			{
				Data.point = new PathToStorage();
			}
			if (charactersAndPiont._nameU == "Горком КПСС")
			{
				Data.point = new GorkomKPSS();
			}
			if (charactersAndPiont._nameU == "Мертвый хутор")
			{
				Data.point = new DeadFarmstead();
			}
			if (charactersAndPiont._nameU == "Квартал зомби")
			{
				Data.point = new ZombiePark();
			}
			if (charactersAndPiont._nameU == "Березовая роща")
			{
				Data.point = new BirchGrove();
			}
			if (charactersAndPiont._nameU == "Магазин промтовары")
			{
				Data.point = new ShopPromtovari();
			}
			if (charactersAndPiont._nameU == "Аномалия Пустыня")
			{
				Data.point = new AnomalyDesert();
			}
			if (charactersAndPiont._nameU == "Родник")
			{
				Data.point = new Spring();
			}
			if (charactersAndPiont._nameU == "Переход к черной тропе")
			{
				Data.point = new MoveToTheBlackTrail();
			}
			if (charactersAndPiont._nameU == "Хижина сумашедшего сталкера" || charactersAndPiont._nameU == "Хижина сумасшедшего сталкера")
			{
				Data.point = new MadStalker();
			}
			if (charactersAndPiont._nameU == "Штаб военной базы")
			{
				Data.point = new HeadquartersBase();
			}
			if (charactersAndPiont._nameU == "Барьер монолита")
			{
				Data.point = new BarrierMonolith();
			}
			if (charactersAndPiont._nameU == "Упавший вертолет")
			{
				Data.point = new FallenHelicopter();
			}
			if (charactersAndPiont._nameU == "Тропа в рыжий лес")
			{
				Data.point = new TrailRedForest();
			}
			if (charactersAndPiont._nameU == "Блокпост наемников")
			{
				Data.point = new BlockpostMercenary();
			}
			if (charactersAndPiont._nameU == "Тихий хутор")
			{
				Data.point = new QuietCountryside();
			}
			if (charactersAndPiont._nameU == "Дорога между холмами")
			{
				Data.point = new RoadBetweenHills();
			}
			if (charactersAndPiont._nameU == "Привал на плитах")
			{
				Data.point = new HaltOnPlates();
			}
			if (charactersAndPiont._nameU == "Перекресток")
			{
				Data.point = new IntersectionRoad();
			}
			if (charactersAndPiont._nameU == "Водонапорная башня")
			{
				Data.point = new WaterTower();
			}
			if (charactersAndPiont._nameU == "Укрепточка нетралов")
			{
				Data.point = new PointNetrals();
			}
			if (charactersAndPiont._nameU == "Тайная тропа в мертвый город")
			{
				Data.point = new TrailToDeadCity();
			}
			if (charactersAndPiont._nameU == "Дорога через дикую территорию")
			{
				Data.point = new RoadFromWildTerritory();
			}
			if (charactersAndPiont._nameU == "Путь к дикой территории")
			{
				Data.point = new WildTerritory();
			}
			if (charactersAndPiont._nameU == "Бункер ученых")
			{
				Data.point = new BunkerOfScientists();
			}
			if (charactersAndPiont._nameU == "Переход к НИИ Агропром")
			{
				Data.point = new FromAmberToAgroprom();
			}
			if (charactersAndPiont._nameU == "Заводской КПП")
			{
				Data.point = new KPPAmber();
			}
			if (charactersAndPiont._nameU == "Островок на высохшем озере")
			{
				Data.point = new IsletOnLake();
			}
			if (charactersAndPiont._nameU == "Проводник к военным складам")
			{
				Data.point = new guideToMilitary();
			}
			if (charactersAndPiont._nameU == "Проводник к Янтарю")
			{
				Data.point = new GuideToAmber();
			}
			if (charactersAndPiont._nameU == "Завод Янтарь")
			{
				Data.point = new FactoryAmber();
			}
			if (charactersAndPiont._nameU == "Тунель с аномалиями")
			{
				Data.point = new TunnelAnomaly();
			}
			if (charactersAndPiont._nameU == "Дальний рубеж")
			{
				Data.point = new FarFronter();
			}
			if (charactersAndPiont._nameU == "Укрытие в лесу")
			{
				Data.point = new TailInForest();
			}
			if (charactersAndPiont._nameU == "Южный блокпост радара")
			{
				Data.point = new SouthBlockpostRadar();
			}
			if (charactersAndPiont._nameU == "Аномалии")
			{
				Data.point = new AnomalyRadar();
			}
			if (charactersAndPiont._nameU == "Вход в подземный бункер")
			{
				Data.point = new SubBunker();
			}
			if (charactersAndPiont._nameU == "База выжигателя")
			{
				Data.point = new BaseRadar();
			}
			if (charactersAndPiont._nameU == "Мертвый овраг")
			{
				Data.point = new Ravine();
			}
			if (charactersAndPiont._nameU == "Разрушенный НИИ")
			{
				Data.point = new DestroyedInstitut();
			}
			if (charactersAndPiont._nameU == "Сбитый вертолет")
			{
				Data.point = new DestroyedHelicopter();
			}
			if (charactersAndPiont._nameU == "Стоянка на камнях")
			{
				Data.point = new StonesRadar();
			}
			if (charactersAndPiont._nameU == "Лесной привал")
			{
				Data.point = new ForestRadar();
			}
			if (charactersAndPiont._nameU == "Мертвый лес")
			{
				Data.point = new DeadFofest();
			}
			if (charactersAndPiont._nameU == "Старый капер")
			{
				Data.point = new OldCaper();
			}
			if (charactersAndPiont._nameU == "Казармы в шахте")
			{
				Data.point = new BarracksInTheMine();
			}
			if (charactersAndPiont._nameU == "Лихая тропа")
			{
				Data.point = new DashingTrail();
			}
			if (charactersAndPiont._nameU == "Мост в Лиманск")
			{
				Data.point = new BridgeToLimansk();
			}
			if (charactersAndPiont._nameU == "Аномалия Симбиот")
			{
				Data.point = new AnomalySimbiot();
			}
			if (charactersAndPiont._nameU == "Брошенный бункер")
			{
				Data.point = new Abandonedbunker();
			}
			if (charactersAndPiont._nameU == "Аномальная поляна")
			{
				Data.point = new AnomalyGlade();
			}
			if (charactersAndPiont._nameU == "Ведьмин круг")
			{
				Data.point = new WitchCircle();
			}
			if (charactersAndPiont._nameU == "Т-64")
			{
				Data.point = new T64();
			}
			if (charactersAndPiont._nameU == "Деборкадер")
			{
				Data.point = new Deborkader();
			}
			if (charactersAndPiont._nameU == "Блокпост ''Север''")
			{
				Data.point = new CheckpointNorth();
			}
			if (charactersAndPiont._nameU == "Собачья стоянка")
			{
				Data.point = new DogParking();
			}
			if (charactersAndPiont._nameU == "Жарка на дикой территории")
			{
				Data.point = new WildTerritoryFrying();
			}
			if (charactersAndPiont._nameU == "Дорога к Рыжему лесу")
			{
				Data.point = new RoadToTheRedForest();
			}
			if (charactersAndPiont._nameU == "Северный лагерь")
			{
				Data.point = new NorthCamp();
			}
			if (charactersAndPiont._nameU == "Каменная насыпь")
			{
				Data.point = new StoneMound();
			}
			if (charactersAndPiont._nameU == "Старый локомотив")
			{
				Data.point = new OldLocomotive();
			}
			if (charactersAndPiont._nameU == "Вертолет ученых")
			{
				Data.point = new HelicopterScientists();
			}
			if (charactersAndPiont._nameU == "Черная тропа")
			{
				Data.point = new BlackTrail();
			}
			if (charactersAndPiont._nameU == "Лачуга у старого пруда")
			{
				Data.point = new ShackAtTheOldPond();
			}
			if (charactersAndPiont._nameU == "Путепровод")
			{
				Data.point = new Overpass();
			}
			if (charactersAndPiont._nameU == "Заводской цех")
			{
				Data.point = new FactoryFloor();
			}
			if (charactersAndPiont._nameU == "Дорога к озеру")
			{
				Data.point = new RoadToAmber();
			}
			if (charactersAndPiont._nameU == "Дорога к Бару")
			{
				Data.point = new RoadToBar();
			}
			if (charactersAndPiont._nameU == "Железнодорожный перрон")
			{
				Data.point = new RailwayApron();
			}
			if (charactersAndPiont._nameU == "Электра на севере Дикой территории")
			{
				Data.point = new ElectraNorthWildTerritory();
			}
			// For points only the cache item names come from the template, so 20 cache slots must
			// exist.
			for (int n = 0; n < 20; n++)
			{
				Data.point.Cache[n].NameSubject = charactersAndPiont._CharBackpack[n];
			}
			Data.Points.Add(Data.point);
		}
		// "AutoSave" resolves to CipherAutoSave.json in SaveGame, so the new world becomes the
		// auto-save without a save message. When that file does not exist yet, SaveGame starts
		// from the template.
		SaveLoad.SaveGame("AutoSave", true);
	}

	/// <summary>
	/// Spreads units that share a hex. It counts the units with a different NameU standing on the
	/// same hex as the last entry in Data.CharacterD and shifts that last unit by a fixed offset
	/// chosen by the count. One neighbour gives (-0.3, 0.2), two give (0.3, 0.2), and so on up to
	/// six. With no neighbours, or more than six, the unit stays put. Callers must add the unit and
	/// set its position first.
	/// </summary>
	public static void ArrangeLastCharacter()
	{
		List<int> nums = new List<int>();
		for (int i = 0; i < Data.CharacterD.Count; i++)
		{
			// Comparing NameU leaves out the last unit itself, and any other unit with the same
			// name. CurGexChar is compared with ==, so only the same hex object counts.
			if (Data.CharacterD[i].CurGexChar == Data.CharacterD[Data.CharacterD.Count - 1].CurGexChar && Data.CharacterD[i].NameU != Data.CharacterD[Data.CharacterD.Count - 1].NameU)
			{
				nums.Add(i);
			}
		}
		// Worked case: three neighbours move the unit by (0.3, -0.2). Offsets are added to the
		// current position, so a second call would move the unit again.
		if (nums.Count == 1)
		{
			Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position = Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position + new Vector3(-0.3f, 0.2f, 0f);
		}
		if (nums.Count == 2)
		{
			Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position = Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position + new Vector3(0.3f, 0.2f, 0f);
		}
		if (nums.Count == 3)
		{
			Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position = Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position + new Vector3(0.3f, -0.2f, 0f);
		}
		if (nums.Count == 4)
		{
			Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position = Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position + new Vector3(-0.3f, -0.2f, 0f);
		}
		if (nums.Count == 5)
		{
			Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position = Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position + new Vector3(0.3f, 0f, 0f);
		}
		if (nums.Count == 6)
		{
			Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position = Data.CharacterD[Data.CharacterD.Count - 1].CharUnits.transform.position + new Vector3(-0.3f, 0f, 0f);
		}
	}

	/// <summary>
	/// Checks that Cipher&lt;slotName&gt;.json exists and, if so, uses only its stored CurrentScene
	/// to choose the scene that StartSceneLoad opens, passing slotName on. A missing file produces
	/// a message, through Menu.ShowMessage when the active scene is "Menu" and
	/// Inventory.MessagePanel otherwise.
	/// </summary>
	public static void LoadSlot(string slotName)
	{
		string str = Path.Combine(Application.persistentDataPath, string.Concat("Cipher", slotName, ".json"));
		if (!File.Exists(str))
		{
			if (SceneManager.GetActiveScene().name != "Menu")
			{
				Inventory.MessagePanel("Слот еще не сохранялся");
			}
			else
			{
				Menu.ShowMessage("Слот еще не сохранялся");
			}
		}
		else
		{
			// The whole file is decoded just to read the scene name, so a malformed file throws
			// here before any scene load starts.
			SaveOneMap saveOneMap = SaveLoad.DecodeSave(File.ReadAllText(str));
			// If slotName is "NewGame", StartSceneLoad ignores this stored scene and opens Kordon
			// instead.
			SaveLoad.StartSceneLoad(slotName, saveOneMap.Status.CurrentScene);
		}
	}
}

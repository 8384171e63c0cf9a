/*
 * Replaces the character at index CharacterMotion._curCharacter in Data.CharacterD with a newly
 * built character and places it on the map. The class comes from a positive GroupOfCupture code,
 * which is used once and then reset, or else from typeDeathChar, where some values roll
 * Random.Range to pick among several classes. PlaceCharacter then makes the new unit's object name
 * distinct, and RenameDuplicateCharacters gives fresh random names to other entries that share its
 * NameU. The unit spawns on the first point its TypeChInt controls, or else on a random point
 * whose Teleport is not "None". It is then shifted to the first of seven slots around that spot
 * not already taken by another current unit.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds only static state and static methods and uses nothing of the MonoBehaviour instance, so
/// callers use PlaceCharacter through the type.
/// </summary>
public class ChangeCaracter : MonoBehaviour
{
	/// <summary>
	/// Chooses the replacement class when GroupOfCupture is zero or negative. It is not cleared
	/// here, so it keeps steering later calls until something sets it again.
	/// </summary>
	public static Character.TypeCharacter typeDeathChar;

	/// <summary>
	/// A positive value takes precedence over typeDeathChar and is reset to 0 once used, so a code
	/// applies to a single PlaceCharacter call.
	/// </summary>
	public static int GroupOfCupture;

	/// <summary>
	/// Precondition: CharacterMotion._curCharacter must be a valid index into Data.CharacterD, and
	/// that entry's slot is overwritten. The steps run in a fixed order: choose the class, make
	/// names distinct, apply audio prefs, pick a spawn point, then pick a free slot. Each later
	/// step reads the object created by the first.
	/// </summary>
	public static void PlaceCharacter()
	{
		// Zero and negative values both fall to the typeDeathChar branch.
		if (GroupOfCupture <= 0)
		{
			// The tests are separate ifs rather than else-if. The single-class tests compare
			// against distinct enum values, so at most one of them assigns. If typeDeathChar
			// matches none, the existing entry is left in place and is still renamed and placed
			// below.
			if (typeDeathChar == Character.TypeCharacter.\u0411\u0430\u043D\u0434\u0438\u0442\u044B)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new LonerCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u041E\u0434\u0438\u043D\u043E\u0447\u043A\u0438)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new BanditCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u0412\u043E\u0435\u043D\u043D\u044B\u0435)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new MercenaryCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u0421\u0432\u043E\u0431\u043E\u0434\u0430)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new DutyCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u0414\u043E\u043B\u0433)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new FreedomCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u041C\u043E\u043D\u043E\u043B\u0438\u0442)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new MonolithCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u041D\u0430\u0435\u043C\u043D\u0438\u043A\u0438)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ArmyCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u0427\u0438\u0441\u0442\u043E\u0435_\u043D\u0435\u0431\u043E)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new RenegadeNpc();
			}
			if (typeDeathChar == Character.TypeCharacter.\u041A\u0430\u0431\u0430\u043D)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new PseudoDogMutant();
			}
			if (typeDeathChar == Character.TypeCharacter.\u041F\u0441\u0435\u0432\u0434\u043E\u0441\u043E\u0431\u0430\u043A\u0430)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new BoarMutant();
			}
			if (typeDeathChar == Character.TypeCharacter.\u041F\u043B\u043E\u0442\u044C)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new BlindDogMutant();
			}
			// Random.Range with int arguments excludes the upper bound, so roll is 0..4. That gives
			// a 1 in 5 chance of the first class and 4 in 5 of the second.
			if (typeDeathChar == Character.TypeCharacter.\u041F\u0435\u0441)
			{
				int roll = Random.Range(0, 5);
				if (roll == 0)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new BloodsuckerMutant();
				}
				if (roll > 0)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new FleshMutant();
				}
			}
			// roll is 0..4: 0 and 1 each have a 1 in 5 chance and give a faction that depends on
			// the active scene, while 2..4 (3 in 5) give the mutant class.
			if (typeDeathChar == Character.TypeCharacter.\u0417\u043E\u043C\u0431\u0438)
			{
				int roll = Random.Range(0, 5);
				if (roll == 0)
				{
					// Any scene other than "Bar", "Military" or "Marsh" gives the first class, and
					// each of those three scenes gives its own class. The conditions exclude each
					// other, so exactly one assignment happens for roll 0.
					if (SceneManager.GetActiveScene().name != "Bar" && SceneManager.GetActiveScene().name != "Military" && SceneManager.GetActiveScene().name != "Marsh")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new LonerCharacter();
					}
					if (SceneManager.GetActiveScene().name == "Bar")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new DutyCharacter();
					}
					if (SceneManager.GetActiveScene().name == "Military")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new FreedomCharacter();
					}
					if (SceneManager.GetActiveScene().name == "Marsh")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new ClearSkyCharacter();
					}
				}
				// This has the same scene split as roll 0. Only the default-scene class and the
				// "Marsh" class differ; "Bar" and "Military" give the same classes as before.
				if (roll == 1)
				{
					if (SceneManager.GetActiveScene().name != "Bar" && SceneManager.GetActiveScene().name != "Military" && SceneManager.GetActiveScene().name != "Marsh")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new BanditCharacter();
					}
					if (SceneManager.GetActiveScene().name == "Bar")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new DutyCharacter();
					}
					if (SceneManager.GetActiveScene().name == "Military")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new FreedomCharacter();
					}
					if (SceneManager.GetActiveScene().name == "Marsh")
					{
						Data.CharacterD[CharacterMotion._curCharacter] = new RenegadeNpc();
					}
				}
				// This covers rolls 2, 3 and 4 and ignores the active scene.
				if (roll >= 2)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new SnorkMutant();
				}
			}
			// roll is 0..5: 0 and 1 each have a 1 in 6 chance, and 2..5 (4 in 6) give the last
			// class.
			if (typeDeathChar == Character.TypeCharacter.\u0421\u043D\u043E\u0440\u043A)
			{
				int roll = Random.Range(0, 6);
				if (roll == 1)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new BloodsuckerMutant();
				}
				if (roll == 0)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new ControllerMutant();
				}
				if (roll > 1)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new ZombieMutant();
				}
			}
			// roll is 0..3: 0 and 1 each have a 1 in 4 chance, and 2..3 (2 in 4) give the last
			// class.
			if (typeDeathChar == Character.TypeCharacter.\u0423\u0447\u0435\u043D\u044B\u0435)
			{
				int roll = Random.Range(0, 4);
				if (roll == 0)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new BloodsuckerMutant();
				}
				if (roll == 1)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new ControllerMutant();
				}
				if (roll > 1)
				{
					Data.CharacterD[CharacterMotion._curCharacter] = new SnorkMutant();
				}
			}
			// This value and the next one both produce ScientistCharacter.
			if (typeDeathChar == Character.TypeCharacter.\u041A\u0440\u043E\u0432\u043E\u0441\u043E\u0441)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ScientistCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u041A\u043E\u043D\u0442\u0440\u043E\u043B\u0435\u0440)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ScientistCharacter();
			}
			if (typeDeathChar == Character.TypeCharacter.\u0420\u0435\u043D\u0435\u0433\u0430\u0442\u044B)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ClearSkyCharacter();
			}
		}
		else
		{
			// Codes 1 to 12 each map to one class. Any other positive code, for example 13, leaves
			// the current entry as it was but still resets GroupOfCupture.
			if (GroupOfCupture == 1)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new LonerCharacter();
			}
			if (GroupOfCupture == 2)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new BanditCharacter();
			}
			if (GroupOfCupture == 3)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ArmyCharacter();
			}
			if (GroupOfCupture == 4)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new DutyCharacter();
			}
			if (GroupOfCupture == 6)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new FreedomCharacter();
			}
			if (GroupOfCupture == 8)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new MonolithCharacter();
			}
			if (GroupOfCupture == 7)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ClearSkyCharacter();
			}
			if (GroupOfCupture == 5)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new MercenaryCharacter();
			}
			if (GroupOfCupture == 9)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new PseudoDogMutant();
			}
			if (GroupOfCupture == 10)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ZombieMutant();
			}
			if (GroupOfCupture == 11)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new ScientistCharacter();
			}
			if (GroupOfCupture == 12)
			{
				Data.CharacterD[CharacterMotion._curCharacter] = new RenegadeNpc();
			}
			// Resetting here sends the next call back to the typeDeathChar branch unless a new
			// code is set first.
			GroupOfCupture = 0;
		}
		// Compares the new unit's object name with every other entry's object name. On a match it
		// appends ".." and syncs NameU. The loop keeps going with the longer name, so a later
		// entry that already carries that longer name adds another "..". Example: with one other
		// entry named "A", the new unit becomes "A..".
		for (int i = 0; i < Data.CharacterD.Count; i++)
		{
			if (i != CharacterMotion._curCharacter && Data.CharacterD[i].CharUnits.name == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				GameObject charUnits = Data.CharacterD[CharacterMotion._curCharacter].CharUnits;
				charUnits.name += "..";
				// Keeping NameU equal to the object name matters because RenameDuplicateCharacters
				// matches on NameU, not on the object name.
				Data.CharacterD[CharacterMotion._curCharacter].NameU = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name;
			}
		}
		// This runs after the ".." pass. It renames the other entries that share the new unit's
		// NameU and leaves the new unit's own name as it is.
		RenameDuplicateCharacters();
		// bool.Parse needs the stored "Mute" string to be text it accepts, such as "True" or
		// "False" in any letter case; otherwise it throws FormatException.
		Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().mute = bool.Parse(PlayerPrefs.GetString("Mute"));
		// PlayerPrefs.GetFloat returns 0 when "Volume" was never saved, so the unit is then
		// silent.
		Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().volume = PlayerPrefs.GetFloat("Volume");
		bool spawnedOnOwnPoint = false;
		// Takes the first point whose ControlInt equals the unit's TypeChInt and stops there. When
		// several points share that value, the order of Data.Points decides the spawn.
		for (int j = 0; j < Data.Points.Count; j++)
		{
			if (Data.Points[j].ControlInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt)
			{
				Data.CharacterD[CharacterMotion._curCharacter].CurGexChar = Data.Points[j].curGexPoint;
				Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position = Data.Points[j].curGexPoint.GexGO.transform.position;
				// On its own point the unit gets a random hex from Gexa.GexLib as its task, unlike
				// the fallback below, where the task is the hex it stands on.
				Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Gexa.GexLib[Random.Range(0, Gexa.GexLib.Count - 1)];
				Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name + " " + Data.Points[j].namePoint);
				spawnedOnOwnPoint = true;
				break;
			}
		}
		// This runs only when no point matched TypeChInt.
		if (!spawnedOnOwnPoint)
		{
			// Candidates are all points whose Teleport is not "None", in Data.Points order.
			List<ConstructorPoints> list = new List<ConstructorPoints>();
			for (int k = 0; k < Data.Points.Count; k++)
			{
				if (Data.Points[k].Teleport != "None")
				{
					list.Add(Data.Points[k]);
				}
			}
			Debug.Log(list.Count + " _teleportPoint");
			// The int Random.Range excludes its upper bound, so index falls in 0 to Count - 1.
			// This needs at least one candidate, or list[index] throws.
			int index = Random.Range(0, list.Count);
			Data.CharacterD[CharacterMotion._curCharacter].CurGexChar = list[index].curGexPoint;
			Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position = list[index].curGexPoint.GexGO.transform.position;
			// Setting the task to the current hex gives the unit no destination elsewhere.
			Data.CharacterD[CharacterMotion._curCharacter].TaskGexChar = Data.CharacterD[CharacterMotion._curCharacter].CurGexChar;
			Debug.Log(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name + " " + list[index].namePoint);
		}
		// Called after the unit is placed on its point and before the slot scan, which reads
		// Inventory._CurrentCharUnit.
		CharacterMotion.UpdateCurrentUnits();
		// Starts as the bare point position. If all seven slots below turn out to be taken, the
		// unit stays exactly on the point.
		CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position;
		// A fresh array per call, so taken-slot marks from earlier placements do not carry over.
		// Slot 0 is the point itself; slots 1 to 6 are offsets of ±0.3 on x combined with +0.2,
		// -0.2 or 0 on y.
		CharacterMotion.SortInPoint = new bool[7];
		// Each value in Inventory._CurrentCharUnit is used as an index into Data.CharacterD. Every
		// slot offset is measured from the new unit's transform, which still sits on the bare
		// point at this stage.
		for (int l = 0; l < Inventory._CurrentCharUnit.Count; l++)
		{
			// Unity's Vector3 == compares within a tiny tolerance, so units must sit on the exact
			// offsets to count. The name check stops the new unit from marking its own position as
			// taken. Example: another unit at point + (-0.3, 0.2, 0) marks slot 1.
			if (Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.transform.position == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position && Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.name != Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				CharacterMotion.SortInPoint[0] = true;
			}
			if (Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.transform.position == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0.2f, 0f) && Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.name != Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				CharacterMotion.SortInPoint[1] = true;
			}
			if (Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.transform.position == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0.2f, 0f) && Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.name != Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				CharacterMotion.SortInPoint[2] = true;
			}
			if (Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.transform.position == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(0.3f, -0.2f, 0f) && Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.name != Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				CharacterMotion.SortInPoint[3] = true;
			}
			if (Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.transform.position == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(-0.3f, -0.2f, 0f) && Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.name != Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				CharacterMotion.SortInPoint[4] = true;
			}
			if (Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.transform.position == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0f, 0f) && Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.name != Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				CharacterMotion.SortInPoint[5] = true;
			}
			if (Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.transform.position == Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0f, 0f) && Data.CharacterD[Inventory._CurrentCharUnit[l]].CharUnits.name != Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name)
			{
				CharacterMotion.SortInPoint[6] = true;
			}
		}
		// The first free slot in index order wins, and every slot case breaks out right away.
		// Example: slots 0 and 1 are taken and slot 2 is free, so PositionCurChar becomes point +
		// (0.3, 0.2, 0).
		for (int m = 0; m < CharacterMotion.SortInPoint.Length; m++)
		{
			if (!CharacterMotion.SortInPoint[m])
			{
				if (m == 0)
				{
					CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position;
					break;
				}
				if (m == 1)
				{
					CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0.2f, 0f);
					break;
				}
				if (m == 2)
				{
					CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0.2f, 0f);
					break;
				}
				if (m == 3)
				{
					CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(0.3f, -0.2f, 0f);
					break;
				}
				if (m == 4)
				{
					CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(-0.3f, -0.2f, 0f);
					break;
				}
				if (m == 5)
				{
					CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(0.3f, 0f, 0f);
					break;
				}
				if (m == 6)
				{
					CharacterMotion.PositionCurChar = Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position + new Vector3(-0.3f, 0f, 0f);
					break;
				}
				break;
			}
		}
		// The transform moves only here, which is why every comparison above could measure offsets
		// from the spawn point.
		Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position = CharacterMotion.PositionCurChar;
	}

	/// <summary>
	/// For every entry other than the current one whose NameU equals the current entry's NameU,
	/// builds a new random NameU from the NameCharacter libraries and copies it to that entry's
	/// object name. The pattern depends on TypeChInt and, for 9 and 10, on TypeChar. Precondition:
	/// CharacterMotion._curCharacter must index Data.CharacterD.
	/// </summary>
	public static void RenameDuplicateCharacters()
	{
		for (int i = 0; i < Data.CharacterD.Count; i++)
		{
			// Skips entries with a different NameU and skips the current entry itself, so only its
			// namesakes change.
			if (!(Data.CharacterD[i].NameU == Data.CharacterD[CharacterMotion._curCharacter].NameU) || i == CharacterMotion._curCharacter)
			{
				continue;
			}
			// The TypeChInt tests are separate ifs on distinct values, so at most one applies. An
			// entry whose TypeChInt is outside 1 to 12 keeps its old name but still reaches the
			// log line.
			if (Data.CharacterD[i].TypeChInt == 1)
			{
				// Each new name is also written to the renamed entry's own object name.
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u041E\u0434\u0438\u043D\u043E\u0447\u043A\u0438";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 2)
			{
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u0411\u0430\u043D\u0434\u0438\u0442";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 3)
			{
				// Type 3 combines a rank with a surname instead of a first name with a nickname.
				Data.CharacterD[i].NameU = NameCharacter.RankLib[Random.Range(0, NameCharacter.RankLib.Length - 1)] + " " + NameCharacter.SurnameCharLib[Random.Range(0, NameCharacter.SurnameCharLib.Length - 1)] + ", \u0412\u043E\u0435\u043D\u043D\u044B\u0439";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 4)
			{
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u0414\u043E\u043B\u0433";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 5)
			{
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u041D\u0430\u0435\u043C\u043D\u0438\u043A";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 6)
			{
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u0421\u0432\u043E\u0431\u043E\u0434\u0430";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 7)
			{
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u0427\u0438\u0441\u0442\u043E\u0435 \u043D\u0435\u0431\u043E";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 8)
			{
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u041C\u043E\u043D\u043E\u043B\u0438\u0442";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			// Types 9 and 10 share one block that is split further by TypeChar. A TypeChar not
			// listed here keeps its old name.
			if (Data.CharacterD[i].TypeChInt == 9 || Data.CharacterD[i].TypeChInt == 10)
			{
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u041F\u043B\u043E\u0442\u044C)
				{
					// The two name picks are independent draws from the same library, so both
					// parts can come out the same. Some kinds draw from NameMutantFemenineLib and
					// others from NameMutantLib.
					Data.CharacterD[i].NameU = "\u041F\u043B\u043E\u0442\u044C, " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)] + ", " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u041A\u0430\u0431\u0430\u043D)
				{
					Data.CharacterD[i].NameU = "\u041A\u0430\u0431\u0430\u043D, " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)] + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u041F\u0435\u0441)
				{
					Data.CharacterD[i].NameU = "\u0421\u043B\u0435\u043F\u043E\u0439 \u043F\u0435\u0441, " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)] + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u041F\u0441\u0435\u0432\u0434\u043E\u0441\u043E\u0431\u0430\u043A\u0430)
				{
					Data.CharacterD[i].NameU = "\u041F\u0441\u0435\u0432\u0434\u043E\u0441\u043E\u0431\u0430\u043A\u0430, " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)] + ", " + NameCharacter.NameMutantFemenineLib[Random.Range(0, NameCharacter.NameMutantFemenineLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u0421\u043D\u043E\u0440\u043A)
				{
					Data.CharacterD[i].NameU = "\u0421\u043D\u043E\u0440\u043A, " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)] + ", " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u0417\u043E\u043C\u0431\u0438)
				{
					// This kind follows its prefix with a human first name and nickname rather
					// than mutant names.
					Data.CharacterD[i].NameU = "\u0417\u043E\u043C\u0431\u0438, " + NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u041A\u0440\u043E\u0432\u043E\u0441\u043E\u0441)
				{
					// This kind and the next one get only a single mutant name after the prefix.
					Data.CharacterD[i].NameU = "\u041A\u0440\u043E\u0432\u043E\u0441\u043E\u0441, " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
				if (Data.CharacterD[i].TypeChar == Character.TypeCharacter.\u041A\u043E\u043D\u0442\u0440\u043E\u043B\u0435\u0440)
				{
					Data.CharacterD[i].NameU = "\u041A\u043E\u043D\u0442\u0440\u043E\u043B\u0435\u0440, " + NameCharacter.NameMutantLib[Random.Range(0, NameCharacter.NameMutantLib.Length - 1)];
					Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
				}
			}
			if (Data.CharacterD[i].TypeChInt == 11)
			{
				// Type 11 uses only a surname before the suffix.
				Data.CharacterD[i].NameU = NameCharacter.SurnameCharLib[Random.Range(0, NameCharacter.SurnameCharLib.Length - 1)] + ", \u0423\u0447\u0435\u043D\u044B\u0435";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			if (Data.CharacterD[i].TypeChInt == 12)
			{
				Data.CharacterD[i].NameU = NameCharacter.NameCharLib[Random.Range(0, NameCharacter.NameCharLib.Length - 1)] + " " + NameCharacter.NickCharLib[Random.Range(0, NameCharacter.NickCharLib.Length - 1)] + ", \u0420\u0435\u043D\u0435\u0433\u0430\u0442";
				Data.CharacterD[i].CharUnits.name = Data.CharacterD[i].NameU;
			}
			// This logs once for every namesake that was not skipped, whatever its type, and it
			// prints Data._character's object name, not entry i's.
			Debug.Log("!!!" + Data._character.CharUnits.name + "!!!");
		}
	}
}

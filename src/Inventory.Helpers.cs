/*
 * Static helpers that read and change shared game state: the `Data` lists of characters, points
 * and artefacts, the selected index `CharacterMotion._curCharacter`, and the static fields of
 * `Inventory` and `GameSettings`. `AdvanceArtefactRespawn` steps a wrapping counter, refills
 * anomaly points near the end of each cycle and trims `_QuantityClipsOfAdvertising` at fixed
 * steps. `CalculateCurrentWeight` fills `_CurWeigh`, which `UpdateWeightClass` then reads, so call
 * them in that order. The group methods set a character's faction code, enum, name and map sprite,
 * rebuild `_FigherGroup` from living members of that faction, and check deaths to drop control or
 * show the dead-hero panel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class Inventory : MonoBehaviour {

	/// <summary>
	/// Setter stores values below 200 and turns exactly 200 into 0. Anything above 200 is ignored
	/// and the old value stays. Negative values are stored as given.
	/// </summary>
	public static Int32 ArtRespawnTime {
		get{return messageCount;}
		set{
			if (value < 200)  {	messageCount = value; }
			if (value == 200) {	messageCount = 0;     }
		}
	}
	/// <summary>
	/// Setter clamps the offset to the range from -1.8 × `Screen.width` to 0. With a width of 1000,
	/// 5 becomes 0, -900 is kept and -2500 becomes -1800.
	/// </summary>
	public float QueueInt {
		get{return 	   queueOffset;		}
		set{			   
			if (value >= 0) 														{	queueOffset = 0; 								   }
			if (value < 0 && value > -UnityEngine.Screen.width*1.8f) {	queueOffset = value;							   }	 
			if (value <= -UnityEngine.Screen.width*1.8f) 							{	queueOffset = -UnityEngine.Screen.width*1.8f; }
		}
	}

	/// <summary>
	/// The increment goes through the `ArtRespawnTime` setter, so 199 + 1 gives 200, which resets
	/// to 0. One cycle therefore takes 200 calls, and the checks below fire once per cycle each.
	/// </summary>
	public static void AdvanceArtefactRespawn(){
		ArtRespawnTime++; 
		if(ArtRespawnTime == 199){
			// At 199, every point of type Anomaly gets a random artefact in `Cache[0]`. The
			// integer `Random.Range` excludes its upper bound, so the index runs from 0 to Count −
			// 1, and `Data.Artefacts` must not be empty.
			for(Int32 i = 0; i < Data.Points.Count; i++){
				if(Data.Points[i].pointTypes == ConstructorPoints.PointTypes.Anomaly)
					 Data.Points[i].Cache[0] = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// At 25, 50 and every further multiple of 25 up to 175, and at 199, the clip count is
		// reset to 0 only if it has gone above 7.
		if(ArtRespawnTime == 25 || ArtRespawnTime == 50 || ArtRespawnTime == 75 || ArtRespawnTime == 100 || 
			ArtRespawnTime == 125 || ArtRespawnTime == 150 || ArtRespawnTime == 175 || ArtRespawnTime == 199){
			if(_QuantityClipsOfAdvertising > 7) _QuantityClipsOfAdvertising = 0;
		}
	}

	/// <summary>
	/// `_CurWeigh` is built from the selected character's suit, weapon and detector weights. Each
	/// of the four art containers adds its weight minus its `Force`. Suit and weapon upgrade
	/// weights are added, every backpack slot adds weight × stack, and the suit `Force` is taken
	/// off last. The result can be negative.
	/// </summary>
	public static void CalculateCurrentWeight(){
		_CurWeigh = Data.CharacterD[CharacterMotion._curCharacter].SuitChar.WeightSubject + Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.WeightSubject
			+ Data.CharacterD[CharacterMotion._curCharacter].DetectorChar.WeightSubject
			+ Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].WeightSubject - Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0].Force
			+ Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1].WeightSubject - Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1].Force
			+ Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2].WeightSubject - Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2].Force
			+ Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3].WeightSubject - Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3].Force;
		_CurWeigh += Data.CharacterD[CharacterMotion._curCharacter].SuitChar.WeightUpGrade;
		_CurWeigh += Data.CharacterD[CharacterMotion._curCharacter].WeaponChar.WeightUpGrade;
			
		// Exactly 20 backpack slots are summed, so `CharBackpack` must have at least 20 entries. A
		// slot with weight 0.5 and stack 4 adds 2.
		for(int i = 0; i < 20; i++){
			Single subject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].WeightSubject * Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[i].Stack; 
			_CurWeigh += subject;
		}

		_CurWeigh -= Data.CharacterD[CharacterMotion._curCharacter].SuitChar.Force;
	}

	/// <summary>
	/// Maps `_CurWeigh` to a class from 7 for the lightest load down to 1 for the heaviest. The
	/// bands meet without gaps, so exactly one branch fires for any ordinary number: 24.9 gives 5
	/// and 25 gives 4. A NaN weight fails every test and leaves the old class.
	/// </summary>
	public static void UpdateWeightClass(){
		if(_CurWeigh < 12){
			_CalcWeigh = 7;
		}
		if (_CurWeigh < 17 && _CurWeigh >= 12)	{
			_CalcWeigh = 6;
		}
		if (_CurWeigh < 25 && _CurWeigh >= 17){
			_CalcWeigh = 5;
		}
		if (_CurWeigh < 30 && _CurWeigh >= 25){
			_CalcWeigh = 4;
		}
		if (_CurWeigh < 40 && _CurWeigh >= 30){
			_CalcWeigh = 3;
		}
		if (_CurWeigh < 55 && _CurWeigh >= 40){
			_CalcWeigh = 2;
		}
		if (_CurWeigh >= 55){
			_CalcWeigh = 1;
		}
	}

	/// <summary>
	/// For each faction code from 0 to 12, counts living characters with that code into
	/// `_RatingGroup`. The array needs at least 13 slots, and codes of 13 or more are never
	/// counted.
	/// </summary>
	public static void CountLivingCharactersByType(){
		for (int c = 0; c < 13; c++){
			GameSettings._RatingGroup[c] = 0;
			for (int i = 0; i < Data.CharacterD.Count; i++){
				if(Data.CharacterD[i].TypeChInt == c && Data.CharacterD[i].Life){
					GameSettings._RatingGroup[c]++;
				}
			}
		}
	}

	/// <summary>
	/// A dead current character other than index 0 that is not named "Хищник" loses player control.
	/// The panel is shown when character 0 is dead, or when the current character is a controlled,
	/// dead "Хищник".
	/// </summary>
	public static void CheckCharacterDeaths(){
		if(_CurrentCharUnit.Count > 0)
			if(Data.CharacterD[_currentCharacterNumber].Life == false && _currentCharacterNumber != 0) 
				if(Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name != "Хищник")
					Data.CharacterD[_currentCharacterNumber].ControlGamer = false;

		if(Data.CharacterD[0].Life == false || (Data.CharacterD[_currentCharacterNumber].ControlGamer &&
			Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name == "Хищник" &&
			Data.CharacterD[_currentCharacterNumber].Life == false))	
				ShowDeadHeroAdvertisePanel(); 
	}	

	/// <summary>
	/// Clears the five panel flags together so that none of those panels stays marked open.
	/// </summary>
	public static void ResetPanelFlags(){
		_diplomacy = false;
		_taskReward = false;
		_PointInformation = false;
		_Equipment		  = false;
		_JoinBool   = false;
	}

	/// <summary>
	/// The play methods share the single `SoundMenu` source, so each call swaps in its clip and
	/// plays it on that source, replacing whatever clip it held before.
	/// </summary>
	public static void PlayBipSound(){
		SoundMenu.clip = effectBip;
		SoundMenu.Play();
	}

	public static void PlayPawSound(){
		SoundMenu.clip = effectPaw;
		SoundMenu.Play();
	}

	public static void PlayEmptySound(){
		SoundMenu.clip = effectEmpty;
		SoundMenu.Play();
	}

	/// <summary>
	/// Every character except index 0 loses player control. The selected character then takes the
	/// `ControlInt` of the point at `_CurrentPoint[0]` as its faction code.
	/// </summary>
	public static void AssignCharacterGroup(){

		for (int i = 1; i < Data.CharacterD.Count; i++) Data.CharacterD[i].ControlGamer = false;

		Data.CharacterD[CharacterMotion._curCharacter].TypeChInt = Data.Points[_CurrentPoint[0]].ControlInt;

        // Each listed code sets the enum and loads that faction's sprite onto the scene object
        // named like the character. Codes not listed, such as 0, 9 and 10, keep the new
        // `TypeChInt` but leave the old enum and sprite.
        switch(Data.CharacterD[CharacterMotion._curCharacter].TypeChInt){
            case 1: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Одиночки; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/StalkerIcon64");break;
            case 2: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Бандиты; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Bandit64C");    break;
            case 3: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Военные; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Army64");       break;
            case 4: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Долг; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Dolg64");       break;
            case 5: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Наемники; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Mercenaries64");  break;
            case 6: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Свобода; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Freedom64new");   break;
            case 7: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Чистое_небо; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/ClearSky64A"); break;
            case 8: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Монолит; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Monolith64Var");   break;
			case 11: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Ученые; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Ecolog64");       break;
			case 12: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Ренегаты; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Renegade64");      break;
        }

		// The name comes from the enum, so for an unlisted code it repeats the previous faction
		// name.
		Data.CharacterD[CharacterMotion._curCharacter].NameCharac = Data.CharacterD[CharacterMotion._curCharacter].TypeChar.ToString();

		// Achievements follow character 0's faction, not the selected character's. Only codes 1,
		// 2, 4, 5 and 6 unlock one.
		switch(Data.CharacterD[0].TypeChInt){
			case 1: // Одиночки.
				GPSscript.CompleteAchievement("ACHIEVEMENT_ID_GROUP_1");
				break;
			case 2: // Бандиты.
				GPSscript.CompleteAchievement("ACHIEVEMENT_ID_GROUP_2");
				break;
			case 4: // Долг. 
				GPSscript.CompleteAchievement("ACHIEVEMENT_ID_GROUP_4");
				break;
			case 5: // Наемники.
				GPSscript.CompleteAchievement("ACHIEVEMENT_ID_GROUP_5");
				break;
			case 6: // Свобода.
				GPSscript.CompleteAchievement("ACHIEVEMENT_ID_GROUP_6");
				break;
		}
	}

	/// <summary>
	/// Acts only for character 0 or a character named "Хищник". Unlike `AssignCharacterGroup`, it
	/// also handles code 0. `GameObject.Find` returns null when no object has that name, so the
	/// following `GetComponent` call needs that object to exist.
	/// </summary>
	public static void ApplyGroupIcon(){
		if(CharacterMotion._curCharacter == 0 || Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name == "Хищник"){
			switch(Data.CharacterD[CharacterMotion._curCharacter].TypeChInt){
                case 0: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Странник; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");     break;
                case 1: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Одиночки; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/StalkerIcon64");     break;
                case 2: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Бандиты; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Bandit64C");     break;
                case 3: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Военные; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Army64");        break;
                case 4: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Долг; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Dolg64");        break;
                case 5: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Наемники; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Mercenaries64");   break;
                case 6: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Свобода; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Freedom64new");    break;
                case 7: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Чистое_небо; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/ClearSky64A");  break;
                case 8: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Монолит; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Monolith64Var");    break;
				case 11: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Ученые; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Ecolog64");        break;
				case 12: Data.CharacterD[CharacterMotion._curCharacter].TypeChar = Character.TypeCharacter.Ренегаты; GameObject.Find(Data.CharacterD[CharacterMotion._curCharacter].CharUnits.name).GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/Renegade64");       break;
            }
		}
	}

	/// <summary>
	/// Rebuilds `_FigherGroup` with the indices of all living characters whose faction code matches
	/// the selected one, the selected character included. Each of them has `Thirst` set to 55 and
	/// `Satiety` set to 50 as it is added.
	/// </summary>
	public static void RecruitSameGroupFighters(){
		_FigherGroup.Clear();
		for(Int32 i = 0; i < Data.CharacterD.Count; i++){
			if(Data.CharacterD[i].TypeChInt == Data.CharacterD[CharacterMotion._curCharacter].TypeChInt && Data.CharacterD[i].Life){
				Data.CharacterD[i].Thirst = 55;
				Data.CharacterD[i].Satiety = 50; 
				_FigherGroup.Add(i);
			}
		}       
	}


}

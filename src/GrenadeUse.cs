/*
 * Resolves one attack by Data.CharacterD[CharacterMotion._curCharacter] against the character at
 * Inventory._currentCharacterNumber, working entirely through shared static state. ResetGexTargets
 * clears the movement highlights and then starts the ExecuteGrenadeAttack coroutine through
 * ThrowGrenade. Unless CurrentGrenadeName is "нож", the coroutine takes the item's damage from the
 * backpack, spends one charge and hits every unit in Inventory._CurrentCharUnit; otherwise it
 * makes one melee hit with a fixed base of 14. Both branches spend a move point, redraw health
 * bars, handle deaths and kill counters, and pause before restoring the markers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

    /// <summary>
    /// Must sit on an active GameObject, since ThrowGrenade starts the coroutine through this
    /// instance.
    /// </summary>
    public class GrenadeUse : MonoBehaviour{
		
		/// <summary>
		/// Compared by name against backpack slots; the value "нож" switches the attack to the
		/// melee branch.
		/// </summary>
		public static string CurrentGrenadeName = null; // название гранаты
		public static float DamageOfCurrentGrenade; // урон, наносимый выбранной гранатой
		


		public void ThrowGrenade(){
			// The coroutine's waits keep the hit marker and shot line on screen for a moment
			// before they are reset.
			StartCoroutine(ExecuteGrenadeAttack());
		}
		public static IEnumerator ExecuteGrenadeAttack(){

			// Reset first, so a name that matches no slot gives 0 damage instead of the previous
			// attack's value; the area damage then still applies its minimum of 1.
			DamageOfCurrentGrenade = 0; 
			// если граната вообще выбрана
		if(CurrentGrenadeName!= "нож") {
			// определим урон
			for(int _i=0; _i< 20; _i++) {
				// Only the first 20 slots are searched, and the break below stops at the first
				// slot whose name matches.
				if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[_i].NameSubject == CurrentGrenadeName ) {
					DamageOfCurrentGrenade = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[_i].Damage ;
					// запускаем звук взрыва
					Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[_i].AudioFire ;
					Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
					
					
					// если по тому же гексу стреляем
					if(Data.CharacterD[CharacterMotion._curCharacter].CurGexChar == Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar) {
						// When both stand on the same hex, only red is set, since also painting
						// the attacker's hex cyan would overwrite it on the shared object.
						Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color( 1, 0, 0, 0.8f );
					}
						else{// а если по разным
							Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color( 1, 0, 0, 0.8f );
							Data.CharacterD[CharacterMotion._curCharacter].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color( 0, 1, 1, 0.8f );
						}
					
					Debug.Log ( Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip.name );
					Debug.Log ("F1");
								
					
					// Spends one charge; the last one replaces the slot with an EmptySlotItem, so
					// its name no longer matches.
					if(Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[_i].Stack > 1) {
						Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[_i].Stack --;
					}
						else {
							Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[_i] = new EmptySlotItem();
						}
					
					
						
					
					
					break;
				}
				
			}
			// Costs one move point even when no backpack slot matched.
			CharacterMotion._PointsMove --;
			// A player-controlled attacker retargets to the attacked character; for others the
			// existing EnemyTarget is used to draw the line.
			if(Data.CharacterD[CharacterMotion._curCharacter].ControlGamer ) {
				EnemyTargeting._EnemyTarget =Data.CharacterD[Inventory._currentCharacterNumber];
				
			}

			// рисуем луч выстрела
			Inventory._Fire.GetComponent<LineRenderer>().SetPosition(0, Data.CharacterD[CharacterMotion._curCharacter].CharUnits.transform.position);
			// The line's end point is found by looking up the target unit's object name in the
			// scene.
			Inventory._Fire.GetComponent<LineRenderer>().SetPosition(1, GameObject.Find( EnemyTargeting._EnemyTarget.CharUnits.name).transform.position);
			

			Data.CharacterD[Inventory._currentCharacterNumber].Alarm = true;
			Data.CharacterD[Inventory._currentCharacterNumber].Aggressor = Data.CharacterD[CharacterMotion._curCharacter].NameU;

				// Every unit in _CurrentCharUnit takes damage, not only the chosen target.
				for(int _c=0; _c < Inventory._CurrentCharUnit.Count; _c ++) {
				
					// Protection is the suit value plus the artifact value, divided by 1000 and
					// scaled by the suit state of the character at
					// Inventory._currentCharacterNumber.
					Inventory._CurProtectoinSuit = Data.CharacterD[Inventory._CurrentCharUnit[_c]].SuitChar.Protection + Data.CharacterD[Inventory._CurrentCharUnit[_c]].ArtChar.Protection ;
					Inventory._CurProtectoinSuit = Inventory._CurProtectoinSuit / 1000 * Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State; // защита костюма
					// Example: grenade damage 60, protection 20 and difficulty 2 give (60 - 20) *
					// 2 = 80; any result below 1 is raised to 1.
					Inventory._CurDamage = DamageOfCurrentGrenade - Inventory._CurProtectoinSuit ; // урон минус защита костюма
					Inventory._CurDamage *= SaveLoad.Difficulty; // коеф сложности

					if(Inventory._CurDamage < 1  ) { Inventory._CurDamage =1; } // минимальный урон

						// вычитаем урон
						Data.CharacterD[Inventory._CurrentCharUnit[_c]].CurHealth -= Inventory._CurDamage ;
						// The int overload of Random.Range excludes its maximum, so bleeding grows
						// by 0 or 1.
						Data.CharacterD[Inventory._CurrentCharUnit[_c]].Bleeding += UnityEngine.Random.Range(0,2); // кровотечение
					
					// браним костюм
					Inventory._CurDamageForSuit = DamageOfCurrentGrenade / 10 ;
					// Suit wear ignores protection: damage 60 removes 6 from the suit state.
					Data.CharacterD[Inventory._CurrentCharUnit[_c]].SuitChar.State -= Inventory._CurDamageForSuit;

					// красим здоровье
					Data.CharacterD[Inventory._CurrentCharUnit[_c]].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[Inventory._CurrentCharUnit[_c]].CurHealth/100-0.5f)/2 , 0.5f ); // координата Х
					Data.CharacterD[Inventory._CurrentCharUnit[_c]].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[Inventory._CurrentCharUnit[_c]].CurHealth/100 , 0.3f); // координата Х
					
			
					// проверка на смерть
					if( Data.CharacterD[Inventory._CurrentCharUnit[_c]].CurHealth <= 0 ) {
						// убили
						// звук смерти
						GameObject.Find(Data.CharacterD[Inventory._CurrentCharUnit[_c]].CharUnits.name).GetComponent<AudioSource>().clip = Data.CharacterD[Inventory._CurrentCharUnit[_c]].AudioDeath;
						// Plays the death clip just assigned; AudioDeath is then replaced with the
						// paw_earth1 clip for any later playback.
						GameObject.Find(Data.CharacterD[Inventory._CurrentCharUnit[_c]].CharUnits.name).GetComponent<AudioSource>().Play();
						Data.CharacterD[Inventory._CurrentCharUnit[_c]].AudioDeath = Resources.Load("Sound/pda/paw_earth1") as AudioClip;
		

							// The attacker gains one skill point per kill.
							Data.CharacterD[CharacterMotion._curCharacter].Skill ++;
							
						Data.CharacterD[Inventory._CurrentCharUnit[_c]].Life = false ;
						// меняем текстуру
						Data.CharacterD[Inventory._CurrentCharUnit[_c]].TextureChar = Inventory._textureDethChar;
							// передаем данные инвентаря
						Inventory._currentCharacterNumber = Inventory._CurrentCharUnit[_c];
						// From here _currentCharacterNumber names the killed unit, so these calls,
						// the sprite change, the check below and the code after the loop all act
						// on that unit.
						Inventory.CheckCharacterDeaths ();
						Inventory.CountLivingCharactersByType();
						Methods.ProcessTaskTriggers();
						Methods.StockCharacterBackpack ();
						
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sprite = Inventory._spriteDethChar ;
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5;
						
						// убираем отметку о здоровье
						Data.CharacterD[Inventory._CurrentCharUnit[_c]].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[Inventory._CurrentCharUnit[_c]].CurHealth/100-0.5f)/2 , 0.5f ); // координата Х
						Data.CharacterD[Inventory._CurrentCharUnit[_c]].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(0, 0.3f); // координата Х
					
						// Type codes 9 and 10 count toward KillingMutants_Data and the achievement
						// progress.
						if( Data.CharacterD[Inventory._CurrentCharUnit[_c]].TypeChInt == 9 || Data.CharacterD[Inventory._CurrentCharUnit[_c]].TypeChInt == 10 ) {
							Data.KillingMutants_Data ++;
							GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_PLACEHOLDER",1);
						Debug.Log("KillingMutants");
						}
						
				}
				// Runs on each pass of the loop and checks whichever unit the index names at that
				// point, which after a kill is the killed unit.
				if(!Data.CharacterD[Inventory._currentCharacterNumber].Life) {InventoryRefresher.PrepareLootFromEquipment();}
			}
			// The half-second pause keeps the shot line and the red hex visible; afterwards the
			// hex of the unit the index now names turns cyan.
			yield return new WaitForSeconds(0.5f);
			// мигание
				Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color( 0, 1, 1, 0.8f ); // меняем цвет атакованного

			 // убираем отметку о выстреле
				Inventory._Fire.GetComponent<LineRenderer>().SetPosition(0, CharacterMotion._CameraCM.transform.position  );
				// Putting both ends at the camera collapses the shot line to zero length.
				Inventory._Fire.GetComponent<LineRenderer>().SetPosition(1,CharacterMotion._CameraCM.transform.position);
				yield return new WaitForSeconds(0.4f);
		}
		// ножичком тип
		else {
			
			// запускаем звук удара ножиком
					Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().clip = Resources.Load("Sound/weapons/knife_2") as AudioClip ;
					Data.CharacterD[CharacterMotion._curCharacter].CharUnits.GetComponent<AudioSource>().Play();
					Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color( 1, 0, 0, 0.8f );	

			CharacterMotion._PointsMove --;
						if(Data.CharacterD[CharacterMotion._curCharacter].ControlGamer ) {
							EnemyTargeting._EnemyTarget =Data.CharacterD[Inventory._currentCharacterNumber];
			
						}
					
				Data.CharacterD[Inventory._currentCharacterNumber].Alarm = true;
					// Fixed base of 14 with a floor of 4: with difficulty 2, protection 5 gives
					// (14 - 5) * 2 = 18, while protection 14 or more gives 4.
					Inventory._CurProtectoinSuit = Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.Protection + Data.CharacterD[Inventory._currentCharacterNumber].ArtChar.Protection ;
					Inventory._CurProtectoinSuit = Inventory._CurProtectoinSuit / 1000 * Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State; // защита костюма
					Inventory._CurDamage = 14 - Inventory._CurProtectoinSuit ; // урон минус защита костюма
					Inventory._CurDamage *= SaveLoad.Difficulty; // коеф сложности
					if(Inventory._CurDamage < 4  ) { Inventory._CurDamage =4; } // минимальный урон

						// вычитаем урон
						Data.CharacterD[Inventory._currentCharacterNumber].CurHealth -= Inventory._CurDamage ;
						// A melee hit always adds one bleeding and takes one point of suit state.
						Data.CharacterD[Inventory._currentCharacterNumber].Bleeding ++; // кровотечение
					// браним костюм
					Data.CharacterD[Inventory._currentCharacterNumber].SuitChar.State --;
					
					

					// красим здоровье
					Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[Inventory._currentCharacterNumber].CurHealth/100-0.5f)/2 , 0.5f ); // координата Х
					Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(Data.CharacterD[Inventory._currentCharacterNumber].CurHealth/100 , 0.3f); // координата Х
					
			
					// проверка на смерть
					if( Data.CharacterD[Inventory._currentCharacterNumber].CurHealth <= 0 ) {
						// убили
						// звук смерти
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().clip = Data.CharacterD[Inventory._currentCharacterNumber].AudioDeath;
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<AudioSource>().Play();
						Data.CharacterD[Inventory._currentCharacterNumber].AudioDeath = Resources.Load("Sound/pda/paw_earth1") as AudioClip;
		
							// присваиваем опыт
							Data.CharacterD[CharacterMotion._curCharacter].Skill ++;
						Data.CharacterD[Inventory._currentCharacterNumber].Life = false ;
						// меняем текстуру
						Data.CharacterD[Inventory._currentCharacterNumber].TextureChar = Inventory._textureDethChar;
						
						Inventory.CheckCharacterDeaths ();
						Inventory.CountLivingCharactersByType();
						Methods.ProcessTaskTriggers();
						Methods.StockCharacterBackpack ();
						// Only the melee kill path calls IncrementTypeCounters.
						Methods.IncrementTypeCounters();
						
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sprite = Inventory._spriteDethChar ;
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.GetComponent<SpriteRenderer>().sortingOrder = 5;
						
						// убираем отметку о здоровье
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localPosition = new Vector3((Data.CharacterD[Inventory._currentCharacterNumber].CurHealth/100-0.5f)/2 , 0.5f ); // координата Х
						Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.transform.GetChild(0).transform.localScale = new Vector3(0, 0.3f); // координата Х
					
						if( Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 9 || Data.CharacterD[Inventory._currentCharacterNumber].TypeChInt == 10 ) {
							Data.KillingMutants_Data ++;
							GPSscript.IncrementAchievementProgress("ACHIEVEMENT_ID_PLACEHOLDER",1);
							Debug.Log("KillingMutants");
						}
						
				}
				// There is a single target here, so this runs at most once per strike.
				if(!Data.CharacterD[Inventory._currentCharacterNumber].Life) {InventoryRefresher.PrepareLootFromEquipment();}

		yield return new WaitForSeconds(0.5f)	;		

				// мигание
				Data.CharacterD[Inventory._currentCharacterNumber].CurGexChar.GexGO.GetComponentInChildren<SpriteRenderer>().color = new Color( 0, 1, 1, 0.8f ); // меняем цвет атакованного	
					yield return new WaitForSeconds(0.4f);
		}
		// Runs after either branch: if the target unit's object carries this name, task triggers
		// run again, whether or not it died.
		if(Data.CharacterD[Inventory._currentCharacterNumber].CharUnits.name == "Следопыт" ) {Methods.ProcessTaskTriggers ();	}
		
	}
	
		
	// кнопка гранаты
	public void ResetGexTargets () {
		// убираем основной инфо блок
		if(CharacterMotion.PointInform!=null)
				{CharacterMotion.PointInform.SetActive(false);}
		
		// убираем синий цвет в гексах куда можно ходить
		if(CharacterMotion._NextGex.Count > 0) {
			// Restores the colour Gexa gives every new hex, which removes the move highlight.
			for(int r=0; r< CharacterMotion._NextGex.Count ; r++)
			 {GameObject.Find(CharacterMotion._NextGex[r].NameGex).GetComponent<SpriteRenderer>().color = new Color( 0.45f,0.45f,0.25f,0 );}
		}
		if(CharacterMotion._NextGex.Count > 0) {
			foreach( ConstructorGex _l in  CharacterMotion._NextGex)
			 {
			 	 // Find works because Gexa names each hex object exactly as its NameGex.
			 	 GameObject _Three =  GameObject.Find(_l.NameGex);
				 if(_Three.transform.childCount > 0) {
				 	 // Destroy is deferred until after the current frame's update, so childCount
				 	 // and child indices stay the same between these checks, and both the second
				 	 // and the first child are removed.
				 	 if(_Three.transform.childCount > 1) {
						 GameObject.Destroy(_Three.transform.GetChild(1).gameObject);
					 }
						if(_Three.transform.childCount > 0) {
							 GameObject.Destroy(_Three.transform.GetChild(0).gameObject);
					 }
				 }
			 }
		}
		
		// The attack starts only after the highlights are cleared.
		ThrowGrenade();
	}

}

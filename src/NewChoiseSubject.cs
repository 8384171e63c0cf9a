/*
 * Shows a detail card for the inventory item the player clicks. ClickOnButtonSubject maps the
 * button's slotID to an item of the current character, either a backpack entry or an equipment or
 * artefact-container slot. It stores that item in Inventory._currentSubject and the slot in
 * CharacterMotion.SlotEquipment, refreshes CharacterMotion.SlotSubject, then calls
 * DescriptionSubject. DescriptionSubject reads only that shared static state. It rebuilds the
 * InventoryInformation card under NewEquipmentPanel, fills in the item's stats, computes repair
 * and trade prices into Inventory._TradeCost, and adds action buttons according to the panel flags
 * that are set.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class NewChoiseSubject : MonoBehaviour
{
	/// <summary>
	/// Encodes where the item comes from: 0 or more is a backpack index, -1 is the suit, -2 the
	/// weapon, -3 the detector, -4 to -7 are artefact containers 0 to 3, and -8 or lower is an
	/// empty slot.
	/// </summary>
	public int slotID;

	public void ClickOnButtonSubject()
	{
		// The checks are mutually exclusive, so exactly one branch assigns _currentSubject for any
		// slotID value.
		if (this.slotID >= 0)
		{
			// slotID must be a valid index into the current character's CharBackpack.
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].CharBackpack[this.slotID];
		}
		if (this.slotID == -1)
		{
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].SuitChar;
		}
		if (this.slotID == -2)
		{
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].WeaponChar;
		}
		if (this.slotID == -3)
		{
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].DetectorChar;
		}
		if (this.slotID == -4)
		{
			// Slots -4 to -7 read ArtContainers[0] to [3], so the array needs at least four
			// entries when these buttons are used.
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[0];
		}
		if (this.slotID == -5)
		{
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[1];
		}
		if (this.slotID == -6)
		{
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[2];
		}
		if (this.slotID == -7)
		{
			Inventory._currentSubject = Data.CharacterD[CharacterMotion._curCharacter].ArtContainers[3];
		}
		if (this.slotID <= -8)
		{
			// Any value of -8 or below gets a new EmptySlotItem rather than a stored item.
			Inventory._currentSubject = new EmptySlotItem();
		}
		// DescriptionSubject reads SlotEquipment to choose buttons: "Использовать" only for
		// backpack slots (0 and up), "Убрать" only for equipment slots -1 to -7.
		CharacterMotion.SlotEquipment = this.slotID;
		CharacterMotion.ItemGG = true;
		// CharacterMotion.SlotSubject is rebuilt from the selected item first, because the panel
		// reads the cartridge stack from it.
		InventoryRefresher.RefreshSlotSubject();
		NewChoiseSubject.DescriptionSubject();
	}

	/// <summary>
	/// Static and parameterless, so the card can be rebuilt from anywhere once
	/// Inventory._currentSubject and the CharacterMotion fields are set.
	/// </summary>
	public static void DescriptionSubject()
	{
		// Items named "None" or with an empty name get no card. Because the Destroy call is inside
		// this check, a card from an earlier selection stays on screen.
		if (Inventory._currentSubject != null && Inventory._currentSubject.NameSubject != "None" && Inventory._currentSubject.NameSubject != string.Empty)
		{
			// Removes the previous card so that only one stays. Unity defers Object.Destroy to the
			// end of the frame, so the old object briefly exists alongside the new one.
			UnityEngine.Object.Destroy(GameObject.Find("InventoryInformation"));
			GameObject card = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/InventoryInformation"));
			card.name = "InventoryInformation";
			// localPosition is set after parenting, so the card's placement is relative to
			// NewEquipmentPanel.
			card.transform.SetParent(GameObject.Find("NewEquipmentPanel").transform);
			// Shifts the card left by half of Inventory._posX3, e.g. 300 gives an x of -150.
			card.transform.localPosition = new Vector3((float)(-Inventory._posX3 / 2), 0f);
			// Card layout used throughout: child 1 is the item image, and child 2 holds the name
			// (0), description (1), stats (2) and upgrades (3) texts. Child 3 of the card holds
			// the buttons.
			card.transform.GetChild(1).GetComponent<RawImage>().texture = Inventory._currentSubject.TextureSubject;
			if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon)
			{
				// The card is freshly instantiated, so this composes one 90-degree Z turn onto the
				// prefab's rotation for weapon textures.
				card.transform.GetChild(1).transform.rotation *= Quaternion.Euler(0f, 0f, 90f);
			}
			// Runs after the texture is assigned so the image takes that texture's pixel size.
			card.transform.GetChild(1).GetComponent<RawImage>().SetNativeSize();
			card.transform.GetChild(2).transform.GetChild(0).GetComponent<Text>().text = Inventory._currentSubject.NameSubject;
			card.transform.GetChild(2).transform.GetChild(1).GetComponent<Text>().text = Inventory._currentSubject.DescriptionSubject;
			// Tests the refreshed SlotSubject, not _currentSubject, and scales weight by its
			// stack. For example, a weight of 0.01 with a stack of 30 shows 0.3 kg.
			if (CharacterMotion.SlotSubject.TypeSubj == ItemData.TypeSubject.Catridge)
			{
				card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = string.Concat(new object[]
				{
					"Количество: ",
					CharacterMotion.SlotSubject.Stack,
					" шт. Вес: ",
					Inventory._currentSubject.WeightSubject * (float)CharacterMotion.SlotSubject.Stack,
					" кг. "
				});
			}
			else
			{
				card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>().text = "Вес: " + Inventory._currentSubject.WeightSubject + " кг. ";
			}
			// Suit stats are appended after the weight line. Current protection is Protection
			// scaled by State as a percentage, e.g. 80 at State 75 shows 60.
			if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit)
			{
				Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
				statsText.text = string.Concat(new object[]
				{
					statsText.text,
					"Защита: max - ",
					(int)Inventory._currentSubject.Protection,
					", текущая - ",
					(int)(Inventory._currentSubject.Protection / 100f * Inventory._currentSubject.State),
					". Радиохимическая защита: ",
					Inventory._currentSubject.XRayProtection,
					". Исправность: ",
					(int)Inventory._currentSubject.State,
					"%. Контейнеры для артефактов: ",
					Inventory._currentSubject.ArtContainer,
					". ПСИ-защита: ",
					Inventory._currentSubject.PsiProtection,
					"."
				});
			}
			// Weapons and grenades share one stats line with damage, min-max range, condition and
			// magazine size.
			if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Grenade)
			{
				Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
				statsText.text = string.Concat(new object[]
				{
					statsText.text,
					"Повреждение: ",
					Inventory._currentSubject.Damage,
					" Дальность: ",
					Inventory._currentSubject.MinRange,
					"-",
					Inventory._currentSubject.Range,
					". Исправность: ",
					(int)Inventory._currentSubject.State,
					"%. Кол-во патронов: ",
					Inventory._currentSubject.CartridgeInMagazineFull,
					" шт."
				});
			}
			// Suit upgrades go into the separate upgrades text (child 3), and each is shown only
			// when it is non-zero or positive.
			if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit)
			{
				if (Inventory._currentSubject.Sanitation > 0f)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Заживление ран: +" + Inventory._currentSubject.Sanitation + ". ";
				}
				if (Inventory._currentSubject.WeightUpGrade != 0f)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
				}
				if (Inventory._currentSubject.UpGrade != 0f)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Защита: + " + Inventory._currentSubject.UpGrade + ". ";
				}
			}
			if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon)
			{
				if (Inventory._currentSubject.WeightUpGrade != 0f)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Вес: " + Inventory._currentSubject.WeightUpGrade + " кг. ";
				}
				if (Inventory._currentSubject.UpGrade != 0f)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Повреждение: + " + Inventory._currentSubject.UpGrade + ". ";
				}
				// A mounted sight adds a fixed "+ 1" range line with no trailing separator.
				if (Inventory._currentSubject.SightInstallation)
				{
					card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().text += "Дальность: + 1";
				}
			}
			// For artefacts and other items, beneficial effects are appended to the stats text,
			// and drawbacks go to the upgrades text further down.
			if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.OtherSubject)
			{
				if (Inventory._currentSubject.Protection != 0f)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Защита: " + Inventory._currentSubject.Protection + ". ";
				}
				if (Inventory._currentSubject.Sanitation != 0f)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Лечение: " + Inventory._currentSubject.Sanitation + ". ";
				}
				if (Inventory._currentSubject.Bleeding != 0f)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Кровотечение: " + Inventory._currentSubject.Bleeding + ". ";
				}
				if (Inventory._currentSubject.Force != 0f)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Выносливость: +" + Inventory._currentSubject.Force + " кг. ";
				}
				if (Inventory._currentSubject.Hunger > 0)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Утоление голода: " + Inventory._currentSubject.Hunger + ". ";
				}
				if (Inventory._currentSubject.Thirst > 0)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Утоление жажды: " + Inventory._currentSubject.Thirst + ". ";
				}
				if (Inventory._currentSubject.XRayProtection != 0)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Защита от радиации: " + Inventory._currentSubject.XRayProtection + ". ";
				}
				if (Inventory._currentSubject.XRaySanitation != 0)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Лечение радиации: " + Inventory._currentSubject.XRaySanitation + ". ";
				}
				if (Inventory._currentSubject.ProtectionFromEject != 0)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "Защита от выброса: " + Inventory._currentSubject.ProtectionFromEject + ". ";
				}
				if (Inventory._currentSubject.PsiProtection != 0)
				{
					Text statsText = card.transform.GetChild(2).transform.GetChild(2).GetComponent<Text>();
					statsText.text = statsText.text + "ПСИ-Защита: " + Inventory._currentSubject.PsiProtection + ". ";
				}
				// Negative hunger and thirst values are flipped to positive for display, e.g.
				// Hunger -20 shows "+ 20". Any drawback turns the whole upgrades text dark red.
				if (Inventory._currentSubject.Hunger < 0)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Голод: + " + Inventory._currentSubject.Hunger * -1 + ". ";
					card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1f);
				}
				if (Inventory._currentSubject.Thirst < 0)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Жажда: +" + Inventory._currentSubject.Thirst * -1 + ". ";
					card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1f);
				}
				if (Inventory._currentSubject.XrayNegatife != 0)
				{
					Text upgradesText = card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>();
					upgradesText.text = upgradesText.text + "Радиация: + " + Inventory._currentSubject.XrayNegatife + ". ";
					card.transform.GetChild(2).transform.GetChild(3).GetComponent<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1f);
				}
			}
			// Quest items skip every price and action button in this block; they get only the
			// buttons added after it.
			if (Inventory._currentSubject.TypeSubj != ItemData.TypeSubject.QuestSubject)
			{
				// On the repair panel, a damaged suit or weapon shows a price plus a repair
				// button, and a fully intact one shows only a status label.
				if (CharacterMotion.RepairPanel && (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon) && Inventory._currentSubject.State < 100f)
				{
					// Repair price grows with damage: (100 - State) * CostSubject / 95. For
					// example, State 60 and cost 950 give 40 * 950 / 95 = 400.
					Inventory._TradeCost = (int)((Inventory._currentSubject.State - 100f) * -1f * (float)Inventory._currentSubject.CostSubject / 95f);
					GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponent<RawImage>().texture = (Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D);
					button.GetComponentInChildren<Text>().text = "Ремонт: " + Inventory._TradeCost + " Ru";
					button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponentInChildren<Text>().text = "Ремонтировать";
				}
				else if (CharacterMotion.RepairPanel && (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon) && Inventory._currentSubject.State >= 100f)
				{
					// Reached only on the repair panel for a suit or weapon at State 100 or above.
					GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponent<RawImage>().texture = (Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D);
					button.GetComponentInChildren<Text>().text = "Исправно";
				}
				// A sale price is shown at a living NPC's panel or at a dealer. It overwrites any
				// repair cost just stored in _TradeCost.
				if ((CharacterMotion.NPSPanel && Data.CharacterD[Inventory._currentCharacterNumber].Life) || CharacterMotion.DealerPanel)
				{
					// Base price is cost times difficulty times whole-number condition over 100,
					// then divided by 3. For example, cost 900, difficulty 2 and State 50 give
					// 900, then 300.
					Inventory._TradeCost = Inventory._currentSubject.CostSubject * SaveLoad.Difficulty * (int)Inventory._currentSubject.State / 100f;
					Inventory._TradeCost /= 3f;
					if (CharacterMotion.DealerPanel)
					{
						// At a dealer, mutant parts and artefacts get a 1.7 multiplier when the
						// current point's ControlInt is 11, and 1.2 otherwise. Continuing the
						// example, 300 becomes 510 or 360.
						if (Data.Points[Inventory._CurrentPoint[0]].ControlInt == 11)
						{
							if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.MutantsSubject || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Artefact)
							{
								Inventory._TradeCost *= 1.7f;
							}
						}
						else if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.MutantsSubject || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Artefact)
						{
							Inventory._TradeCost *= 1.2f;
						}
					}
					// Applied independently of the dealer check, so the price is divided by 1.2
					// whenever the NPC panel is open.
					if (CharacterMotion.NPSPanel)
					{
						Inventory._TradeCost /= 1.2f;
					}
					// Each upgrade multiplies the price by 1.1, and they compound: all three give
					// a factor of about 1.331.
					if (Inventory._currentSubject.WeightUpGrade != 0f)
					{
						Inventory._TradeCost *= 1.1f;
					}
					if (Inventory._currentSubject.UpGrade != 0f)
					{
						Inventory._TradeCost *= 1.1f;
					}
					if (Inventory._currentSubject.SightInstallation)
					{
						Inventory._TradeCost *= 1.1f;
					}
					// Cartridges are priced per round, so the whole stack of the refreshed
					// SlotSubject is multiplied in.
					if (CharacterMotion.SlotSubject.TypeSubj == ItemData.TypeSubject.Catridge)
					{
						Inventory._TradeCost *= (float)CharacterMotion.SlotSubject.Stack;
					}
					GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponent<RawImage>().texture = (Resources.Load("Sprites/OtherSprite/Slot128") as Texture2D);
					// The displayed price is truncated to an integer, while _TradeCost keeps the
					// fractional value.
					button.GetComponentInChildren<Text>().text = "Цена: " + (int)Inventory._TradeCost + " Ru";
				}
				// The "Use" button appears only for items taken from the backpack, and only for
				// types that can be equipped or applied.
				if (CharacterMotion.SlotEquipment >= 0)
				{
					if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Detector || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Artefact || Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.OtherSubject)
					{
						GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
						button.transform.SetParent(card.transform.GetChild(3).transform);
						button.GetComponentInChildren<Text>().text = "Использовать";
					}
				}
				// An unload button is offered only while the weapon still holds cartridges.
				if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon && Inventory._currentSubject.Cartridge > 0)
				{
					GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponentInChildren<Text>().text = "Разрядить";
				}
				// Equipment and artefact-container slots (-1 to -7) get a button to take the item
				// off.
				if (CharacterMotion.SlotEquipment < 0 && CharacterMotion.SlotEquipment >= -7)
				{
					Debug.Log("189");
					GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponentInChildren<Text>().text = "Убрать";
				}
				// This block needs CApanel, and the item named "Свитер" is excluded from selling
				// and leaving.
				if (CharacterMotion.CApanel && Inventory._currentSubject.NameSubject != "Свитер")
				{
					// At an NPC panel, only character 0 gets the button. It reads "Продать" while
					// the NPC is alive and "Оставить" otherwise.
					if (CharacterMotion.NPSPanel && CharacterMotion._curCharacter == 0)
					{
						GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
						button.transform.SetParent(card.transform.GetChild(3).transform);
						if (Data.CharacterD[Inventory._currentCharacterNumber].Life)
						{
							button.GetComponentInChildren<Text>().text = "Продать";
						}
						else
						{
							button.GetComponentInChildren<Text>().text = "Оставить";
						}
					}
					if (CharacterMotion.DealerPanel)
					{
						GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
						button.transform.SetParent(card.transform.GetChild(3).transform);
						button.GetComponentInChildren<Text>().text = "Продать";
					}
					// Cache panels also offer "Оставить", again only for character 0.
					if (CharacterMotion.CachePanel && CharacterMotion._curCharacter == 0)
					{
						GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
						button.transform.SetParent(card.transform.GetChild(3).transform);
						button.GetComponentInChildren<Text>().text = "Оставить";
					}
				}
				// Every non-quest item gets exactly one of these two buttons: "Улучшить" for a
				// weapon, or for a suit other than "Свитер", on the repair panel, and the dark-red
				// "Выбросить" in all other cases.
				if ((Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Suit && CharacterMotion.RepairPanel && Inventory._currentSubject.NameSubject != "Свитер") || (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.Weapon && CharacterMotion.RepairPanel))
				{
					GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponentInChildren<Text>().text = "Улучшить";
				}
				else
				{
					GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
					button.transform.SetParent(card.transform.GetChild(3).transform);
					button.GetComponentInChildren<Text>().text = "Выбросить";
					button.GetComponentInChildren<Text>().color = new Color(0.5f, 0.2f, 0.2f, 1f);
				}
			}
			// Quest items can only be left in a cache, and only from a backpack slot.
			if (Inventory._currentSubject.TypeSubj == ItemData.TypeSubject.QuestSubject && CharacterMotion.CachePanel && CharacterMotion.SlotEquipment >= 0)
			{
				GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
				button.transform.SetParent(card.transform.GetChild(3).transform);
				button.GetComponentInChildren<Text>().text = "Оставить";
			}
			// Any item with document text, quest items included, gets an "Открыть" button.
			if (Inventory._currentSubject.TextOfDocument != null)
			{
				GameObject button = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/BattonOfDescriptionPanel"));
				button.transform.SetParent(card.transform.GetChild(3).transform);
				button.GetComponentInChildren<Text>().text = "Открыть";
			}
			// Plays the item's own sound through the shared menu audio source each time the card
			// is built.
			if (Inventory._currentSubject.NameSubject != "None")
			{
				Inventory.SoundMenu.clip = Inventory._currentSubject.AudioSlot;
				Inventory.SoundMenu.Play();
			}
			// Scales the card with screen width relative to 920 pixels, e.g. a width of 1840 gives
			// a scale of 2.
			float scale = Screen.width;
			scale /= 920f;
			card.transform.localScale = new Vector3(scale, scale);
		}
	}
}

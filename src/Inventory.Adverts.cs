/*
 * Chooses the item given as a reward for watching an advert, starts the Unity Ads service, builds
 * the advert offer panels, and refreshes the hunger and thirst warning icons. All of it works on
 * static Inventory fields and on the current character record
 * `Data.CharacterD[CharacterMotion._curCharacter]`, so results land in shared state rather than in
 * return values. The reward picker reads Skill and the `_QuantityClipsOfAdvertising` counter and
 * writes `_RewardAdvertisingSubject`. The two panel methods follow the same sequence: play sounds,
 * instantiate a prefab under the Canvas, fill in its children by index, scale it, then close the
 * inventory view.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class Inventory : MonoBehaviour
{
	/// <summary>
	/// Stores its pick in `_RewardAdvertisingSubject` instead of returning it. Skill bands are
	/// half-open ([0,3), [3,6), [6,10), [10,14), [14,16), [16,19), [19,22), [22,25), [25,28),
	/// [28,32), then 32 and up) and never overlap, so at most one block runs. A Skill below 0
	/// matches no band and leaves the earlier reward untouched.
	/// </summary>
	public static void AssignRewardByCharacterSkill()
	{
		// Each band first assigns a default item, then lets a counter value from 1 to 10 overwrite
		// it; any other counter value, such as 0 or 11, keeps the default. Example: Skill 2 with
		// counter 0 yields LeatherCloak, and with counter 6 it yields MP5.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 0 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 3)
		{
			Inventory._RewardAdvertisingSubject = new LeatherCloak();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new TOZ34();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge12x70();
				// Stack is set after construction, so ammunition rewards come as 30 rounds; items
				// without such a line keep whatever Stack their constructor gives.
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new LeatherCloak();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new ScientificFirstAidKitItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new MP5();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge9x19();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new BanditVeteranSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				// Random.Range with int arguments excludes the upper bound, so the index runs from
				// 0 to Artefacts.Count - 1. The reward is an entry taken from that list, not a
				// newly constructed item.
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 3 to 5, default ArmySuit. Example: Skill 4 with counter 3 gives Cartridge9x19 with
		// Stack 30.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 3 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 6)
		{
			Inventory._RewardAdvertisingSubject = new ArmySuit();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new Bekas12();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new Winchester1300();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge9x19();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new Remington870Tactical();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new AntiRadiationPillsItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new AK74();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new Lr300mlRifle();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new MercenarySuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 6 to 9, default ScientificFirstAidKitItem. Here both counter 8 and counter 10 lead
		// to a random artefact.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 6 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 10)
		{
			Inventory._RewardAdvertisingSubject = new ScientificFirstAidKitItem();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new Winchester1300();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new MP135();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new Remington870Tactical();
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new MP5();
			}
			// Example: Skill 7 with counter 5 replaces the default first-aid kit with a 30-round
			// Cartridge_5_45x39 stack.
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge_5_45x39();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new Bekas12();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 10 to 13, default BerylSuit. Counters 5 and 10 both draw a random artefact.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 10 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 14)
		{
			Inventory._RewardAdvertisingSubject = new BerylSuit();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new MP135();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new Remington870Tactical();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new BanditVeteranSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new AK74();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge_5_45x39();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new MP5();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 14 to 15, a band only two values wide, default ChN1Vest. Counter 7 gives a fixed
		// SoulArtefact instead of a random pick.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 14 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 16)
		{
			Inventory._RewardAdvertisingSubject = new ChN1Vest();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new Remington870Tactical();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new MercenarySuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new AK74();
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new RGD5();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new ScientificFirstAidKitItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new SoulArtefact();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge_5_56x45();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 16 to 18, default MonolithSuit.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 16 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 19)
		{
			Inventory._RewardAdvertisingSubject = new MonolithSuit();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new LeatherCloak();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new Remington870Tactical();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				// VOG25 in this band gets no Stack assignment, unlike the 28 to 31 band where it
				// is set to 2.
				Inventory._RewardAdvertisingSubject = new VOG25();
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new MercenarySuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new SoulArtefact();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new MP5();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new AN94();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 19 to 21, default MP135. Counters 4 and 9 both give F1.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 19 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 22)
		{
			Inventory._RewardAdvertisingSubject = new MP135();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new AK74();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge_5_45x39();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new VOG25();
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new SoulArtefact();
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new Winchester1300();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new EcologSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 22 to 24, default also MP135. Counters 5 and 10 draw a random artefact.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 22 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 25)
		{
			Inventory._RewardAdvertisingSubject = new MP135();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge9x19();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new Bekas12Tactical();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new LeatherCloak();
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new MP5();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new WindOfFreedomSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new EcologSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new AKSy();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 25 to 27, default Lr300mlRifle. Counters 2 and 10 draw a random artefact.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 25 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 28)
		{
			Inventory._RewardAdvertisingSubject = new Lr300mlRifle();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new Bekas12Tactical();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new MP5();
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new BanditVeteranSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge_9x39_sp5();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new EcologSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new AKSy();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// Skill 28 to 31, default MP5. This is the only band that also sets Stack on non-cartridge
		// rewards: VOG25 to 2 and GausAccumulator to 20.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 28 && Data.CharacterD[CharacterMotion._curCharacter].Skill < 32)
		{
			Inventory._RewardAdvertisingSubject = new MP5();
			if (Inventory._QuantityClipsOfAdvertising == 1)
			{
				Inventory._RewardAdvertisingSubject = new Bekas12();
			}
			if (Inventory._QuantityClipsOfAdvertising == 2)
			{
				Inventory._RewardAdvertisingSubject = new AnabioticItem();
			}
			if (Inventory._QuantityClipsOfAdvertising == 3)
			{
				Inventory._RewardAdvertisingSubject = new Cartridge_7_62x54();
				Inventory._RewardAdvertisingSubject.Stack = 30;
			}
			if (Inventory._QuantityClipsOfAdvertising == 4)
			{
				Inventory._RewardAdvertisingSubject = new MicaArtefact();
			}
			if (Inventory._QuantityClipsOfAdvertising == 5)
			{
				Inventory._RewardAdvertisingSubject = new EcologSuit();
			}
			if (Inventory._QuantityClipsOfAdvertising == 6)
			{
				Inventory._RewardAdvertisingSubject = new F1();
			}
			if (Inventory._QuantityClipsOfAdvertising == 7)
			{
				Inventory._RewardAdvertisingSubject = new VOG25();
				Inventory._RewardAdvertisingSubject.Stack = 2;
			}
			if (Inventory._QuantityClipsOfAdvertising == 8)
			{
				Inventory._RewardAdvertisingSubject = new AKSy();
			}
			if (Inventory._QuantityClipsOfAdvertising == 9)
			{
				Inventory._RewardAdvertisingSubject = new GausAccumulator();
				Inventory._RewardAdvertisingSubject.Stack = 20;
			}
			if (Inventory._QuantityClipsOfAdvertising == 10)
			{
				Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
			}
		}
		// From Skill 32 upward, with no upper limit, the counter is ignored and every call draws a
		// random artefact.
		if (Data.CharacterD[CharacterMotion._curCharacter].Skill >= 32)
		{
			Inventory._RewardAdvertisingSubject = Data.Artefacts[UnityEngine.Random.Range(0, Data.Artefacts.Count)];
		}
	}

	/// <summary>
	/// Records in static flags whether the platform supports Unity Ads, and starts the service when
	/// it does.
	/// </summary>
	public static void InitializeAdvertisements()
	{
		if (Advertisement.isSupported)
		{
			// The second argument of Advertisement.Initialize is testMode, so false requests live
			// ads rather than test ads.
			Advertisement.Initialize("YOUR_ADS_GAME_ID", false);
			Inventory._NoneDevice = false;
			// This method only ever sets `_NoneIntertnet` to true; on the unsupported path it is
			// left as it was.
			Inventory._NoneIntertnet = true;
			// The early return keeps the supported branch from falling through to `_NoneDevice =
			// true` below.
			return;
		}
		Inventory._NoneDevice = true;
	}

	/// <summary>
	/// Shows the revive offer when the hero is down. It is static and touches only static fields.
	/// Each call instantiates a new panel and does not check whether one already exists.
	/// </summary>
	public static void ShowDeadHeroAdvertisePanel()
	{
		Inventory.SoundMenu.clip = (Resources.Load("Sound/pda/pda_tip") as AudioClip);
		Inventory.SoundMenu.Play();
		// Resources paths are relative to a Resources folder. If the prefab cannot be loaded, Load
		// returns null and Instantiate throws.
		GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/Advertise/AdvertisePanel_DeadHero"));
		// Instantiate adds a "(Clone)" suffix to the name; setting it here gives the panel the
		// exact name shown.
		gameObject.name = "AdvertisePanel_DeadHero";
		// SetParent keeps world position by default, so the next line resets localPosition to
		// place the panel on the Canvas pivot. GameObject.Find only finds an active object named
		// "Canvas".
		gameObject.transform.SetParent(GameObject.Find("Canvas").transform);
		gameObject.transform.localPosition = new Vector3(0f, 0f);
		// Child indexes follow the prefab hierarchy: child 0 → its first child holds the portrait
		// RawImage, child 1 → nested child holds the Text, and child 2 is switched on. Reordering
		// children in the prefab breaks these lookups.
		gameObject.transform.GetChild(0).transform.GetChild(0).GetComponent<RawImage>().texture = (Resources.Load("Sprites/IconChar/doktor128") as Texture2D);
		// The saved hero name comes first, followed by a Russian line saying the hero is badly
		// wounded and can be revived while the player watches a clip. PlayerPrefs.GetString
		// returns an empty string when "HeroName" is unset.
		gameObject.transform.GetChild(1).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = PlayerPrefs.GetString("HeroName") + " серьезно ранен!\nЯ смогу вернуть его к жизни, пока ты смотришь ролик...";
		gameObject.transform.GetChild(2).gameObject.SetActive(true);
		// Scales against a 1280-pixel reference width. A 1920-wide screen gives 1.5 and a 640-wide
		// screen gives 0.5; screen height is not considered.
		float scale = Screen.width;
		scale /= 1280f;
		gameObject.transform.localScale = new Vector3(scale, scale);
		// Assigning a new clip and calling Play on the same AudioSource replaces the tip sound
		// started above, so effectNews is the sound that continues.
		Inventory.SoundMenu.clip = Inventory.effectNews;
		Inventory.SoundMenu.Play();
		// While the panel is up, the inventory, point and information flags are cleared. The
		// inventory curtain is hidden, and the equipment and character-icon curtains are shown.
		Inventory._Equipment = false;
		Inventory._PointInf = false;
		Inventory._PointInformation = false;
		Inventory._CurtainInventory.SetActive(false);
		Inventory._CurtainGUIEquipment.SetActive(true);
		Inventory._CurtainIconCharacterU.SetActive(true);
	}

	/// <summary>
	/// Same sequence as ShowDeadHeroAdvertisePanel, but it is an instance method with a different
	/// prefab whose children are shifted by one. Child 0 is moved to a fixed spot, child 1 holds
	/// the portrait, child 2 holds the text, and child 3 is activated.
	/// </summary>
	public void ShowAdvertisePanel()
	{
		Inventory.SoundMenu.clip = (Resources.Load("Sound/pda/pda_tip") as AudioClip);
		Inventory.SoundMenu.Play();
		GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(Resources.Load<GameObject>("Prefabs/Advertise/AdvertisePanel"));
		gameObject.name = "AdvertisePanel";
		gameObject.transform.SetParent(GameObject.Find("Canvas").transform);
		gameObject.transform.localPosition = new Vector3(0f, 0f);
		gameObject.transform.GetChild(1).transform.GetChild(0).GetComponent<RawImage>().texture = (Resources.Load("Sprites/IconChar/iconStalkerSuit128") as Texture2D);
		// The Russian line tells the player the Zone is hard going without good gear, and asks
		// them to watch a clip while the speaker looks out something for them.
		gameObject.transform.GetChild(2).transform.GetChild(0).transform.GetChild(0).GetComponent<Text>().text = "Если нет хорошей снаряги, то в зоне придется туговато!\nПосмотри ролик, пока я присмотрю тебе чего-нибудь...";
		gameObject.transform.GetChild(3).gameObject.SetActive(true);
		// This offset is in the panel's local space and is applied before the panel scale below,
		// so on screen it grows or shrinks with that scale.
		gameObject.transform.GetChild(0).localPosition = new Vector3(585f, -300f);
		float scale = Screen.width;
		scale /= 1280f;
		gameObject.transform.localScale = new Vector3(scale, scale);
		Inventory.SoundMenu.clip = Inventory.effectNews;
		Inventory.SoundMenu.Play();
		Inventory._Equipment = false;
		Inventory._PointInf = false;
		Inventory._PointInformation = false;
		Inventory._CurtainInventory.SetActive(false);
		Inventory._CurtainGUIEquipment.SetActive(true);
		Inventory._CurtainIconCharacterU.SetActive(true);
	}

	/// <summary>
	/// Rebuilds hunger and thirst warning flags and icons from the current character's Satiety and
	/// Thirst. Each flag is reset to false first, so a value of 30 or above hides its icon. The
	/// bands are [20,30) green, [10,20) yellow, and below 10 red.
	/// </summary>
	public static void UpdateSurvivalIcons()
	{
		Inventory._HungerBool = false;
		// Example: Satiety 25 loads HungerGreen64, while Satiety 15 fails this test and matches
		// only the yellow band below.
		if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 30 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 20)
		{
			Inventory._HungerBool = true;
			Inventory._HungerIcon = (Resources.Load("Sprites/IconGUI/HungerGreen64") as Texture2D);
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 20 && Data.CharacterD[CharacterMotion._curCharacter].Satiety >= 10)
		{
			Inventory._HungerBool = true;
			Inventory._HungerIcon = (Resources.Load("Sprites/IconGUI/HungerYellow64") as Texture2D);
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].Satiety < 10)
		{
			Inventory._HungerBool = true;
			Inventory._HungerIcon = (Resources.Load("Sprites/IconGUI/HungerRed64") as Texture2D);
		}
		// Values at or below 0 also pass the < 10 test above, so they end with the same red icon
		// as a value of 5.
		if (Data.CharacterD[CharacterMotion._curCharacter].Satiety <= 0)
		{
			Inventory._HungerBool = true;
			Inventory._HungerIcon = (Resources.Load("Sprites/IconGUI/HungerRed64") as Texture2D);
		}
		// Thirst uses the same thresholds with its own sprites. Icons are loaded through
		// Resources.Load on every call rather than cached.
		Inventory._ThirstIconBool = false;
		if (Data.CharacterD[CharacterMotion._curCharacter].Thirst < 30 && Data.CharacterD[CharacterMotion._curCharacter].Thirst >= 20)
		{
			Inventory._ThirstIconBool = true;
			Inventory._ThirstIcon = (Resources.Load("Sprites/IconGUI/ThirstG64") as Texture2D);
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].Thirst < 20 && Data.CharacterD[CharacterMotion._curCharacter].Thirst >= 10)
		{
			Inventory._ThirstIconBool = true;
			Inventory._ThirstIcon = (Resources.Load("Sprites/IconGUI/ThirstY64") as Texture2D);
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].Thirst < 10)
		{
			Inventory._ThirstIconBool = true;
			Inventory._ThirstIcon = (Resources.Load("Sprites/IconGUI/ThirstR64") as Texture2D);
		}
		if (Data.CharacterD[CharacterMotion._curCharacter].Thirst <= 0)
		{
			Inventory._ThirstIconBool = true;
			Inventory._ThirstIcon = (Resources.Load("Sprites/IconGUI/ThirstR64") as Texture2D);
		}
	}
}

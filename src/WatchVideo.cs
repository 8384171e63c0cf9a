using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;
public class WatchVideo : MonoBehaviour, IPointerDownHandler
{
	// QuitMessage on the same button closes the panel before the advert ends, so the panel is noted here.
	bool deadHero;

	public void OnPointerDown(PointerEventData eventData)
	{
		deadHero = base.gameObject.transform.parent.gameObject.name == "AdvertisePanel_DeadHero";
		Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = HandleShowResult });
	}

	public void HandleShowResult(ShowResult result)
	{
		// Only a watched advert gives anything: the gift opens the reward panel, the wounded hero comes back to life.
		if (result == ShowResult.Finished && !deadHero)
		{
			Inventory._QuantityClipsOfAdvertising++;
			Inventory.showAdv = true;
			Inventory.AssignRewardByCharacterSkill();
			Inventory._RewardSubject = Inventory._RewardAdvertisingSubject;
			ContragentInstanse.ShowRewardFromInventory();
			return;
		}
		if (result == ShowResult.Finished)
		{
			Data.CharacterD[0].Life = true;
			Data.CharacterD[0].TextureChar = (Texture2D)Resources.Load("Sprites/IconGroup/GasMask64A");
			Data.CharacterD[0].CharUnits.GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Sprites/IconGroup/GasMask64A");
			Data.CharacterD[0].AgeOfDeath = 0;
			Data.CharacterD[0].CurHealth = 50f;
		}
		// The HUD returns as PDAQuit restores it, unless the hero is still dead.
		if (Data.CharacterD[0].Life)
		{
			Inventory._Equipment = true;
			Inventory._CurtainGUIEquipment.SetActive(true);
			Inventory._CurtainIconCharacterU.SetActive(true);
			Inventory._CurtainState.SetActive(true);
			Inventory._CurtainInventory.SetActive(false);
		}
	}
}

/*
 * Closes the PDA on a pointer press: it may award an achievement, plays a click, destroys the
 * "PDApanel" object and switches the inventory screen back to its equipment view.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class PDAQuit : MonoBehaviour, IPointerDownHandler
{
    public void OnPointerDown(PointerEventData eventData)
    {
        // This check runs on every close, so the unlock call repeats each time the current
        // character's cash is at or above 300000.
        if (Data.CharacterD[CharacterMotion._curCharacter].Cash >= 300000)
        {
            GPSscript.CompleteAchievement("ACHIEVEMENT_ID_PLACEHOLDER");
        }
        Inventory.SoundMenu.clip = Resources.Load("Sound/Suit/contact_1") as AudioClip;
        Inventory.SoundMenu.Play();
        Destroy(GameObject.Find("PDApanel"));
        Inventory._Equipment = true;

        // The three equipment-side curtains are switched on and the inventory curtain is switched
        // off.
        Inventory._CurtainGUIEquipment.SetActive(true);
        Inventory._CurtainIconCharacterU.SetActive(true);
        Inventory._CurtainState.SetActive(true);

        Inventory._CurtainInventory.SetActive(false);
    }
}

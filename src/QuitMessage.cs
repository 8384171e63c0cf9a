/*
 * Closes the parent panel of this pressed element. Depending on the parent's name, and for a task
 * panel on its second child's text, it first sets shared Inventory flags and curtain visibility.
 * Outside the Menu scene it also plays a PDA sound.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class QuitMessage : MonoBehaviour, IPointerDownHandler, IEventSystemHandler
{
	public void OnPointerDown(PointerEventData eventData)
	{
		if (base.gameObject.transform.parent.gameObject.name == "MessaegeTask")
		{
			Inventory._Equipment = true;
		}
		// The child count check keeps GetChild(1) in range, and that child must carry a Text
		// component for the comparison with "Работа:" to run.
		if (base.gameObject.transform.parent.gameObject.name == "TaskPanel" && base.gameObject.transform.parent.transform.childCount > 1 && base.gameObject.transform.parent.transform.GetChild(1).GetComponent<Text>().text == "Работа:")
		{
			Inventory._PointInf = true;
			Inventory._Equipment = false;
			Inventory._CurtainGUIEquipment.SetActive(false);
			Inventory._CurtainIconCharacterU.SetActive(false);
			Inventory._CurtainState.SetActive(false);
			Inventory._CurtainInventory.SetActive(true);
		}
		if (SceneManager.GetActiveScene().name != "Menu")
		{
			Inventory.showAdv = false;
			Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/pda/pda_objective");
			Inventory.SoundMenu.Play();
		}
		// Destroying the parent also removes this element, so it is the last step.
		UnityEngine.Object.Destroy(base.gameObject.transform.parent.gameObject);
	}
}

/*
 * On a press, plays a tip sound and destroys the object stored in Menu.MessadgePanel instead of
 * this component's own object.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class QuitUpdateMesadge : MonoBehaviour, IPointerDownHandler
{

	public void OnPointerDown(PointerEventData eventData)
    {
        Menu.SoundMenu.clip = Resources.Load("Sound/pda/pda_tip") as AudioClip;
        Menu.SoundMenu.Play();
		Destroy(Menu.MessadgePanel);
	}
}

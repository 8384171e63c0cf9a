/*
 * Closes an item panel by playing the menu contact sound and destroying the object this script is
 * on.
 */
using UnityEngine;
using UnityEngine.UI;
public class ItemPanelScript : MonoBehaviour
{
	public void QuitItemPanel()
	{
		Inventory.SoundMenu.clip = (AudioClip)Resources.Load("Sound/Suit/contact_1");
		Inventory.SoundMenu.Play();
		Destroy(this.gameObject);
	}
}

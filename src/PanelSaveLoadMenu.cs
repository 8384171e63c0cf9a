/*
 * Main-menu version of the load panel. The same five slot keys go to SaveLoad.LoadSlot, and
 * closing plays a click on the "SoundEffect" object instead of Inventory.SoundMenu.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSaveLoadMenu : MonoBehaviour
{
	public PanelSaveLoadMenu()
	{
	}

	public void Load0()
	{
		SaveLoad.LoadSlot("Save");
	}

	public void Load1()
	{
		SaveLoad.LoadSlot("Save1");
	}

	public void Load2()
	{
		SaveLoad.LoadSlot("Save2");
	}

	public void Load3()
	{
		SaveLoad.LoadSlot("Save3");
	}

    public void LoadAiutosave()
    {
        SaveLoad.LoadSlot("AutoSave");
    }

	public void QuitLoadPanel()
	{
		GameObject SoundSource = GameObject.Find("SoundEffect");
		SoundSource.GetComponent<AudioSource>().clip = Resources.Load("Sound/pda/contact_1") as AudioClip;
		SoundSource.GetComponent<AudioSource>().Play();
		Destroy(this.gameObject);
	}
}

/*
 * Runs the in-game save and load panel. Save buttons write one of four slots, confirm with a
 * message and close the panel. Load buttons pass a slot key, including the autosave key, to
 * SaveLoad.LoadSlot and leave the panel open.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelSaveLoad : MonoBehaviour
{
	public PanelSaveLoad()
	{
	}

	public void DestroySLPanel()
	{
		Inventory.SoundMenu.clip = Resources.Load("Sound/Suit/contact_1") as AudioClip;
		Inventory.SoundMenu.Play();
		Destroy(this.gameObject);
	}

	/// <summary>
	/// Slot keys run "Save", "Save1"…"Save3" while the messages count them from 1 to 4, so key
	/// SaveN is shown to the player as slot N+1.
	/// </summary>
	public void Save()
	{
		Inventory.PlayBipSound();
		SaveLoad.SaveGame("Save", false);
		Inventory.MessagePanel("Сохранено в слот: 1");
		this.DestroySLPanel();
	}

	public void Save1()
	{
		Inventory.PlayBipSound();
		SaveLoad.SaveGame("Save1", false);
		Inventory.MessagePanel("Сохранено в слот: 2");
		this.DestroySLPanel();
	}

	public void Save2()
	{
		Inventory.PlayBipSound();
		SaveLoad.SaveGame("Save2", false);
		Inventory.MessagePanel("Сохранено в слот: 3");
		this.DestroySLPanel();
	}

	public void Save3()
	{
		Inventory.PlayBipSound();
		SaveLoad.SaveGame("Save3", false);
		Inventory.MessagePanel("Сохранено в слот: 4");
		this.DestroySLPanel();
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

    public void LoadAutoSave()
    {
        SaveLoad.LoadSlot("AutoSave");
    }
}

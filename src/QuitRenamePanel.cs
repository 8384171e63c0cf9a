/*
 * Stores the name typed into the first child's InputField as "HeroName" in PlayerPrefs, where
 * PDAScript reads it for faction entry 0, then closes the panel with a tip sound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class QuitRenamePanel : MonoBehaviour
{
	public QuitRenamePanel()
	{
	}

	public void DestroyRenamePanel()
	{
		PlayerPrefs.SetString("HeroName", this.transform.GetChild(0).GetComponent<InputField>().text);
		Destroy(this.gameObject);
        // The panel works both in the "Menu" scene and in game, so the sound source is picked by
        // scene name. Unity applies Destroy at the end of the frame, so these lines still run.
        if (SceneManager.GetActiveScene().name.ToString() == "Menu")
        {
            Menu.SoundMenu.clip = Resources.Load("Sound/pda/pda_tip") as AudioClip;
            Menu.SoundMenu.Play();
        }
        else
        {
            Inventory.SoundMenu.clip = Resources.Load("Sound/pda/pda_tip") as AudioClip;
            Inventory.SoundMenu.Play();
        }
	}
}

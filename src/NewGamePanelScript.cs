/*
 * Backs the new-game difficulty buttons. Each one sets SaveLoad.Difficulty and then starts the
 * "NewGame" load into "Kordon". QuitPanel plays a click on the scene's "SoundEffect" source and
 * removes the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewGamePanelScript : MonoBehaviour {

	public NewGamePanelScript()
	{
	}

	public void Novice()
	{
		// Values fall from Novice 1.3 through Stalker 1.0 and Veteran 0.8 to Berserk 0.6, and each
		// is set before StartSceneLoad is called.
		SaveLoad.Difficulty = 1.3f;
		SaveLoad.StartSceneLoad("NewGame", "Kordon");
	}

    public void Stalker()
    {
        SaveLoad.Difficulty = 1.0f;
        SaveLoad.StartSceneLoad("NewGame", "Kordon");
    }

    public void Veteran()
    {
        SaveLoad.Difficulty = 0.8f;
        SaveLoad.StartSceneLoad("NewGame", "Kordon");
    }

    public void Berserk()
    {
        SaveLoad.Difficulty = 0.6f;
        SaveLoad.StartSceneLoad("NewGame", "Kordon");
    }

    public void QuitPanel()
    {
        // Needs an object named "SoundEffect" with an AudioSource in the scene, because
        // GameObject.Find returns null when no object has that name.
        GameObject SoundSource = GameObject.Find("SoundEffect");
        SoundSource.GetComponent<AudioSource>().clip = Resources.Load("Sound/pda/contact_1") as AudioClip;
        SoundSource.GetComponent<AudioSource>().Play();

        Destroy(this.gameObject);
    }
}

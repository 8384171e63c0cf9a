/*
 * Runs the start-menu settings panel: volume, mute, Google Play Games toggle, hero rename and
 * closing. Start caches three AudioSources found by object name, so every handler depends on Start
 * having run first. The volume and mute handlers change those sources and rewrite a label under a
 * fixed child index. They then save through AudioSettings.SaveAudioSettings and play the menu
 * sound.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.UI;

public class SettingsStartMenu :MonoBehaviour
{
    AudioSource SoundMain; 
    AudioSource SoundEffect;
    AudioSource SoundBG; 
    void Start()
    {
        SoundMain = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        SoundEffect = GameObject.Find("SoundEffect").GetComponent<AudioSource>();
        SoundBG = GameObject.Find("SoundBG").GetComponent<AudioSource>();
    }
    public void VolumeIncrease() {
        // Unity clamps AudioSource.volume to 0..1, so repeated steps stop at 0 or 100.
        SoundMain.volume += 0.05f;
        SoundEffect.volume += 0.05f;
        // The label reports only SoundMain's volume; the (int) cast truncates, so a value such as
        // 0.3499 reads 34.
        gameObject.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Громкость: " + (int)(SoundMain.volume * 100);
        AudioSettings.SaveAudioSettings();
        Menu.PlayMenuSound();

    }
    public void VolumeReduce()
    {
        SoundMain.volume -= 0.05f;
        SoundEffect.volume -= 0.05f;
        gameObject.transform.GetChild(0).GetChild(0).GetComponent<Text>().text = "Громкость: " + (int)(SoundMain.volume * 100);
        AudioSettings.SaveAudioSettings();
        Menu.PlayMenuSound();
    }
    public void BGVolumeIncrease()
    {
        SoundBG.volume += 0.05f;
        gameObject.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Громкость фоновой музыки: " + (int)(SoundBG.volume * 100);
        AudioSettings.SaveAudioSettings();
        Menu.PlayMenuSound();
    }
    public void BGVolumeReduce()
    {
        SoundBG.volume -= 0.05f;
        gameObject.transform.GetChild(1).GetChild(0).GetComponent<Text>().text = "Громкость фоновой музыки: " + (int)(SoundBG.volume * 100);
        AudioSettings.SaveAudioSettings();
        Menu.PlayMenuSound();
    }
    public void Mute()
    {
        // Mute state is read from SoundMain alone, and all three sources are always set together.
        if (SoundMain.mute)
        {
            SoundMain.mute = false;
            SoundEffect.mute = false;
            SoundBG.mute = false;
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = "Mute off";
            gameObject.transform.GetChild(2).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = (Texture2D) Resources.Load("Sprites/IconGUI/muteOff64w");
        }
        else {
            SoundMain.mute = true;
            SoundEffect.mute = true;
            SoundBG.mute = true;
            gameObject.transform.GetChild(2).GetChild(0).GetComponent<Text>().text = "Mute";
            gameObject.transform.GetChild(2).GetChild(1).GetChild(0).GetComponent<RawImage>().texture = (Texture2D)Resources.Load("Sprites/IconGUI/mute64w");
        }
        AudioSettings.SaveAudioSettings();
        Menu.PlayMenuSound();
    }
   
    public void ToggleGooglePlayServices()
    {
        // GetInt returns 0 for a missing key, so the first press enables the service.
        if (PlayerPrefs.GetInt("GPSusing") == 0)
        {
          
            GPSscript.InitializePlayServices();
            PlayerPrefs.SetInt("GPSusing", 1);
            gameObject.transform.GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().text = "Отключить сервис\nGooglePlayGames";
        }
        else
        {
            PlayGamesPlatform.Instance.SignOut();
            PlayerPrefs.SetInt("GPSusing", 0);
            gameObject.transform.GetChild(3).GetChild(0).GetChild(0).GetComponent<Text>().text = "Включить сервис\nGooglePlayGames";
        }
    }

    public void RenameHeroInMenu()
    {

        // Parent first, then localPosition, so (0,100) is relative to the Canvas.
        GameObject prefab = Instantiate(Resources.Load<GameObject>("Prefabs/RenameHero/RenameHero"));
        prefab.name = "RenameHero";
        prefab.transform.SetParent(GameObject.Find("Canvas").transform);
        prefab.transform.localPosition = new Vector3(0, 100);
        // Prefills the saved name, or a fixed default name when none is saved.
        if (PlayerPrefs.HasKey("HeroName"))
        {
            prefab.transform.GetChild(0).GetComponent<InputField>().text = PlayerPrefs.GetString("HeroName");
        }
        else
        {
            prefab.transform.GetChild(0).GetComponent<InputField>().text = "Странник";
        }
        Menu.PlayMenuSound();
    }

    public void QuitPanel()
    {
        // The close sound plays on the separate SoundEffect object, so destroying this panel does
        // not cut it off.
        GameObject SoundController = GameObject.Find("SoundEffect");
        SoundController.GetComponent<AudioSource>().clip =
        (AudioClip)Resources.Load("Sound/pda/contact_1");
        SoundController.GetComponent<AudioSource>().Play();    
        Destroy(gameObject);
    }

}

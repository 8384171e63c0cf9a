// The scenes that Unity would load from its scene files: each holds only the objects that the
// scripts find by name, with the components they take from them and the inspector fields they read.
using System.Linq;
using UnityEngine;

public static class Scenes
{
    public static readonly string[] Locations = { "Kordon", "Dump", "Agroprom", "DarkValley", "Bar", "WildTerritory", "DeadCity", "Military", "Amber", "Radar", "Marsh", "RedForest", "Backwater" };

    public static void Build(string name)
    {
        if (name == "Menu") BuildMenu();
        else if (Locations.Contains(name)) BuildLocation();
        else throw new UnityException("No scene named " + name);
    }

    static void BuildMenu()
    {
        var made = Prefab.Spawn(
            "Main Camera: Camera, AudioSource, LoadingCircleScript",
            "SoundEffect: AudioSource",
            "SoundBG: AudioSource",
            "Lighting: AudioSource, Image",
            "Canvas: Canvas, Menu, SaveGameFileCod",
            "  PanelMenu: Image",
            "    NewGame: Button -> Menu.NewGamePanelShow",
            "    LoadGame: Button -> Menu.SaveLoadPanelShow",
            "    Settings: Button -> Menu.SettingsShow",
            "    UpdateNotes: Button -> Menu.OpenMesadge",
            "    QuitGame: Button -> Menu.QuitGame");
        Menu menu = made[4].GetComponent<Menu>();
        menu.Lighting = made[3];
        menu.PanelMenu = made[4].transform.GetChild(0).gameObject;
    }

    static void BuildLocation()
    {
        Prefab.Spawn(
            "Main Camera: Camera, AudioSource, LoadingCircleScript",
            "CameraChar",
            "Turget: SpriteRenderer",
            "Backgrownd: SpriteRenderer, AudioSource, Backgrownd",
            "SoundEffect: AudioSource",
            "SoundBG: AudioSource",
            "Fire: LineRenderer",
            "EjectTime: EjectTimeSc",
            "Data: Gexa, NameCharacter, Data, CharacterMotion, Inventory, EnemyTargeting, CoroutinsAll, GrenadeUse",
            "Canvas: Canvas",
            "  CurtainIconGroup: Image",
            "  CurtainGUIEquipment: Image",
            "  CurtainInventory: Image",
            "  CurtainState: Image");
    }
}

using System.Collections.Generic;
using UnityEngine;

public partial class Data : MonoBehaviour
{
    public static ItemData _NoneSubject = new ItemData();
    public static Character _character = new Character();
    public static ConstructorPoints point = new ConstructorPoints();

    public static List<ConstructorTasks> TaskAll = new List<ConstructorTasks>();
    public static List<ConstructorTasks> TaskCurrentCharacter = new List<ConstructorTasks>();

    public static ConstructorTasks _tasks = new ConstructorTasks();

    /// <summary>
    /// Any name other than the literal "NewGame" is passed on as a save name to load; after either
    /// path the characters' items and then the points' caches are rebuilt as their item classes.
    /// </summary>
    public static void StartGame(string _save_name)
    {
        if (_save_name == "NewGame")
        {
            SaveLoad.StartNewGame();
        }
        else
        {
            SaveLoad.LoadGame(_save_name);
        }

        InventoryRefresher.RefreshCharacters();
        InventoryRefresher.RefreshCaches();
    }
}

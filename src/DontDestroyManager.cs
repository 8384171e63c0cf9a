/*
 * Plain data holders for a saved game. SaveOneMap bundles one SaveToulsAndStatus with a list of
 * CharacterAndPoint records, and the status object carries the task list as TaskForSave entries.
 * The classes have fields only and no methods, so whatever code saves or loads a map reads and
 * writes these fields directly. Each class is marked [System.Serializable] so serializers that
 * honor that attribute can store it.
 */
using System.Collections.Generic;
using UnityEngine;
[System.Serializable]
public class CharacterAndPoint
{
    //информация о игроке
    public string _curMap;
    public string _nameU;//ключ инфо
    public string _nameCharac;//ключ ключ персонажа
    public int _typeCharInt;
    public bool _controlGamer;
    /// <summary>
    /// Field initializers give a freshly constructed character 1800 cash and 50 health until loaded
    /// data overwrites them.
    /// </summary>
    public int _cash = 1800;
    public float _curHealth = 50;
    public bool _life;
    // продукты
    public string[] _CharBackpack = new string[20];
    /// <summary>
    /// Every backpack, container and upgrade array here starts with 20 elements, so indexes 0 to 19
    /// exist in each of them from construction.
    /// </summary>
    public int[] _StateCharBackpack = new int[20];
    public int[] _StackCharBackpack = new int[20];
    public bool[] _StackCharBackpackWSI = new bool[20];
    //продукты контейнера
    public int[] _StackCharBackpackContainer = new int[20];
    //upGrade
    public float[] _StackCharWeightUpGrade = new float[20];
    public float[] _StackCharUpGrade = new float[20];
    public bool[] _SingUG = new bool[20];
    //skill
    public string _curGexCharName;
    public int _skill;
    //Artefact
    public string[] _ArtContainer = new string[4];
    //костюм
    public string _suitCharName;
    public float _suitCharState;
    public int _suitCharContainer;
    public bool SingUG_suit;
    public float WeightUpGrade;
    public float WeightUpGradeWeapon;
    public float UpGrade;
    public float WeaponUpGrade;
    //оружие
    public string _weaponCharName;
    public float _weaponCharState;
    public bool _weaponCharSightInstallation; // станавливли или не стремик
    public bool SingUG_weapon;
    public int CartridgeInt;
    public string _detectorCharName;
    //информация о болезнях
    public float _bleeding;
    public int _diseaseXRay;
    public int _chemicalBurn;
    public int _burn;
    public bool _bonus;
    public int _ageOfDeath;
    public int _satietyCh;
    public int _thirst;
    //свойтсва общения
    public bool _exchange;
    public bool _repair;
    public bool _medic;
    public bool _taskChoise;

    //статус

    public int PSIprotection;
    public float Accuracy;
    public int Andurance;
    public float HealthAdditional;
    public int[] _StackCartridge = new int[20];
}

[System.Serializable]
public class TaskForSave
{
    public string _nameTask;
    public string _questSubjectName;
    public string _killCharacterName;
    public string _namePointTask;
    public int _numberDealer;
    public int _numberTurgetInData;
    public int _numberPointOfGuide;
    public string _mapName;
    public string _groupName;
    public int _numberEnemy;
}
[System.Serializable]
public class SaveToulsAndStatus
{
    public bool helpBool;
    public float gameSpeed;
    public float sizeMap;
    public string CurrentScene;
    public int _PointsMove;
    public int _curCharacter;
    public float _difficultyLevel;
    public int _ejectTime;
    /// <summary>
    /// statusG starts with a fixed 13 zeroed entries, while statusGroups starts empty and only
    /// grows as items are added.
    /// </summary>
    public int[] statusG = new int[13];
    public List<int> statusGroups = new List<int>();
    /// <summary>
    /// Initializing the lists means a new save object holds empty collections rather than null.
    /// </summary>
    public List<TaskForSave> _task = new List<TaskForSave>();
    public List<string> ListOldTask = new List<string>();
}
[System.Serializable]
public class SaveOneMap
{
    /// <summary>
    /// Status has no initializer, so it stays null until code assigns it, unlike the character list
    /// below.
    /// </summary>
    public SaveToulsAndStatus Status;
    public List<CharacterAndPoint> charactersAndPionts = new List<CharacterAndPoint>();
}

/*
 * Base data for one map point: its map, name, description, picture, a scene object for units, a
 * 20-slot item cache, its type, the side that controls it, service flags, three hazard levels, a
 * home cell and two teleport links. Every member is a get/set pair over a private field, with no
 * checks. Field initializers run before any subclass constructor, so Cache is already a 20-element
 * array when a subclass fills it. Any value a subclass skips keeps its default: null, 0, false,
 * the first enum member, or the text "None" for the description and teleport strings.
 */
using UnityEngine;
using System;

[Serializable]
public class ConstructorPoints
{
    private string _curMap;
    private string _namePoint;
    /// <summary>
    /// Starts as "None" rather than null, so a point whose constructor never sets a description
    /// still yields that text.
    /// </summary>
    private string _descriptionPoint = "None";
    private Texture2D _texturePoint;
    private GameObject _pointUnits;
    /// <summary>
    /// Allocated with 20 slots, each null until filled; the subclasses here replace all 20 with
    /// EmptySlotItem instances, and Cache[19] is the last valid index.
    /// </summary>
    private ItemData[] _cache = new ItemData[20];
    /// <summary>
    /// When unset, this reads PointTypes.Construction, because that member comes first and so has
    /// the value 0; None is 3.
    /// </summary>
    private PointTypes _pointTypes;
    private PointControl _pointControl;
    private bool _exchange, _repair, _medic, _taskChoise;
    /// <summary>
    /// Plain integers with no range check; the subclasses here give both the same value, for
    /// example 9 in Emerald and 10 in Sawmill.
    /// </summary>
    private int _dealerInt, _controlInt;
    private ConstructorGex _curGexPoint;

    /// <summary>
    /// Hazard levels that are 0 when unset; the subclasses here assign only 0 or 2.
    /// </summary>
    private int _xRay, _chemicalBurn, _burn;

    // Teleport
    private string _teleport = "None";
    /// <summary>
    /// The teleport strings start as "None" and the two target cells start null, so a point with no
    /// teleport set still has non-null text for both links.
    /// </summary>
    private string _teleportName = "None";
    private ConstructorGex _teleportGex;
    private string _teleportDouble = "None";
    private string _teleportNameDouble = "None";
    private ConstructorGex _teleportGexDouble;

    public enum PointTypes
    {
        Construction,
        Field,
        Anomaly,
        None
    }

    /// <summary>
    /// Values count from 0 in order, so None is 0, отсутствует is 1 and Одиночки is 2. In
    /// BaseOfGrouping the same name has a different number, with Одиночки at 1 there, so converting
    /// between the two enums by casting the int shifts the side by one.
    /// </summary>
    public enum PointControl
    {
        None,
        отсутствует,
        Одиночки,
        Бандиты,
        Военные,
        Долг,
        Наемники,
        Свобода,
        Чистое_небо,
        Монолит,
        Зомби,
        Плоть,
        Пес,
        Псевдособака,
        Снорк,
        Кровосос,
        Контролер,
        Мутанты,
        Ученые,
        Ренегаты
    }

    /// <summary>
    /// Has 17 members, against 20 in PointControl; отсутствует, Мутанты and Ренегаты appear only in
    /// PointControl.
    /// </summary>
    public enum BaseOfGrouping
    {
        None,
        Одиночки,
        Бандиты,
        Военные,
        Долг,
        Наемники,
        Свобода,
        Чистое_небо,
        Монолит,
        Зомби,
        Плоть,
        Пес,
        Псевдособака,
        Снорк,
        Кровосос,
        Контролер,
        Ученые
    }

    public string CurMap
    {
        get
        {
            return _curMap;
        }
        set
        {
            _curMap = value;
        }
    }

    public string namePoint
    {
        get
        {
            return _namePoint;
        }
        set
        {
            _namePoint = value;
        }
    }

    public string DescriptionPoint
    {
        get
        {
            return _descriptionPoint;
        }
        set
        {
            _descriptionPoint = value;
        }
    }

    public Texture2D TexturePoint
    {
        get
        {
            return _texturePoint;
        }
        set
        {
            _texturePoint = value;
        }
    }

    public GameObject PointUnits
    {
        get
        {
            return _pointUnits;
        }
        set
        {
            _pointUnits = value;
        }
    }

    public ItemData[] Cache
    {
        get
        {
            return _cache;
        }
        set
        {
            _cache = value;
        }
    }

    public PointTypes pointTypes
    {
        get
        {
            return _pointTypes;
        }
        set
        {
            _pointTypes = value;
        }
    }

    public PointControl pointControl
    {
        get
        {
            return _pointControl;
        }
        set
        {
            _pointControl = value;
        }
    }

    public int ControlInt
    {
        get
        {
            return _controlInt;
        }
        set
        {
            _controlInt = value;
        }
    }

    public int DealerInt
    {
        get
        {
            return _dealerInt;
        }
        set
        {
            _dealerInt = value;
        }
    }

    public bool TaskChoise
    {
        get
        {
            return _taskChoise;
        }
        set
        {
            _taskChoise = value;
        }
    }

    public bool Medic
    {
        get
        {
            return _medic;
        }
        set
        {
            _medic = value;
        }
    }

    public bool exchange
    {
        get
        {
            return _exchange;
        }
        set
        {
            _exchange = value;
        }
    }

    public bool Repair
    {
        get
        {
            return _repair;
        }
        set
        {
            _repair = value;
        }
    }

    public int XRay
    {
        get
        {
            return _xRay;
        }
        set
        {
            _xRay = value;
        }
    }

    public int Burn
    {
        get
        {
            return _burn;
        }
        set
        {
            _burn = value;
        }
    }

    public int ChemicalBurn
    {
        get
        {
            return _chemicalBurn;
        }
        set
        {
            _chemicalBurn = value;
        }
    }

    /// <summary>
    /// The home cell; subclasses read its GexGO position right after setting it, to place
    /// PointUnits.
    /// </summary>
    public ConstructorGex curGexPoint
    {
        get
        {
            return _curGexPoint;
        }
        set
        {
            _curGexPoint = value;
        }
    }

    public string Teleport
    {
        get
        {
            return _teleport;
        }
        set
        {
            _teleport = value;
        }
    }

    public string TeleportName
    {
        get
        {
            return _teleportName;
        }
        set
        {
            _teleportName = value;
        }
    }

    public ConstructorGex TeleportGex
    {
        get
        {
            return _teleportGex;
        }
        set
        {
            _teleportGex = value;
        }
    }

    public string TeleportDouble
    {
        get
        {
            return _teleportDouble;
        }
        set
        {
            _teleportDouble = value;
        }
    }

    public string TeleportNameDouble
    {
        get
        {
            return _teleportNameDouble;
        }
        set
        {
            _teleportNameDouble = value;
        }
    }

    public ConstructorGex TeleportGexDouble
    {
        get
        {
            return _teleportGexDouble;
        }
        set
        {
            _teleportGexDouble = value;
        }
    }
}

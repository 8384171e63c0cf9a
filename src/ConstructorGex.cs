/*
 * Holds one map cell: integer X and Y, a name, an integer ID and the GameObject that shows it,
 * each behind a plain get/set property with no checks.
 */
using UnityEngine;
using System;

[Serializable]
public class ConstructorGex
{
    private int _xGex;
    private int _yGex;
    private string _nameGex;
    private int _id;
    /// <summary>
    /// This field is null until set, so code that reads GexGO.transform must run after a GameObject
    /// has been assigned here.
    /// </summary>
    private GameObject _gexGO;

    public int GexX
    {
        get
        {
            return _xGex;
        }
        set
        {
            _xGex = value;
        }
    }

    public int GexY
    {
        get
        {
            return _yGex;
        }
        set
        {
            _yGex = value;
        }
    }

    public string NameGex
    {
        get
        {
            return _nameGex;
        }
        set
        {
            _nameGex = value;
        }
    }

    public GameObject GexGO
    {
        get
        {
            return _gexGO;
        }
        set
        {
            _gexGO = value;
        }
    }

    public int ID
    {
        get
        {
            return _id;
        }

        set
        {
            _id = value;
        }
    }


}

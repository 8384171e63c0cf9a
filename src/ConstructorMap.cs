/*
 * Holds a map name and a list of Character units; the list starts empty rather than null.
 */
using System.Collections.Generic;
using System;

[Serializable]
public class ConstructorMap
{
    public string _NameMap;
    public List<Character> Unit = new List<Character>();

    public string NameMap
    {
        get
        {
            return _NameMap;
        }
        set
        {
            _NameMap = value;
        }
    }
}

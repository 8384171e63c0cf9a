/*
 * Holds the data for one dealer: names and a description, two textures, a text, two integer values
 * and a product grid of ItemData slots. Every member is a plain get/set pair over a private field,
 * apart from the grid, which is also public as a field. The class therefore does no checking and
 * keeps no rules between its values. A new instance starts with its strings and textures null,
 * both integers at 0, and every grid slot holding its own EmptySlotItem. Any other values come
 * from callers setting the properties.
 */
using UnityEngine;
using System;

/// <summary>
/// The attribute marks instances as serializable and adds no behavior of its own to the getters and
/// setters below.
/// </summary>
[Serializable]
public class ConstructorDealer
{
    /// <summary>
    /// The three name and description strings default to null until their setters run; nothing here
    /// replaces null or empty text, so readers should handle both.
    /// </summary>
    private string _nameDealer;
    private string _nameGroup;
    private string _descriptionGroup;
    /// <summary>
    /// The textures are held as Unity object references exactly as assigned; assigning one neither
    /// copies nor loads an asset.
    /// </summary>
    private Texture2D _iconGroup;
    private Texture2D _imageChar;
    private string _textChar;
    /// <summary>
    /// Both integers start at 0 and are read and written only through Enemy0 and Enemy1, with no
    /// range check, so negative values are stored as given.
    /// </summary>
    private int _enemy0, _enemy1;

    /// <summary>
    /// Rectangular 10 by 25 grid, 250 slots in all, with a separate EmptySlotItem created for each,
    /// so no slot starts null and no two slots share an instance. The first index picks the row (0
    /// to 9) and the second picks the column (0 to 24): _product[9, 24] is the last slot, while
    /// _product[10, 0] or _product[0, 25] throws IndexOutOfRangeException. The field is public and
    /// the Product property returns this same array, so a write through either one changes this
    /// dealer's grid in place.
    /// </summary>
    public ItemData[,] _product = new ItemData[,]
    {
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        },
        {
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem(),
            new EmptySlotItem()
        }
    };
    

    /// <summary>
    /// Pass-through to _nameGroup; the setter stores null or empty text unchanged.
    /// </summary>
    public string NameGroup
    {
        get
        {
            return _nameGroup;
        }
        set
        {
            _nameGroup = value;
        }
    }

    /// <summary>
    /// Pass-through to _descriptionGroup with no length limit or trimming.
    /// </summary>
    public string DescriptionGroup
    {
        get
        {
            return _descriptionGroup;
        }
        set
        {
            _descriptionGroup = value;
        }
    }

    /// <summary>
    /// Exposes _enemy0 as given, with no check on the value.
    /// </summary>
    public int Enemy0
    {
        get
        {
            return _enemy0;
        }
        set
        {
            _enemy0 = value;
        }
    }

    /// <summary>
    /// Reads and writes _enemy1 independently of Enemy0; setting one leaves the other unchanged.
    /// </summary>
    public int Enemy1
    {
        get
        {
            return _enemy1;
        }
        set
        {
            _enemy1 = value;
        }
    }

    /// <summary>
    /// Pass-through to _textChar, which stays null until it is assigned.
    /// </summary>
    public string TextChar
    {
        get
        {
            return _textChar;
        }
        set
        {
            _textChar = value;
        }
    }

    /// <summary>
    /// Stores the texture reference in _iconGroup; assigning null clears it.
    /// </summary>
    public Texture2D IconGroup
    {
        get
        {
            return _iconGroup;
        }
        set
        {
            _iconGroup = value;
        }
    }

    /// <summary>
    /// Same pattern as IconGroup, over _imageChar.
    /// </summary>
    public Texture2D ImageChar
    {
        get
        {
            return _imageChar;
        }
        set
        {
            _imageChar = value;
        }
    }

    /// <summary>
    /// Pass-through to _nameDealer; it has no link to NameGroup, so the two values can differ
    /// freely.
    /// </summary>
    public string NameDealer
    {
        get
        {
            return _nameDealer;
        }
        set
        {
            _nameDealer = value;
        }
    }

    /// <summary>
    /// Returns the live grid rather than a copy, so a caller that writes Product[r, c] edits this
    /// dealer directly. The setter swaps in the caller's array as it is, and that array may have
    /// other dimensions or null slots. Loops over a replaced grid should therefore use GetLength(0)
    /// and GetLength(1) instead of assuming 10 by 25.
    /// </summary>
    public ItemData[,] Product
    {
        get
        {
            return _product;
        }
        set
        {
            _product = value;
        }
    }
}

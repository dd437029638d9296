/*
 * A serializable item category: weapon, edible or miscellaneous.
 */
using System;
[Serializable]
public enum ItemType
{
    Weapon,
    Edible,
    Misc
}

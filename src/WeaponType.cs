/*
 * A serializable weapon category that separates melee from ranged weapons.
 */
using System;
[Serializable]
public enum WeaponType
{
    Melee,
    Ranged
}

/*
 * A serializable slot record pairing a type and index with a KeyCode, an active flag and two
 * timing floats.
 */
using System;
using UnityEngine;
[Serializable]
public struct ShotcutSlot
{
    public int Type;
    public int Index;
    public bool Active;
    public KeyCode Key;
    public float cooldown;
    public float timepress;
}

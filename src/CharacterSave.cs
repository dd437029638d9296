/*
 * A serializable record of one saved character's name, level and base index.
 */
using System;
[Serializable]
public struct CharacterSave
{
    public string Name;
    public int Level;
    public int CharacterBaseIndex;
}

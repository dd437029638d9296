/*
 * A serializable choice between two game view styles, top-down and third-person.
 */
using System;
[Serializable]
public enum GameStyle
{
    TopDown,
    ThirdPerson
}

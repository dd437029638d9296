/*
 * A serializable mode for rendering a quest as non-active or active.
 */
using System;
[Serializable]
public enum QuestRenderMode
{
    NonActive,
    Active
}

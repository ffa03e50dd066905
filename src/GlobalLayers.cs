/*
 * Unity layer indices, not bit masks; a mask for one layer shifts 1 by its index, so 1 << Path is
 * 256.
 */
using UnityEngine;

public static class GlobalLayers
{
    public static readonly int Default = 0;
    public static readonly int TransparentFX = 1;
    public static readonly int IgnoreRaycast = 2;
    public static readonly int Water = 4;
    public static readonly int Path = 8;
    public static readonly int GameUI = 9;
    public static readonly int Light_NPC_1 = 12;
    public static readonly int Light_NPC_2 = 13;
}

/*
 * Wall side bits 1 to 8 and corner bits 16 to 128, combinable into named sets, e.g. LeftTop = 8 |
 * 1 = 9.
 */
using System;

[Flags]
public enum WallFlags
{
    Left = 8,
    Top = 1,
    Right = 2,
    Bottom = 4,

    LeftTopCorner = 16,
    RightTopCorner = 32,

    LeftBottomCorner = 64,
    RightBottomCorner = 128,

    LeftTop = Left | Top,
    RightTop = Right | Top,

    LeftBottom = Left | Bottom,
    RightBottom = Right | Bottom,

    LeftTopRight = Left | Top | Right,
    TopRightBottom = Top | Right | Bottom,
    RightBottomLeft = Right | Bottom | Left,
    BottomLeftTop = Bottom | Left | Top,

    /// <summary>
    /// Sides only, value 15; no corner bits are set.
    /// </summary>
    All = Top | Right | Bottom | Left,
    None = 0x0,
}

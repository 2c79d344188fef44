/*
 * Text symbol style bits; combine with OR, e.g. Bold | Italic gives 0x300.
 */
using System;

[Flags]
public enum UISymbolOptions
{
    None = 0x0,
    Underline = 0x4,
    Strike = 0x8,
    Monospaced = 0x10,
    Sub = 0x20,
    Sup = 0x40,
    Bold = 0x100,
    Italic = 0x200
}

/*
 * Defines three formatting enums: sixteen RtfColor names numbered 0 to 15 by declaration order,
 * UnderlineColor steps of 0x10, and UnderlineStyle codes 0x00 to 0x0D.
 */
using SpicyEPSEdit;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SpicyEPSEdit
{
    public enum RtfColor
    {
        Black,
        Maroon,
        Green,
        Olive,
        Navy,
        Purple,
        Teal,
        Gray,
        Silver,
        Red,
        Lime,
        Yellow,
        Blue,
        Fuchsia,
        Aqua,
        White,
    }
    public enum UnderlineColor
    {
        /// <summary>
        /// Black and None share 0x00, so they compare equal and cannot be told apart once stored.
        /// </summary>
        Black = 0x00,
        None = 0x00,

        Blue = 0x10,

        Cyan = 0x20,

        LimeGreen = 0x30,

        Magenta = 0x40,

        Red = 0x50,

        Yellow = 0x60,

        White = 0x70,

        DarkBlue = 0x80,

        DarkCyan = 0x90,

        Green = 0xA0,

        DarkMagenta = 0xB0,

        Brown = 0xC0,

        OliveGreen = 0xD0,

        DarkGray = 0xE0,

        Gray = 0xF0,
    }
    /// <summary>
    /// These codes use only the low four bits while UnderlineColor uses only the high four, so one
    /// of each can be joined with | into one byte without overlap, for example Red | Double gives
    /// 0x53.
    /// </summary>
    public enum UnderlineStyle
    {

        None = 0x00,

        Normal = 0x01,

        Word = 0x02,

        Double = 0x03,

        Dotted = 0x04,

        Dash = 0x05,

        DashDot = 0x06,

        DashDotDot = 0x07,

        Wave = 0x08,

        Thick = 0x09,

        HairLine = 0x0A,

        DoubleWave = 0x0B,

        HeavyWave = 0x0C,

        LongDash = 0x0D,
    }
}

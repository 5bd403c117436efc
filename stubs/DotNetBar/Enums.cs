// Stand-in for DevComponents DotNetBar (a commercial library that cannot be obtained here).
// Written from the callers in src/: only the enumerations and values the project uses.
using System;

namespace DevComponents.DotNetBar
{
    /// <summary>Colour taken from the colour scheme instead of a fixed colour.</summary>
    public enum eColorSchemePart
    {
        None,
        PanelBorder,
        PanelText,
        PanelBackground,
        PanelBackground2,
        BarBackground,
        BarBackground2,
        BarDockedBorder,
    }

    public enum eDotNetBarStyle { StyleManagerControlled }

    public enum eStyleBorderType { None, Solid }

    public enum eBorderType { None, SingleLine, Sunken }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }

    public enum eButtonColor { Orange = 1, OrangeWithBackground, BlueWithBackground }

    public enum eButtonTextAlignment { Center, Left, Right }

    public enum eTabLayoutType { FixedWithNavigationBox }

    public enum eTabStripStyle { SimulatedTheme, VS2005Dock, Office2007Dock }

    public enum eShortcut { None, AltDown }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Custom }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Which parts of a day label are still drawn by the calendar after PaintLabel.</summary>
    [Flags]
    public enum eDayPaintParts { None = 0, Background = 1, Text = 2, All = Background | Text }
}

// Substitui as enumerações da suíte DevComponents DotNetBar (DevComponents.DotNetBar e .Controls)
// usadas pelos formulários: só os valores que os chamadores citam.
namespace DevComponents.DotNetBar
{
    using System;

    /// <summary>Parte do esquema de cores de onde uma cor é lida.</summary>
    public enum eColorSchemePart
    {
        None,
        PanelText,
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        ItemText,
        ItemBackground,
        ItemBorder,
        BarCaptionText,
        BarDockedText,
        BarBackground,
        BarBackground2
    }

    /// <summary>Estilo visual de um controle.</summary>
    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        Office2000,
        OfficeXP,
        Office2007,
        Office2010,
        Metro
    }

    public enum eCornerType
    {
        Inherit,
        Square,
        Rounded
    }

    public enum eStyleBorderType
    {
        None,
        Solid
    }

    public enum eBorderType
    {
        None,
        SingleLine
    }

    public enum eStyleTextAlignment
    {
        Near,
        Center,
        Far
    }

    [Flags]
    public enum eBorderSide
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = Left | Right | Top | Bottom
    }

    public enum eButtonColor
    {
        None,
        BlueWithBackground,
        OrangeWithBackground
    }

    public enum eButtonStyle
    {
        Default,
        ImageAndText,
        TextOnlyAlways
    }

    public enum eTabLayoutType
    {
        FixedWithNavigationBox,
        MultilineWithNavigationBox
    }

    public enum eTabStripStyle
    {
        Office2007Document,
        Office2007Dock
    }

    public enum eCircularProgressType
    {
        Line,
        Dot
    }

    public enum eCheckBoxStyle
    {
        CheckBox,
        RadioButton
    }

    public enum eOrientation
    {
        Horizontal,
        Vertical
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Cor de fundo de uma WarningBox.</summary>
    public enum eWarningBoxColorScheme
    {
        Default,
        Yellow,
        Red,
        Green,
        Orange
    }
}

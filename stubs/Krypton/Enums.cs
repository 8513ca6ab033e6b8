// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the enums the files name.
// Where 0 is left unnamed it means "not set" (the control's own default applies).
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Which sides of a border are drawn.</summary>
    [Flags]
    public enum PaletteDrawBorders
    {
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8,
        All = Top | Bottom | Left | Right
    }

    /// <summary>A yes/no setting that may also be left unset (0).</summary>
    public enum InheritBool
    {
        True = 1,
        False = 2
    }

    /// <summary>Alignment of text or an image along one axis; 0 leaves the control's own.</summary>
    public enum PaletteRelativeAlign
    {
        Near = 1,
        Center = 2
    }

    /// <summary>How a background image fills a control.</summary>
    public enum PaletteImageStyle
    {
        Stretch = 1,
        CenterMiddle = 2,
        TileFlipXY = 3
    }

    /// <summary>The colour scheme a control asks for; kept, not drawn.</summary>
    public enum PaletteMode
    {
        Global,
        ProfessionalSystem,
        Office2010Black,
        Custom
    }

    /// <summary>The renderer a palette asks for; kept, not drawn.</summary>
    public enum RendererMode
    {
        Office2010
    }

    /// <summary>The text style of a check box's label; kept, not drawn.</summary>
    public enum LabelStyle
    {
        NormalControl
    }
}

// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the state objects the files set
// (StateCommon, StateNormal, ... and their Back, Border, Content, ShortText parts). Each keeps what
// is set and tells its control, which shows what Windows Forms can show.
using System;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Base of the state objects: a set value is kept and the owning control is told.</summary>
    public abstract class PaletteValues
    {
        protected PaletteValues(Action changed)
        {
            Changed = changed;
        }

        protected Action Changed { get; }

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Changed?.Invoke();
        }
    }

    /// <summary>Background: colours and an image with the way it fills the control.</summary>
    public sealed class PaletteBack : PaletteValues
    {
        private Color color1, color2;
        private Image image;
        private PaletteImageStyle imageStyle;

        public PaletteBack(Action changed) : base(changed) { }

        public Color Color1 { get => color1; set => Set(ref color1, value); }
        public Color Color2 { get => color2; set => Set(ref color2, value); }
        public Image Image { get => image; set => Set(ref image, value); }
        public PaletteImageStyle ImageStyle { get => imageStyle; set => Set(ref imageStyle, value); }
    }

    /// <summary>Border: colours, whether and which sides are drawn, corner rounding.</summary>
    public sealed class PaletteBorder : PaletteValues
    {
        private Color color1, color2;
        private InheritBool draw;
        private PaletteDrawBorders drawBorders;
        private int rounding;

        public PaletteBorder(Action changed) : base(changed) { }

        public Color Color1 { get => color1; set => Set(ref color1, value); }
        public Color Color2 { get => color2; set => Set(ref color2, value); }
        public InheritBool Draw { get => draw; set => Set(ref draw, value); }
        public PaletteDrawBorders DrawBorders { get => drawBorders; set => Set(ref drawBorders, value); }
        public int Rounding { get => rounding; set => Set(ref rounding, value); }

        /// <summary>True when a visible border is asked for.</summary>
        internal bool Visible => Draw != InheritBool.False && !Color1.IsEmpty && Color1.A != 0;
    }

    /// <summary>Text: colours, font, alignment and line handling.</summary>
    public sealed class PaletteText : PaletteValues
    {
        private Color color1, color2;
        private Font font;
        private PaletteRelativeAlign textH, textV, multiLineH;
        private InheritBool multiLine;

        public PaletteText(Action changed) : base(changed) { }

        public Color Color1 { get => color1; set => Set(ref color1, value); }
        public Color Color2 { get => color2; set => Set(ref color2, value); }
        public Font Font { get => font; set => Set(ref font, value); }
        public PaletteRelativeAlign TextH { get => textH; set => Set(ref textH, value); }
        public PaletteRelativeAlign TextV { get => textV; set => Set(ref textV, value); }
        public InheritBool MultiLine { get => multiLine; set => Set(ref multiLine, value); }
        public PaletteRelativeAlign MultiLineH { get => multiLineH; set => Set(ref multiLineH, value); }
    }

    /// <summary>Content of a button or input: its text state, or a plain colour and font.</summary>
    public sealed class PaletteContent : PaletteValues
    {
        private Color color1;
        private Font font;

        public PaletteContent(Action changed) : base(changed)
        {
            ShortText = new PaletteText(changed);
        }

        public PaletteText ShortText { get; }
        public Color Color1 { get => color1; set => Set(ref color1, value); }
        public Font Font { get => font; set => Set(ref font, value); }
    }

    /// <summary>Back, border and content of one state of a button, input or part of one.</summary>
    public sealed class PaletteTriple : PaletteValues
    {
        public PaletteTriple(Action changed) : base(changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteContent(changed);
        }

        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteContent Content { get; }
    }

    /// <summary>Vertical alignment of a check box's image.</summary>
    public sealed class PaletteImageAlign : PaletteValues
    {
        private PaletteRelativeAlign imageV;

        public PaletteImageAlign(Action changed) : base(changed) { }

        public PaletteRelativeAlign ImageV { get => imageV; set => Set(ref imageV, value); }
    }

    /// <summary>A state of a label, link, check box or radio button.</summary>
    public sealed class PaletteLabelState : PaletteValues
    {
        private InheritBool drawFocus;

        public PaletteLabelState(Action changed) : base(changed)
        {
            ShortText = new PaletteText(changed);
            Image = new PaletteImageAlign(changed);
        }

        public PaletteText ShortText { get; }
        public PaletteImageAlign Image { get; }
        public InheritBool DrawFocus { get => drawFocus; set => Set(ref drawFocus, value); }
    }

    /// <summary>A state of a wrap label: a text colour and a font.</summary>
    public sealed class PaletteWrapLabelState : PaletteValues
    {
        private Color textColor;
        private Font font;

        public PaletteWrapLabelState(Action changed) : base(changed) { }

        public Color TextColor { get => textColor; set => Set(ref textColor, value); }
        public Font Font { get => font; set => Set(ref font, value); }
    }

    /// <summary>A state of a combo box: the box itself and the items of its list.</summary>
    public sealed class PaletteComboBoxState : PaletteValues
    {
        public PaletteComboBoxState(Action changed) : base(changed)
        {
            ComboBox = new PaletteTriple(changed);
            Item = new PaletteTriple(changed);
        }

        public PaletteTriple ComboBox { get; }
        public PaletteTriple Item { get; }
    }

    /// <summary>A state of a form: its border and its caption.</summary>
    public sealed class PaletteFormState : PaletteValues
    {
        public PaletteFormState(Action changed) : base(changed)
        {
            Border = new PaletteBorder(changed);
            Header = new PaletteTriple(changed);
        }

        public PaletteBorder Border { get; }
        public PaletteTriple Header { get; }
    }
}

// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the labels. KryptonLinkLabel
// derives from KryptonLabel because the files cast it to one and give LinkClicked an EventHandler.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A transparent, self-sizing Label whose text state is StateCommon.ShortText.</summary>
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
            StateCommon = new PaletteLabelState(ApplyState);
        }

        public ContentValues Values { get; }

        public PaletteLabelState StateCommon { get; }

        protected virtual void ApplyState()
        {
            PaletteText text = StateCommon.ShortText;
            PaletteDisplay.ApplyText(this, text.Font, text.Color1);
            TextAlign = PaletteDisplay.Align(text, TextAlign);
        }
    }

    /// <summary>A transparent, self-sizing Label whose text state is StateCommon.TextColor/Font.</summary>
    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            StateCommon = new PaletteWrapLabelState(ApplyState);
            StateDisabled = new PaletteWrapLabelState(ApplyState);
        }

        public PaletteWrapLabelState StateCommon { get; }

        /// <summary>Kept: a Label draws its disabled text in the system's grey.</summary>
        public PaletteWrapLabelState StateDisabled { get; }

        private void ApplyState()
        {
            PaletteDisplay.ApplyText(this, StateCommon.Font, StateCommon.TextColor);
        }
    }

    /// <summary>
    /// A KryptonLabel shown as a link (underlined, hand cursor) that raises LinkClicked on a click.
    /// The text colour is OverridePressed's while the mouse is down, else OverrideNotVisited's,
    /// else StateCommon's.
    /// </summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        private bool pressed;

        public KryptonLinkLabel()
        {
            Cursor = Cursors.Hand;
            OverrideFocus = new PaletteLabelState(ApplyState);
            OverrideNotVisited = new PaletteLabelState(ApplyState);
            OverridePressed = new PaletteLabelState(ApplyState);
            OverrideVisited = new PaletteLabelState(ApplyState);
            ApplyState();
        }

        public event EventHandler LinkClicked;

        public PaletteLabelState OverrideFocus { get; }

        public PaletteLabelState OverrideNotVisited { get; }

        public PaletteLabelState OverridePressed { get; }

        /// <summary>Kept: nothing here marks a link visited.</summary>
        public PaletteLabelState OverrideVisited { get; }

        protected override void ApplyState()
        {
            base.ApplyState();
            Color color = (pressed ? OverridePressed : OverrideNotVisited).ShortText.Color1;
            if (!color.IsEmpty)
            {
                ForeColor = color;
            }
            if (!Font.Underline)
            {
                Font = new Font(Font, Font.Style | FontStyle.Underline);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = true;
            ApplyState();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            ApplyState();
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            LinkClicked?.Invoke(this, e);
        }
    }
}

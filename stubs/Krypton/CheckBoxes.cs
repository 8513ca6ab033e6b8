// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the check box, the radio button and
// the check images they (and a palette) carry.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>The images drawn in place of a check glyph, one per check and mouse state.</summary>
    public sealed class CheckImages : PaletteValues
    {
        private Image checkedNormal, checkedTracking, checkedPressed, checkedDisabled;
        private Image uncheckedNormal, uncheckedTracking, uncheckedPressed, uncheckedDisabled;

        public CheckImages(Action changed) : base(changed) { }

        public Image CheckedNormal { get => checkedNormal; set => Set(ref checkedNormal, value); }
        public Image CheckedTracking { get => checkedTracking; set => Set(ref checkedTracking, value); }
        public Image CheckedPressed { get => checkedPressed; set => Set(ref checkedPressed, value); }
        public Image CheckedDisabled { get => checkedDisabled; set => Set(ref checkedDisabled, value); }
        public Image UncheckedNormal { get => uncheckedNormal; set => Set(ref uncheckedNormal, value); }
        public Image UncheckedTracking { get => uncheckedTracking; set => Set(ref uncheckedTracking, value); }
        public Image UncheckedPressed { get => uncheckedPressed; set => Set(ref uncheckedPressed, value); }
        public Image UncheckedDisabled { get => uncheckedDisabled; set => Set(ref uncheckedDisabled, value); }

        /// <summary>The image for a state; an unset state falls back to the normal image.</summary>
        internal Image Pick(bool isChecked, bool enabled, bool tracking, bool pressed)
        {
            Image normal = isChecked ? CheckedNormal : UncheckedNormal;
            Image image = !enabled ? (isChecked ? CheckedDisabled : UncheckedDisabled)
                : pressed ? (isChecked ? CheckedPressed : UncheckedPressed)
                : tracking ? (isChecked ? CheckedTracking : UncheckedTracking)
                : normal;
            return image ?? normal;
        }

        /// <summary>
        /// Draws the image for the control's state where the glyph would be, and the text after it.
        /// False when there is no image, so the control draws itself.
        /// </summary>
        internal bool Paint(ButtonBase control, bool isChecked, PaintEventArgs e, PaletteLabelState common, Color disabledText)
        {
            bool tracking = control.ClientRectangle.Contains(control.PointToClient(Control.MousePosition));
            bool pressed = tracking && Control.MouseButtons == MouseButtons.Left;
            Image image = Pick(isChecked, control.Enabled, tracking, pressed);
            if (image == null)
            {
                return false;
            }
            Rectangle area = control.ClientRectangle;
            int free = area.Height - image.Height;
            int top = common.Image.ImageV == PaletteRelativeAlign.Near ? 0 : free / 2;
            e.Graphics.DrawImage(image, 0, top, image.Width, image.Height);
            Color color = control.Enabled ? control.ForeColor : (disabledText.IsEmpty ? SystemColors.GrayText : disabledText);
            Rectangle textArea = new Rectangle(image.Width + 2, 0, Math.Max(0, area.Width - image.Width - 2), area.Height);
            TextRenderer.DrawText(e.Graphics, control.Text, control.Font, textArea, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            return true;
        }
    }

    /// <summary>A transparent CheckBox that draws its Images in place of the glyph.</summary>
    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
            Images = new CheckImages(Invalidate);
            StateCommon = new PaletteLabelState(ApplyState);
            StateDisabled = new PaletteLabelState(Invalidate);
        }

        public ContentValues Values { get; }

        public CheckImages Images { get; }

        public PaletteLabelState StateCommon { get; }

        public PaletteLabelState StateDisabled { get; }

        public LabelStyle LabelStyle { get; set; }

        private void ApplyState()
        {
            PaletteDisplay.ApplyText(this, StateCommon.ShortText.Font, StateCommon.ShortText.Color1);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The parent shows through (a button may not paint its background before OnPaint).
            OnPaintBackground(e);
            if (!Images.Paint(this, Checked, e, StateCommon, StateDisabled.ShortText.Color1))
            {
                base.OnPaint(e);
            }
        }
    }

    /// <summary>A transparent RadioButton that draws its Images in place of the glyph.</summary>
    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            BackColor = Color.Transparent;
            Values = new ContentValues(this);
            Images = new CheckImages(Invalidate);
            StateCommon = new PaletteLabelState(ApplyState);
        }

        public ContentValues Values { get; }

        public CheckImages Images { get; }

        public PaletteLabelState StateCommon { get; }

        public PaletteMode PaletteMode { get; set; }

        private void ApplyState()
        {
            PaletteDisplay.ApplyText(this, StateCommon.ShortText.Font, StateCommon.ShortText.Color1);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The parent shows through (a button may not paint its background before OnPaint).
            OnPaintBackground(e);
            if (!Images.Paint(this, Checked, e, StateCommon, Color.Empty))
            {
                base.OnPaint(e);
            }
        }
    }
}

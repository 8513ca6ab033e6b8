// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the buttons.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A Button with a state object for each of normal, mouse over (tracking), pressed and
    /// disabled, over the shared StateCommon. The current state's back image, back colour, text
    /// colour and font are shown; a button with a back image is drawn flat, with its border only
    /// where one is asked for.
    /// </summary>
    public class KryptonButton : Button
    {
        private bool tracking;
        private bool pressed;

        public KryptonButton()
        {
            Values = new ContentValues(this);
            StateCommon = new PaletteTriple(ApplyState);
            StateNormal = new PaletteTriple(ApplyState);
            StateTracking = new PaletteTriple(ApplyState);
            StatePressed = new PaletteTriple(ApplyState);
            StateDisabled = new PaletteTriple(ApplyState);
        }

        public ContentValues Values { get; }

        public PaletteTriple StateCommon { get; }

        public PaletteTriple StateNormal { get; }

        public PaletteTriple StateTracking { get; }

        public PaletteTriple StatePressed { get; }

        public PaletteTriple StateDisabled { get; }

        protected virtual PaletteTriple CurrentState(bool tracking, bool pressed)
        {
            return !Enabled ? StateDisabled : pressed ? StatePressed : tracking ? StateTracking : StateNormal;
        }

        protected void ApplyState()
        {
            PaletteTriple state = CurrentState(tracking, pressed);
            PaletteBack back = state.Back.Image != null ? state.Back : StateCommon.Back;
            BackgroundImage = back.Image;
            BackgroundImageLayout = PaletteDisplay.Layout(back.ImageStyle != 0 ? back.ImageStyle : StateCommon.Back.ImageStyle);
            Color backColor = !state.Back.Color1.IsEmpty ? state.Back.Color1 : StateCommon.Back.Color1;
            if (!backColor.IsEmpty)
            {
                BackColor = backColor;
            }
            PaletteText text = state.Content.ShortText;
            PaletteText common = StateCommon.Content.ShortText;
            PaletteDisplay.ApplyText(this, text.Font ?? common.Font, !text.Color1.IsEmpty ? text.Color1 : common.Color1);
            if (back.Image != null)
            {
                PaletteBorder border = state.Border.Draw != 0 || !state.Border.Color1.IsEmpty ? state.Border : StateCommon.Border;
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = border.Visible ? 1 : 0;
                if (border.Visible)
                {
                    FlatAppearance.BorderColor = border.Color1;
                }
                FlatAppearance.MouseOverBackColor = BackColor;
                FlatAppearance.MouseDownBackColor = BackColor;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            tracking = true;
            ApplyState();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            tracking = false;
            ApplyState();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left;
            ApplyState();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            ApplyState();
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            ApplyState();
            base.OnEnabledChanged(e);
        }
    }

    /// <summary>
    /// A KryptonButton that a click turns on and off (Checked, CheckedChanged); while checked it
    /// shows the StateChecked* states.
    /// </summary>
    public class KryptonCheckButton : KryptonButton
    {
        private bool isChecked;

        public KryptonCheckButton()
        {
            StateCheckedNormal = new PaletteTriple(ApplyState);
            StateCheckedTracking = new PaletteTriple(ApplyState);
            StateCheckedPressed = new PaletteTriple(ApplyState);
            OverrideDefault = new PaletteTriple(ApplyState);
            OverrideFocus = new PaletteTriple(ApplyState);
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                ApplyState();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateCheckedNormal { get; }

        public PaletteTriple StateCheckedTracking { get; }

        public PaletteTriple StateCheckedPressed { get; }

        /// <summary>Kept: the look of the default button.</summary>
        public PaletteTriple OverrideDefault { get; }

        /// <summary>Kept: the look with the focus.</summary>
        public PaletteTriple OverrideFocus { get; }

        protected override PaletteTriple CurrentState(bool tracking, bool pressed)
        {
            if (!Checked || !Enabled)
            {
                return base.CurrentState(tracking, pressed);
            }
            return pressed ? StateCheckedPressed : tracking ? StateCheckedTracking : StateCheckedNormal;
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}

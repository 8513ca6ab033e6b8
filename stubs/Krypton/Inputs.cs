// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the input controls and the list
// box's item.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>A TextBox whose StateCommon.Content gives its text colour and font.</summary>
    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            StateCommon = new PaletteTriple(ApplyState);
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateCommon { get; }

        private void ApplyState()
        {
            PaletteDisplay.ApplyText(this, StateCommon.Content.Font, StateCommon.Content.Color1);
        }
    }

    /// <summary>A ComboBox whose StateCommon.Item text colour is its text colour.</summary>
    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public KryptonComboBox()
        {
            StateCommon = new PaletteComboBoxState(ApplyState);
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteComboBoxState StateCommon { get; }

        /// <summary>Nothing to hold back: the combo box takes each setting as it comes.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ApplyState()
        {
            PaletteDisplay.ApplyText(this, null, StateCommon.Item.Content.ShortText.Color1);
        }
    }

    /// <summary>A ListBox; its StateCommon (border) is kept.</summary>
    public class KryptonListBox : ListBox
    {
        public KryptonListBox()
        {
            StateCommon = new PaletteTriple(null);
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateCommon { get; }
    }

    /// <summary>An entry of a KryptonListBox: its text is ShortText.</summary>
    public class KryptonListItem
    {
        public KryptonListItem(string shortText)
        {
            ShortText = shortText;
        }

        public string ShortText { get; }

        public override string ToString()
        {
            return ShortText;
        }
    }

    /// <summary>A DateTimePicker that also tells today's date (CalendarTodayDate).</summary>
    public class KryptonDateTimePicker : DateTimePicker
    {
        public KryptonDateTimePicker()
        {
            StateCommon = new PaletteTriple(ApplyState);
        }

        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateCommon { get; }

        public DateTime CalendarTodayDate => DateTime.Today;

        private void ApplyState()
        {
            PaletteDisplay.ApplyText(this, StateCommon.Content.Font, StateCommon.Content.Color1);
        }
    }
}

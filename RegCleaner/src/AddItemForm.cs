/*
 * A dialog for adding an exclusion entry made of a type picked from a combo box and a path typed
 * in a text box. The caller passes in the list box that holds the existing entries, and the dialog
 * uses it only to look for duplicates. On OK, the type and path are joined as "type#path" and
 * compared with every listed item, ignoring case. A match shows a warning and leaves the dialog
 * open; otherwise the entry goes to SettingsStore.AddExclusion and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;
using DeepClean;

public sealed class AddItemForm : KryptonForm
{
    private IContainer components = null;

	#region Private Fields

	private KryptonListBox entryList;
    private KryptonLabel kryptonLabel1;
    private KryptonComboBox typeBox;
    private KryptonLabel kryptonLabel2;
    private KryptonTextBox pathBox;
    private KryptonLabel label3;
    private KryptonButton kryptonButtonCancle;
    private KryptonButton kryptonButtonOK;

	#endregion
    public AddItemForm(KryptonListBox list)
    {
        // The list is the caller's own control, kept before the designer code runs because
        // InitializeComponent never creates it.
        entryList = list;
        InitializeComponent();
        this.Icon = ImageResources.GetIcon();
        // This must run after InitializeComponent, which fills the four type choices; it selects
        // the first one.
        typeBox.SelectedIndex = 0;
        this.kryptonButtonOK.Text = ResourceStrings.LocalizedString300();
        this.kryptonButtonCancle.Text = ResourceStrings.LocalizedString069();
        this.kryptonLabel1.Text = ResourceStrings.LocalizedString246();
        this.kryptonLabel2.Text = ResourceStrings.LocalizedString247();
        // These replace the button texts set a few lines above, so the later values are what the
        // buttons show.
        this.kryptonButtonCancle.Text = ResourceStrings.LocalizedString243();
        this.kryptonButtonOK.Text = ResourceStrings.LocalizedString245();
        this.Text = ResourceStrings.LocalizedString242();
        // Under the "@zh" culture, the label joins the company name with a resolved suffix;
        // otherwise the company name fills the localized format.
        if (Mutual.MyCultureInfo() == "@zh")
        {
            this.label3.Text = string.Format(LabelSetup.CompanyNameNoSpace) + StringResolver.ResolveString(-1703037433);
        }
        else
        {
            this.label3.Text = string.Format(ResourceStrings.LocalizedString244(), LabelSetup.CompanyNameNoSpace);
        }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        // The type and then the path: type "A" and path "C:\x" give "A#C:\x".
        string entry = string.Format("{0}#{1}", typeBox.Text, pathBox.Text);
        // A duplicate shows a warning and returns without setting DialogResult, so the dialog
        // stays open for editing.
        if (IsListed(entry))
        {
            KryptonMessageBox.Show(ResourceStrings.LocalizedString241(), LabelSetup.LabelName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        SettingsStore.AddExclusion(entry);
        // Setting DialogResult on a modal form closes it, and the caller receives OK.
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Checks every item in turn and stops at the first match; an empty list returns false.
    /// </summary>
    private bool IsListed(string entry)
    {
        foreach (KryptonListItem item in entryList.Items)
        {
            // Case is ignored, so "a#c:\x" matches a listed "A#C:\x".
            if (item.ShortText.Equals(entry, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// The designer also gives this button DialogResult.Cancel and makes it the form's
    /// CancelButton, so Esc closes the dialog the same way.
    /// </summary>
    private void CancelButton_Click(object sender, EventArgs e)
    {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.typeBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
        this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.pathBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
        this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.kryptonButtonCancle = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.kryptonButtonOK = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.typeBox.BeginInit();
        this.SuspendLayout();
        // 
        // kryptonLabel1
        // 
        this.kryptonLabel1.Location = new System.Drawing.Point(12, 25);
        this.kryptonLabel1.Name = StringResolver.ResolveString(-1703037406);
        this.kryptonLabel1.Size = new System.Drawing.Size(88, 20);
        this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kryptonLabel1.TabIndex = 0;
        this.kryptonLabel1.Values.Text = ResourceStrings.LocalizedString246();
        // 
        // typeBox
        // 
        this.typeBox.DropDownWidth = 340;
        this.typeBox.Items.AddRange(new object[] {
            StringResolver.ResolveString(-1703035306),
            StringResolver.ResolveString(-1703035346),
            StringResolver.ResolveString(-1703037362),
            StringResolver.ResolveString(-1703037322)});
        this.typeBox.Location = new System.Drawing.Point(12, 51);
        this.typeBox.Name = StringResolver.ResolveString(-1703037337);
        this.typeBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
        this.typeBox.Size = new System.Drawing.Size(340, 21);
        this.typeBox.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
        this.typeBox.TabIndex = 1;
        this.typeBox.Text = StringResolver.ResolveString(-1703032426);
        // 
        // kryptonLabel2
        // 
        this.kryptonLabel2.Location = new System.Drawing.Point(12, 85);
        this.kryptonLabel2.Name = StringResolver.ResolveString(-1703051199);
        this.kryptonLabel2.Size = new System.Drawing.Size(118, 20);
        this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.kryptonLabel2.TabIndex = 2;
        this.kryptonLabel2.Values.Text = ResourceStrings.LocalizedString247();
        // 
        // pathBox
        // 
        this.pathBox.Location = new System.Drawing.Point(12, 111);
        this.pathBox.Name = StringResolver.ResolveString(-1703032387);
        this.pathBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
        this.pathBox.Size = new System.Drawing.Size(340, 20);
        this.pathBox.StateCommon.Content.Color1 = System.Drawing.Color.Black;
        this.pathBox.TabIndex = 3;
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(12, 137);
        this.label3.Name = StringResolver.ResolveString(-1703032399);
        this.label3.Size = new System.Drawing.Size(133, 20);
        this.label3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.label3.TabIndex = 4;
        this.label3.Values.Text = ResourceStrings.LocalizedString244();
        // 
        // kryptonButtonCancle
        // 
        this.kryptonButtonCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.kryptonButtonCancle.Location = new System.Drawing.Point(246, 178);
        this.kryptonButtonCancle.Name = StringResolver.ResolveString(-1703035135);
        this.kryptonButtonCancle.Size = new System.Drawing.Size(106, 35);
        this.kryptonButtonCancle.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
        this.kryptonButtonCancle.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
        this.kryptonButtonCancle.TabIndex = 65;
        this.kryptonButtonCancle.Values.Text = StringResolver.ResolveString(-1703032415);
        this.kryptonButtonCancle.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // kryptonButtonOK
        // 
        this.kryptonButtonOK.Location = new System.Drawing.Point(134, 178);
        this.kryptonButtonOK.Name = StringResolver.ResolveString(-1703032362);
        this.kryptonButtonOK.Size = new System.Drawing.Size(106, 35);
        this.kryptonButtonOK.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
        this.kryptonButtonOK.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
        this.kryptonButtonOK.TabIndex = 66;
        this.kryptonButtonOK.Values.Text = "OK";
        this.kryptonButtonOK.Click += new System.EventHandler(this.OkButton_Click);
        // 
        // AddItemForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.kryptonButtonCancle;
        this.ClientSize = new System.Drawing.Size(365, 222);
        this.Controls.Add(this.kryptonButtonOK);
        this.Controls.Add(this.kryptonButtonCancle);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.pathBox);
        this.Controls.Add(this.kryptonLabel2);
        this.Controls.Add(this.typeBox);
        this.Controls.Add(this.kryptonLabel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = StringResolver.ResolveString(-1703032382);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
        this.StateCommon.Border.Rounding = 0;
        this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.Black;
        this.Text = StringResolver.ResolveString(-1703032334);
        this.typeBox.EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}

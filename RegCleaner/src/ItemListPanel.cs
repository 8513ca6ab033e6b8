/*
 * A WinForms control that lists exclusion entries read from SettingsStore and lets the user add,
 * remove or clear them, with two checkboxes whose CheckedChanged handlers write their state
 * straight back to SettingsStore. RefreshState reloads the list and both boxes from the store, and
 * the add and remove handlers call it after changing the store. Tab labels, the options link and
 * mouse events forward to the MainForm passed to SetCommandHost, so that must be set before any of
 * them fire. On Load, ScaleControls stretches most controls by ratios taken from LabelSetup.
 */
using ComponentFactory.Krypton.Toolkit;
using Setup;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemListPanel : UserControl
{
    private MessageDialog confirmDialog;

    private MessageForm2 messageForm;

    private KryptonListBox exclusionList;

    private KryptonWrapLabel kryptonLbl_AdvancedOpt_Subtitle;

    public KryptonLabel footerLabel;

    private KryptonCheckBox scanRemovableMediaBox;

    private KryptonCheckBox skipEmptyKeysBox;

    public KryptonWrapLabel hintLabelOne;

    public KryptonWrapLabel hintLabelTwo;

    public KryptonWrapLabel hintLabelThree;

    public KryptonWrapLabel hintLabelFour;

    private PictureBox helpIcon;

    private KryptonLinkLabel kryptonLink_Options;

    private ActionPanel clearButton;

    private ActionPanel addButton;

    private ActionPanel kryptonBtn_Delete;

    private KryptonLabel kryptonHeader_Options;

    public Label pageTitle;

    /// <summary>
    /// Read through GetCommandHost without a null check by every forwarding handler.
    /// </summary>
    private MainForm commandHost;

    private IContainer components = null;

    public ItemListPanel()
    {
        this.InitializeComponent();
        // Runs after InitializeComponent because the controls exist only from then on; these texts
        // replace the designer strings set there.
        this.clearButton.Text = ResourceStrings.LocalizedString351();
        this.kryptonBtn_Delete.Text = ResourceStrings.LocalizedString352();
        this.addButton.Text = ResourceStrings.LocalizedString349();
        this.kryptonLbl_AdvancedOpt_Subtitle.Text = ResourceStrings.LocalizedString354();
        this.hintLabelOne.Text = ResourceStrings.LocalizedString356();
        this.hintLabelTwo.Text = ResourceStrings.LocalizedString353();
        this.hintLabelThree.Text = ResourceStrings.LocalizedString357();
        this.hintLabelFour.Text = ResourceStrings.LocalizedString333();
        this.footerLabel.Text = ResourceStrings.LocalizedString291();
        this.scanRemovableMediaBox.Text = ResourceStrings.LocalizedString359();
        this.skipEmptyKeysBox.Text = ResourceStrings.LocalizedString358();
        this.kryptonLink_Options.Text = ResourceStrings.LocalizedString023();
        this.kryptonHeader_Options.Text = ResourceStrings.LocalizedString331();
    }

    private MainForm GetCommandHost()
    {
        return this.commandHost;
    }

    public void SetCommandHost(MainForm value)
    {
        this.commandHost = value;
    }

    private void OnChildFormMouseDown(object sender, MouseEventArgs e)
    {
        this.GetCommandHost().OnChildMouseDown(e);
    }

    public void RefreshState()
    {
        this.LoadExclusions();
        // Assigning Checked fires CheckedChanged only when the value changes, which then writes
        // the same stored value back.
        this.skipEmptyKeysBox.Checked = SettingsStore.GetSkipEmpty();
        this.scanRemovableMediaBox.Checked = SettingsStore.GetScanRemovableMedia();
        // Overrides the Black text colour the designer gives these labels.
        this.hintLabelOne.StateCommon.TextColor = Color.White;
        this.hintLabelFour.StateCommon.TextColor = Color.White;
        this.hintLabelThree.StateCommon.TextColor = Color.White;
        this.hintLabelTwo.StateCommon.TextColor = Color.White;
    }

    private void LoadExclusions()
    {
        // Cleared first so a reload never appends duplicates to entries already shown.
        this.exclusionList.Items.Clear();
        string exclusions = SettingsStore.GetExclusionList();
        string[] separators = new string[]
        {
            SettingsStore.ExclusionSeparator()
        };
        // Empty pieces are dropped, so with separator S the text "aSbSSc" gives three items a, b,
        // c, and an empty stored string gives none.
        string[] entries = exclusions.Split(separators, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < entries.Length; i++)
        {
            KryptonListItem item = new KryptonListItem(entries[i]);
            this.exclusionList.Items.Add(item);
        }
    }

    private void AddButton_Click(object sender, EventArgs e)
    {
        // The dialog gets the list box itself; the panel reloads from the store only when the
        // dialog returns OK.
        using (AddItemForm addItemForm = new AddItemForm(this.exclusionList))
        if (addItemForm.ShowDialog() == DialogResult.OK)
        {
            this.RefreshState();
        }
    }

    private void RemoveButton_Click(object sender, EventArgs e)
    {
        if (this.exclusionList.Items.Count == 0)
        {
            return;
        }
        if (this.exclusionList.SelectedItems.Count == 0)
        {
            // Greek cultures get a different message string; the other branch covers every other
            // culture.
            if (Mutual.MyCultureInfo() == "el-GR" || Mutual.MyCultureInfo() == "el")
            {
                this.messageForm = new MessageForm2(ResourceStrings.LocalizedString355(), this.GetCommandHost(), false);
                this.messageForm.ShowDialog();
                return;
            }
            this.messageForm = new MessageForm2(ResourceStrings.LocalizedString346(), this.GetCommandHost(), false);
            this.messageForm.ShowDialog();
            return;
        }
        else
        {
            string text = string.Empty;
            if (Mutual.MyCultureInfo() == "el-GR" || Mutual.MyCultureInfo() == "el")
            {
                text = ResourceStrings.LocalizedString350();
            }
            else
            {
                text = ResourceStrings.LocalizedString345();
            }
            this.confirmDialog = new MessageDialog(text, this.GetCommandHost(), true, false);
            // Any result other than No, closing the dialog included, counts as confirmation.
            if (this.confirmDialog.ShowDialog() != DialogResult.No)
            {
                // Only SelectedItem is removed even when several items are selected; its ShortText
                // is the stored entry text LoadExclusions put there.
                SettingsStore.RemoveExclusion((this.exclusionList.SelectedItem as KryptonListItem).ShortText);
                this.RefreshState();
                return;
            }
        }
    }

    private void SettingsTab_MouseClick(object sender, MouseEventArgs e)
    {
        this.GetCommandHost().NavigateTo(ClickTarget.FirstTab);
    }

    private void HelpLink_LinkClicked(object sender, EventArgs e)
    {
        this.GetCommandHost().OptionsContextMenu.Show(this.kryptonLink_Options);
    }

    private void Panel_Load(object sender, EventArgs e)
    {
        this.ScaleControls();
    }

    private void ScaleControls()
    {
        // RelativeX and RelativeY are scale ratios derived from the current panel size.
        LabelSetup labelSetup = new LabelSetup(base.Size, default(Size?));
        float relativeX = labelSetup.RelativeX;
        float relativeY = labelSetup.RelativeY;
        foreach (Control control in base.Controls)
        {
            // Skips controls by Name, which here leaves the list, delete button, subtitle and both
            // checkboxes unscaled; the rest scale. With ratios 1.5 and 1.2, a control at (100,40)
            // sized 136x31 moves to (150,48) and becomes 204x37, since the int casts truncate
            // 37.2.
            if (!(control.Name == "kryptonBtn_Add") && !(control.Name == "kryptonBtn_Delete") && !(control.Name == "kryptonList_Packages") && !(control.Name == "kryptonBtn_Options") && !(control.Name == "kryptonLbl_Header") && !(control.Name == "kryptonLbl_Header_Img") && !(control.Name == "kryptonLbl_AdvancedOpt_Subtitle") && !(control.Name == "kryptonLine2") && !(control.Name == "kryptonCheck_Log") && !(control.Name == "kryptonCheck_RestPt") && !(control.Name == "kryptonLink_OtherOptions"))
            {
                control.Location = new Point((int)(relativeX * control.Location.X), (int)(relativeY * control.Location.Y));
                control.Size = new Size((int)(relativeX * control.Size.Width), (int)(relativeY * control.Size.Height));
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays the panel out for a 900x567 size; AutoScaleMode None leaves ScaleControls as the only
    /// rescaling. The clear action reloads the list even when the user answers No.
    /// </summary>
    private void InitializeComponent()
    {
        this.exclusionList = new KryptonListBox();
        this.kryptonLbl_AdvancedOpt_Subtitle = new KryptonWrapLabel();
        this.hintLabelOne = new KryptonWrapLabel();
        this.hintLabelTwo = new KryptonWrapLabel();
        this.hintLabelThree = new KryptonWrapLabel();
        this.hintLabelFour = new KryptonWrapLabel();
        this.footerLabel = new KryptonLabel();
        this.scanRemovableMediaBox = new KryptonCheckBox();
        this.skipEmptyKeysBox = new KryptonCheckBox();
        this.helpIcon = new PictureBox();
        this.kryptonLink_Options = new KryptonLinkLabel();
        this.kryptonHeader_Options = new KryptonLabel();
        this.kryptonBtn_Delete = new ActionPanel();
        this.addButton = new ActionPanel();
        this.clearButton = new ActionPanel();
        this.pageTitle = new Label();
        ((ISupportInitialize)this.helpIcon).BeginInit();
        base.SuspendLayout();
        this.exclusionList.Location = new Point(253, 191);
        this.exclusionList.Name = "kryptonList_Packages";
        this.exclusionList.PaletteMode = PaletteMode.ProfessionalSystem;
        this.exclusionList.Size = new Size(608, 194);
        this.exclusionList.StateCommon.Border.Draw = InheritBool.False;
        this.exclusionList.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
        this.exclusionList.TabIndex = 0;
        this.kryptonLbl_AdvancedOpt_Subtitle.AutoSize = false;
        this.kryptonLbl_AdvancedOpt_Subtitle.Font = new Font("Tahoma", 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.kryptonLbl_AdvancedOpt_Subtitle.ForeColor = Color.Black;
        this.kryptonLbl_AdvancedOpt_Subtitle.Location = new Point(248, 152);
        this.kryptonLbl_AdvancedOpt_Subtitle.Name = "kryptonLbl_AdvancedOpt_Subtitle";
        this.kryptonLbl_AdvancedOpt_Subtitle.Size = new Size(615, 34);
        this.kryptonLbl_AdvancedOpt_Subtitle.StateCommon.Font = new Font("Tahoma", 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.kryptonLbl_AdvancedOpt_Subtitle.StateCommon.TextColor = Color.Black;
        this.kryptonLbl_AdvancedOpt_Subtitle.Text = "Here you can define which packages will be deleted on clean or approved for upload";
        this.kryptonLbl_AdvancedOpt_Subtitle.TextAlign = ContentAlignment.MiddleCenter;
        this.hintLabelOne.AutoSize = false;
        this.hintLabelOne.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelOne.ForeColor = Color.Black;
        this.hintLabelOne.Location = new Point(249, 125);
        this.hintLabelOne.Name = "kryptonLbl_Clean";
        this.hintLabelOne.Size = new Size(154, 25);
        this.hintLabelOne.StateCommon.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelOne.StateCommon.TextColor = Color.Black;
        this.hintLabelOne.Text = "Clean Page";
        this.hintLabelOne.TextAlign = ContentAlignment.MiddleCenter;
        this.hintLabelOne.MouseClick += this.SettingsTab_MouseClick;
        this.hintLabelTwo.AutoSize = false;
        this.hintLabelTwo.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelTwo.ForeColor = Color.Black;
        this.hintLabelTwo.Location = new Point(711, 125);
        this.hintLabelTwo.Name = "kryptonLbl_Clean_Press";
        this.hintLabelTwo.Size = new Size(154, 25);
        this.hintLabelTwo.StateCommon.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelTwo.StateCommon.TextColor = Color.Black;
        this.hintLabelTwo.Text = "Press Clean Page";
        this.hintLabelTwo.TextAlign = ContentAlignment.MiddleCenter;
        this.hintLabelTwo.MouseClick += delegate(object s, MouseEventArgs e)
        {
            this.GetCommandHost().NavigateTo(ClickTarget.FourthTab);
        };
        this.hintLabelThree.AutoSize = false;
        this.hintLabelThree.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelThree.ForeColor = Color.Black;
        this.hintLabelThree.Location = new Point(557, 125);
        this.hintLabelThree.Name = "kryptonLbl_Upload";
        this.hintLabelThree.Size = new Size(154, 25);
        this.hintLabelThree.StateCommon.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelThree.StateCommon.TextColor = Color.Black;
        this.hintLabelThree.Text = "Upload Page";
        this.hintLabelThree.TextAlign = ContentAlignment.MiddleCenter;
        this.hintLabelThree.MouseClick += delegate(object s, MouseEventArgs e)
        {
            this.GetCommandHost().NavigateTo(ClickTarget.ThirdTab);
        };
        this.hintLabelFour.AutoSize = false;
        this.hintLabelFour.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelFour.ForeColor = Color.Black;
        this.hintLabelFour.Location = new Point(403, 125);
        this.hintLabelFour.Name = "kryptonLbl_Upload_Press";
        this.hintLabelFour.Size = new Size(154, 25);
        this.hintLabelFour.StateCommon.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.hintLabelFour.StateCommon.TextColor = Color.Black;
        this.hintLabelFour.Text = "Press Upload Page";
        this.hintLabelFour.TextAlign = ContentAlignment.MiddleCenter;
        this.footerLabel.Location = new Point(278, 536);
        this.footerLabel.Name = "kryptonLbl_DeleteSelected";
        this.footerLabel.Size = new Size(67, 21);
        this.footerLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.footerLabel.StateCommon.ShortText.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.footerLabel.TabIndex = 109;
        this.footerLabel.Values.Text = ResourceStrings.LocalizedString291();
        this.scanRemovableMediaBox.Checked = true;
        this.scanRemovableMediaBox.CheckState = CheckState.Checked;
        this.scanRemovableMediaBox.Images.CheckedNormal = ImageResources.GetImage80();
        this.scanRemovableMediaBox.Images.CheckedPressed = ImageResources.GetImage80();
        this.scanRemovableMediaBox.Images.CheckedTracking = ImageResources.GetImage80();
        this.scanRemovableMediaBox.Images.UncheckedNormal = ImageResources.GetImage82();
        this.scanRemovableMediaBox.Images.UncheckedPressed = ImageResources.GetImage82();
        this.scanRemovableMediaBox.Images.UncheckedTracking = ImageResources.GetImage82();
        this.scanRemovableMediaBox.LabelStyle = LabelStyle.NormalControl;
        this.scanRemovableMediaBox.Location = new Point(253, 407);
        this.scanRemovableMediaBox.Name = "kryptonCheck_RestPt";
        this.scanRemovableMediaBox.Size = new Size(208, 19);
        this.scanRemovableMediaBox.StateCommon.ShortText.Color1 = Color.Black;
        this.scanRemovableMediaBox.StateCommon.ShortText.Font = new Font("Tahoma", 8.25f);
        this.scanRemovableMediaBox.TabIndex = 110;
        this.scanRemovableMediaBox.Text = ResourceStrings.LocalizedString359();
        this.scanRemovableMediaBox.Values.Text = ResourceStrings.LocalizedString359();
        this.scanRemovableMediaBox.CheckedChanged += delegate(object sender, EventArgs e)
        {
            SettingsStore.SetScanRemovableMedia(this.scanRemovableMediaBox.Checked);
        };
        this.skipEmptyKeysBox.Images.CheckedNormal = ImageResources.GetImage80();
        this.skipEmptyKeysBox.Images.CheckedPressed = ImageResources.GetImage80();
        this.skipEmptyKeysBox.Images.CheckedTracking = ImageResources.GetImage80();
        this.skipEmptyKeysBox.Images.UncheckedNormal = ImageResources.GetImage82();
        this.skipEmptyKeysBox.Images.UncheckedPressed = ImageResources.GetImage82();
        this.skipEmptyKeysBox.Images.UncheckedTracking = ImageResources.GetImage82();
        this.skipEmptyKeysBox.LabelStyle = LabelStyle.NormalControl;
        this.skipEmptyKeysBox.Location = new Point(253, 433);
        this.skipEmptyKeysBox.Name = "kryptonCheck_Log";
        this.skipEmptyKeysBox.Size = new Size(256, 19);
        this.skipEmptyKeysBox.StateCommon.ShortText.Color1 = Color.Black;
        this.skipEmptyKeysBox.StateCommon.ShortText.Font = new Font("Tahoma", 8.25f);
        this.skipEmptyKeysBox.TabIndex = 111;
        this.skipEmptyKeysBox.Text = ResourceStrings.LocalizedString358();
        this.skipEmptyKeysBox.Values.Text = ResourceStrings.LocalizedString358();
        this.skipEmptyKeysBox.CheckedChanged += delegate(object sender, EventArgs e)
        {
            SettingsStore.SetSkipEmpty(this.skipEmptyKeysBox.Checked);
        };
        this.helpIcon.BackColor = Color.Transparent;
        this.helpIcon.Image = ImageResources.GetImage52();
        this.helpIcon.Location = new Point(813, 538);
        this.helpIcon.Margin = new Padding(0);
        this.helpIcon.Name = "pictureBox_WinLogo";
        this.helpIcon.Size = new Size(15, 15);
        this.helpIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        this.helpIcon.TabIndex = 122;
        this.helpIcon.TabStop = false;
        this.kryptonLink_Options.Location = new Point(830, 536);
        this.kryptonLink_Options.Name = "kryptonLink_Options";
        this.kryptonLink_Options.OverrideFocus.DrawFocus = InheritBool.False;
        this.kryptonLink_Options.OverrideNotVisited.ShortText.Color1 = Color.Black;
        this.kryptonLink_Options.OverridePressed.ShortText.Color1 = Color.Black;
        this.kryptonLink_Options.OverrideVisited.ShortText.Color1 = Color.Black;
        this.kryptonLink_Options.Size = new Size(36, 20);
        this.kryptonLink_Options.StateCommon.DrawFocus = InheritBool.False;
        this.kryptonLink_Options.StateCommon.ShortText.Color1 = Color.Black;
        this.kryptonLink_Options.StateCommon.ShortText.Color2 = Color.Black;
        this.kryptonLink_Options.TabIndex = 121;
        this.kryptonLink_Options.Values.Text = ResourceStrings.LocalizedString023();
        this.kryptonLink_Options.LinkClicked += this.HelpLink_LinkClicked;
        this.kryptonHeader_Options.Location = new Point(244, 87);
        this.kryptonHeader_Options.Name = "kryptonHeader_Options";
        this.kryptonHeader_Options.Size = new Size(92, 32);
        this.kryptonHeader_Options.StateCommon.ShortText.Color1 = Color.Black;
        this.kryptonHeader_Options.StateCommon.ShortText.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.kryptonHeader_Options.TabIndex = 126;
        this.kryptonHeader_Options.Values.Text = "kryptonLabel1";
        this.kryptonBtn_Delete.BackColor = Color.Transparent;
        this.kryptonBtn_Delete.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.kryptonBtn_Delete.SetActive(false);
        this.kryptonBtn_Delete.Location = new Point(725, 470);
        this.kryptonBtn_Delete.Name = "kryptonBtn_Delete";
        this.kryptonBtn_Delete.SetHighlighted(false);
        this.kryptonBtn_Delete.Size = new Size(136, 31);
        this.kryptonBtn_Delete.TabIndex = 125;
        this.kryptonBtn_Delete.SetTextColor(Color.White);
        this.kryptonBtn_Delete.AddAction(this.RemoveButton_Click);
        this.addButton.BackColor = Color.Transparent;
        this.addButton.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.addButton.SetActive(false);
        this.addButton.Location = new Point(570, 470);
        this.addButton.Name = "kryptonBtn_Upload";
        this.addButton.SetHighlighted(false);
        this.addButton.Size = new Size(136, 31);
        this.addButton.TabIndex = 124;
        this.addButton.SetTextColor(Color.White);
        this.addButton.AddAction(this.AddButton_Click);
        this.clearButton.BackColor = Color.Transparent;
        this.clearButton.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.clearButton.SetActive(false);
        this.clearButton.Location = new Point(256, 470);
        this.clearButton.Name = "kryptonBtn_Clean";
        this.clearButton.SetHighlighted(false);
        this.clearButton.Size = new Size(136, 31);
        this.clearButton.TabIndex = 123;
        this.clearButton.SetTextColor(Color.White);
        this.clearButton.AddAction(delegate(object sender, EventArgs e)
        {
            if (this.exclusionList.Items.Count == 0)
            {
                return;
            }
            string text = string.Format(StringResolver.ResolveString(-1703044964), ResourceStrings.LocalizedString347(), Environment.NewLine, ResourceStrings.LocalizedString348());
            this.confirmDialog = new MessageDialog(text, this.GetCommandHost(), true, false);
            if (this.confirmDialog.ShowDialog() != DialogResult.No)
            {
                SettingsStore.ClearExclusions();
            }
            this.LoadExclusions();
        });
        this.pageTitle.BackColor = Color.Transparent;
        this.pageTitle.Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.pageTitle.ForeColor = Color.Black;
        this.pageTitle.Location = new Point(645, 25);
        this.pageTitle.Name = "kryptonLbl_OtherOptions";
        this.pageTitle.Size = new Size(185, 32);
        this.pageTitle.TabIndex = 136;
        this.pageTitle.TabStop = true;
        this.pageTitle.TextAlign = ContentAlignment.MiddleCenter;
        base.AutoScaleMode = AutoScaleMode.None;
        this.BackgroundImage = ImageResources.GetImage10();
        base.Controls.Add(this.pageTitle);
        base.Controls.Add(this.kryptonHeader_Options);
        base.Controls.Add(this.kryptonBtn_Delete);
        base.Controls.Add(this.addButton);
        base.Controls.Add(this.clearButton);
        base.Controls.Add(this.helpIcon);
        base.Controls.Add(this.kryptonLink_Options);
        base.Controls.Add(this.skipEmptyKeysBox);
        base.Controls.Add(this.scanRemovableMediaBox);
        base.Controls.Add(this.footerLabel);
        base.Controls.Add(this.hintLabelTwo);
        base.Controls.Add(this.hintLabelThree);
        base.Controls.Add(this.hintLabelFour);
        base.Controls.Add(this.hintLabelOne);
        base.Controls.Add(this.kryptonLbl_AdvancedOpt_Subtitle);
        base.Controls.Add(this.exclusionList);
        this.DoubleBuffered = true;
        base.Name = "GUI_PackagesScreen";
        base.Size = new Size(900, 567);
        base.Load += this.Panel_Load;
        base.MouseClick += delegate(object sender, MouseEventArgs e)
        {
            this.GetCommandHost().OnChildMouseClick(e);
        };
        base.MouseDown += this.OnChildFormMouseDown;
        ((ISupportInitialize)this.helpIcon).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}

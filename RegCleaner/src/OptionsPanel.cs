/*
 * Builds an options page shown inside the main window, with tab labels, a language picker, a
 * close-action picker, a startup checkbox and a mute toggle, and reads and writes their values
 * through SettingsStore and Mutual. SetController must run before any mouse, tab, save, update or
 * help event fires, since those handlers reach the window through the stored MainForm with no null
 * check. LoadSettings turns the current culture into a language list position, and Save_Click
 * turns the position back into a culture string with the same resolved keys, so the combo item
 * order and both mappings must stay aligned. The hasChanged flag connects the startup checkbox
 * handler to Save_Click, which applies startup registration only while it is set.
 */
using ComponentFactory.Krypton.Toolkit;
using Setup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

public sealed class OptionsPanel : UserControl
{
    /// <summary>
    /// Set by StartupCheckBox_CheckedChanged and cleared by Save_Click once the startup change has
    /// been applied, so it records a toggle that has not yet been applied.
    /// </summary>
    public bool hasChanged;
    private KryptonLabel languageLabel;
    private KryptonLabel startupLabel;
    private KryptonComboBox closeActionComboBox;
    private KryptonComboBox languageComboBox;
    public KryptonLabel versionLabel;
    public PictureBox firstFeatureIcon;
    public PictureBox secondFeatureIcon;
    public PictureBox thirdFeatureIcon;
    public KryptonWrapLabel optionsTabLabel;
    public KryptonWrapLabel scheduleTabLabel;
    public KryptonWrapLabel exclusionsTabLabel;
    public KryptonWrapLabel settingsTabLabel;
    private KryptonLabel closeActionLabel;
    private PictureBox helpIcon;
    private KryptonLinkLabel helpLink;
    private KryptonButtonPanel saveButton;
    private ActionPanel updateButton;
    private KryptonLabel titleLabel;
    public Label headerLabel;
    public KryptonCheckBox startupCheckBox;
    private KryptonCheckButton muteCheckButton;
    /// <summary>
    /// Null until SetController runs; GetMainForm hands it out unchecked.
    /// </summary>
    private MainForm mainForm;
    private IContainer components = null;

    public OptionsPanel()
    {
        this.InitializeComponent();
        this.startupCheckBox.CheckedChanged -= new EventHandler(this.StartupCheckBox_CheckedChanged);
        // The startup checkbox is usable only when GetRegged returns true; the handler is detached
        // around this so setting up the panel cannot mark hasChanged.
        this.startupCheckBox.Enabled = SettingsStore.GetRegged();
        this.startupCheckBox.CheckedChanged += new EventHandler(this.StartupCheckBox_CheckedChanged);
        this.updateButton.Text = ResourceStrings.LocalizedString065();
        this.saveButton.Text = ResourceStrings.LocalizedString390();
        this.optionsTabLabel.Text = ResourceStrings.LocalizedString353();
        this.scheduleTabLabel.Text = ResourceStrings.LocalizedString357();
        this.exclusionsTabLabel.Text = ResourceStrings.LocalizedString333();
        this.settingsTabLabel.Text = ResourceStrings.LocalizedString356();
        this.languageLabel.Text = ResourceStrings.LocalizedString362();
        this.startupLabel.Text = ResourceStrings.LocalizedString363();
        this.startupCheckBox.Text = ResourceStrings.LocalizedString378();
        this.versionLabel.Text = ResourceStrings.LocalizedString291();
        this.closeActionLabel.Text = ResourceStrings.LocalizedString361();
        this.helpLink.Text = ResourceStrings.LocalizedString023();
        this.titleLabel.Text = ResourceStrings.LocalizedString331();
        // These 18 items take positions 0 to 17, and their order has to match the values 0 to 17
        // in the culture dictionary built by LoadSettings and the case numbers in Save_Click.
        this.languageComboBox.Items.AddRange(new object[] { ResourceStrings.LocalizedString371(), ResourceStrings.LocalizedString374(), ResourceStrings.LocalizedString386(), ResourceStrings.LocalizedString375(), ResourceStrings.LocalizedString379(), ResourceStrings.LocalizedString369(), ResourceStrings.LocalizedString370(), ResourceStrings.LocalizedString373(), ResourceStrings.LocalizedString387(), ResourceStrings.LocalizedString377(), ResourceStrings.LocalizedString376(), ResourceStrings.LocalizedString365(), ResourceStrings.LocalizedString388(), ResourceStrings.LocalizedString389(), ResourceStrings.LocalizedString372(), ResourceStrings.LocalizedString382(), ResourceStrings.LocalizedString381(), ResourceStrings.LocalizedString380() });
        // Three more languages, at positions 18 to 20, are offered only when VistaAndAbove is
        // true; LoadSettings falls back to position 0 for those cultures otherwise.
        if (Mutual.VistaAndAbove)
        {
            this.languageComboBox.Items.AddRange(new object[] { ResourceStrings.LocalizedString366(), ResourceStrings.LocalizedString367(), ResourceStrings.LocalizedString368() });
        }
        // Two more languages are appended when SevenAndAbove is true, giving 23 items in all,
        // which matches the dictionary capacity of 0x17.
        if (Mutual.SevenAndAbove)
        {
            this.languageComboBox.Items.AddRange(new object[] { ResourceStrings.LocalizedString384(), ResourceStrings.LocalizedString385() });
        }
        // Position 0 stands for "the close button exits" and position 1 for the other action, as
        // read in LoadSettings and written in Save_Click; the first text has LabelSetup.LabelName
        // formatted into it.
        this.closeActionComboBox.Items.Add(string.Format(ResourceStrings.LocalizedString360(), LabelSetup.LabelName));
        this.closeActionComboBox.Items.Add(ResourceStrings.LocalizedString364());
        // The mute button shows only its state images, so its text is cleared.
        this.muteCheckButton.Text = string.Empty;
    }

    private MainForm GetMainForm()
    {
        return this.mainForm;
    }

    public void SetController(MainForm mainForm)
    {
        this.mainForm = mainForm;
    }

    private void Panel_MouseDown(object sender, MouseEventArgs e)
    {
        this.GetMainForm().OnChildMouseDown(e);
    }

    /// <summary>
    /// Refreshes every control from stored settings, and is meant to run each time the page is
    /// shown.
    /// </summary>
    public void LoadSettings()
    {
        // All four tab labels are reset to white text, replacing the black set in
        // InitializeComponent.
        this.settingsTabLabel.StateCommon.TextColor = Color.White;
        this.exclusionsTabLabel.StateCommon.TextColor = Color.White;
        this.scheduleTabLabel.StateCommon.TextColor = Color.White;
        this.optionsTabLabel.StateCommon.TextColor = Color.White;
        string currentCulture = Mutual.MyCultureInfo();
        int languageIndex = 0;
        if (currentCulture != null)
        {
            // The culture-to-position table is built once and kept in the static
            // LanguageIndexCache, so later calls reuse it; its 23 values run from 0 to 22.
            if (LanguageIndexCache.CultureIndexes == null)
            {
                LanguageIndexCache.CultureIndexes = new Dictionary<string, int>(0x17) { 
                    { StringResolver.ResolveString(-1703048834), 0 },
                    { StringResolver.ResolveString(-1703044773), 1 },
                    { StringResolver.ResolveString(-1703044750), 2 },
                    { StringResolver.ResolveString(-1703044757), 3 },
                    { StringResolver.ResolveString(-1703044788), 4 },
                    { StringResolver.ResolveString(-1703023975), 5 },
                    { StringResolver.ResolveString(-1703046105), 6 },
                    { StringResolver.ResolveString(-1703044795), 7 },
                    { StringResolver.ResolveString(-1703023982), 8 },
                    { StringResolver.ResolveString(-1703044743), 9 },
                    { StringResolver.ResolveString(-1703046056), 10 },
                    { StringResolver.ResolveString(-1703037426), 11 },
                    { StringResolver.ResolveString(-1703024594), 12 },
                    { StringResolver.ResolveString(-1703024582), 13 },
                    { StringResolver.ResolveString(-1703032070), 14 },
                    { StringResolver.ResolveString(-1703049059), 15 },
                    { StringResolver.ResolveString(-1703050909), 0x10 },
                    { StringResolver.ResolveString(-1703046063), 0x11 },
                    { StringResolver.ResolveString(-1703023989), 0x12 },
                    { StringResolver.ResolveString(-1703023948), 0x13 },
                    { StringResolver.ResolveString(-1703023963), 20 },
                    { StringResolver.ResolveString(-1703023911), 0x15 },
                    { StringResolver.ResolveString(-1703023926), 0x16 }
                 };
            }
            int index;
            // A null culture or one missing from the table leaves languageIndex at 0, which
            // selects the first language.
            if (LanguageIndexCache.CultureIndexes.TryGetValue(currentCulture, out index))
            {
                // Positions 0 to 17 are copied straight through; positions 18 to 22 are checked
                // against the platform flags, because those items exist only when the constructor
                // appended them.
                switch (index)
                {
                    case 0:
                        languageIndex = 0;
                        break;

                    case 1:
                        languageIndex = 1;
                        break;

                    case 2:
                        languageIndex = 2;
                        break;

                    case 3:
                        languageIndex = 3;
                        break;

                    case 4:
                        languageIndex = 4;
                        break;

                    case 5:
                        languageIndex = 5;
                        break;

                    case 6:
                        languageIndex = 6;
                        break;

                    case 7:
                        languageIndex = 7;
                        break;

                    case 8:
                        languageIndex = 8;
                        break;

                    case 9:
                        languageIndex = 9;
                        break;

                    case 10:
                        languageIndex = 10;
                        break;

                    case 11:
                        languageIndex = 11;
                        break;

                    case 12:
                        languageIndex = 12;
                        break;

                    case 13:
                        languageIndex = 13;
                        break;

                    case 14:
                        languageIndex = 14;
                        break;

                    case 15:
                        languageIndex = 15;
                        break;

                    case 0x10:
                        languageIndex = 0x10;
                        break;

                    case 0x11:
                        languageIndex = 0x11;
                        break;

                    // For example, a culture mapped to 0x12 (18) on a system where VistaAndAbove
                    // is false gives a list of only 18 items (0 to 17), so 18 would be out of
                    // range and 0 is used instead.
                    case 0x12:
                        languageIndex = (Mutual.VistaAndAbove ? 0x12 : 0);
                        break;

                    case 0x13:
                        languageIndex = (Mutual.VistaAndAbove ? 0x13 : 0);
                        break;

                    case 20:
                        languageIndex = (Mutual.VistaAndAbove ? 20 : 0);
                        break;

                    // Positions 0x15 and 0x16 (21 and 22) need SevenAndAbove, matching the last
                    // AddRange in the constructor.
                    case 0x15:
                        languageIndex = (Mutual.SevenAndAbove ? 0x15 : 0);
                        break;

                    case 0x16:
                        languageIndex = (Mutual.SevenAndAbove ? 0x16 : 0);
                        break;
                }
            }
        }
        this.languageComboBox.SelectedIndex = languageIndex;
        // A stored true selects position 0 and false selects position 1.
        this.closeActionComboBox.SelectedIndex = SettingsStore.GetCloseButtonExit() ? 0 : 1;
        // The handler is detached while the stored value is loaded, so loading cannot set
        // hasChanged and trigger a re-registration on the next save.
        this.startupCheckBox.CheckedChanged -= new EventHandler(this.StartupCheckBox_CheckedChanged);
        this.startupCheckBox.Checked = SettingsStore.GetLaunchAtStartup();
        this.startupCheckBox.CheckedChanged += new EventHandler(this.StartupCheckBox_CheckedChanged);
        // The button works inversely: checked means sound is off. Setting it raises
        // Mute_CheckedChanged, which writes the same value back to SettingsStore.
        this.muteCheckButton.Checked = !SettingsStore.GetPlaySound();
    }

    private void SettingsTab_MouseClick(object sender, MouseEventArgs e)
    {
        this.GetMainForm().NavigateTo(ClickTarget.FirstTab);
    }

    private void ExclusionsTab_MouseClick(object sender, MouseEventArgs e)
    {
        this.GetMainForm().NavigateTo(ClickTarget.SecondTab);
    }

    /// <summary>
    /// Writes language, close action and startup choice to storage, then applies side effects:
    /// startup registration when needed, and the language-change callback.
    /// </summary>
    private void Save_Click(object sender, EventArgs e)
    {
        // The current culture is read before SaveLang so the comparison further down sees the old
        // value.
        string currentCulture = Mutual.MyCultureInfo();
        // If SelectedIndex is -1 or outside 0 to 22, no case matches, and string.Empty is saved
        // and compared.
        string selectedCulture = string.Empty;
        // Each case resolves the same key as the dictionary entry with that value in LoadSettings,
        // so a load followed by a save with no change gives back the same culture string.
        switch (this.languageComboBox.SelectedIndex)
        {
            case 0:
                selectedCulture = StringResolver.ResolveString(-1703048834);
                break;

            case 1:
                selectedCulture = StringResolver.ResolveString(-1703044773);
                break;

            case 2:
                selectedCulture = StringResolver.ResolveString(-1703044750);
                break;

            case 3:
                selectedCulture = StringResolver.ResolveString(-1703044757);
                break;

            case 4:
                selectedCulture = StringResolver.ResolveString(-1703044788);
                break;

            case 5:
                selectedCulture = StringResolver.ResolveString(-1703023975);
                break;

            case 6:
                selectedCulture = StringResolver.ResolveString(-1703046105);
                break;

            case 7:
                selectedCulture = StringResolver.ResolveString(-1703044795);
                break;

            case 8:
                selectedCulture = StringResolver.ResolveString(-1703023982);
                break;

            case 9:
                selectedCulture = StringResolver.ResolveString(-1703044743);
                break;

            case 10:
                selectedCulture = StringResolver.ResolveString(-1703046056);
                break;

            case 11:
                selectedCulture = StringResolver.ResolveString(-1703037426);
                break;

            case 12:
                selectedCulture = StringResolver.ResolveString(-1703024594);
                break;

            case 13:
                selectedCulture = StringResolver.ResolveString(-1703024582);
                break;

            case 14:
                selectedCulture = StringResolver.ResolveString(-1703032070);
                break;

            case 15:
                selectedCulture = StringResolver.ResolveString(-1703049059);
                break;

            case 0x10:
                selectedCulture = StringResolver.ResolveString(-1703050909);
                break;

            case 0x11:
                selectedCulture = StringResolver.ResolveString(-1703046063);
                break;

            case 0x12:
                selectedCulture = StringResolver.ResolveString(-1703023989);
                break;

            case 0x13:
                selectedCulture = StringResolver.ResolveString(-1703023948);
                break;

            case 20:
                selectedCulture = StringResolver.ResolveString(-1703023963);
                break;

            case 0x15:
                selectedCulture = StringResolver.ResolveString(-1703023911);
                break;

            case 0x16:
                selectedCulture = StringResolver.ResolveString(-1703023926);
                break;
        }
        Mutual.SaveLang(selectedCulture);
        SettingsStore.SetCloseButtonExit(this.closeActionComboBox.SelectedIndex == 0);
        SettingsStore.SetLaunchAtStartup(this.startupCheckBox.Checked);
        // Startup registration is touched only when GetRegged is true and the checkbox was toggled
        // since the last apply; it uses the stored flag just written and the running assembly's
        // file path.
        if (SettingsStore.GetRegged() && this.hasChanged)
        {
            Mutual.EnableDisableOnStartup(SettingsStore.GetLaunchAtStartup(), Assembly.GetExecutingAssembly().Location);
            // Clearing the flag stops a later save from registering again unless the checkbox is
            // toggled once more.
            this.hasChanged = false;
        }
        // OnLanguageChanged runs only when the language really changed. Saving with the same
        // language keeps the page open.
        if (currentCulture != selectedCulture)
        {
            this.GetMainForm().OnLanguageChanged();
        }
    }

    private void Update_Click(object sender, EventArgs e)
    {
        // Whatever UpdateAvailable returns is handed to the main window to show to the user.
        this.GetMainForm().ShowUpdateAnswer(Mutual.UpdateAvailable());
    }

    private void Mute_CheckedChanged(object sender, EventArgs e)
    {
        // Checked means muted, so the negated state is stored as the play-sound setting.
        SettingsStore.SetPlaySound(!this.muteCheckButton.Checked);
    }

    private void Help_LinkClicked(object sender, EventArgs e)
    {
        // The help link opens the main window's options context menu at the link.
        this.GetMainForm().OptionsContextMenu.Show(this.helpLink);
    }

    /// <summary>
    /// Runs on Load: builds LabelSetup from the current size and multiplies each child control's
    /// location and size by its RelativeX and RelativeY factors, truncating to whole pixels.
    /// Controls whose Name equals one of the eleven resolved names keep their designer layout. For
    /// example, with RelativeX 1.25 a control at X 328 and width 340 moves to X 410 with width 425.
    /// </summary>
    private void ScaleControls()
    {
        LabelSetup setup = new LabelSetup(base.Size, null);
        float relativeX = setup.RelativeX;
        float relativeY = setup.RelativeY;
        foreach (Control current in base.Controls)
        {
            if (current.Name != StringResolver.ResolveString(-1703051116) &&
                current.Name != StringResolver.ResolveString(-1703051123) &&
                current.Name != StringResolver.ResolveString(-1703051130) &&
                current.Name != StringResolver.ResolveString(-1703051073) &&
                current.Name != StringResolver.ResolveString(-1703051088) &&
                current.Name != StringResolver.ResolveString(-1703051095) &&
                current.Name != StringResolver.ResolveString(-1703051045) &&
                current.Name != StringResolver.ResolveString(-1703051066) &&
                current.Name != StringResolver.ResolveString(-1703051023) &&
                current.Name != StringResolver.ResolveString(-1703051039) &&
                current.Name != StringResolver.ResolveString(-1703051250))
            {
                current.Location = new Point((int)(relativeX * current.Location.X), (int)(relativeY * current.Location.Y));
                current.Size = new Size((int)(relativeX * current.Size.Width), (int)(relativeY * current.Size.Height));
            }
        }
    }

    private void StartupCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The flag is only ever set here, never cleared, so toggling twice before saving still
        // counts as a change.
        if (!this.hasChanged)
        {
            this.hasChanged = true;
        }
    }

    /// <summary>
    /// Disposes the designer container when it exists, then the base control and its children.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every child control and sets its layout, fonts, palette states and images, using a
    /// 900 by 567 canvas whose coordinates ScaleControls later multiplies. Texts set here are
    /// overwritten by the constructor's localized strings. Clicks on the settings, exclusions and
    /// schedule tabs go to MainForm.NavigateTo with the first, second and third targets. Load runs
    /// ScaleControls, and panel mouse clicks and presses are forwarded to the main window.
    /// BeginInit/EndInit and Suspend/ResumeLayout wrap the setup so controls do not lay out halfway
    /// through.
    /// </summary>
    private void InitializeComponent()
    {
        this.optionsTabLabel = new KryptonWrapLabel();
        this.scheduleTabLabel = new KryptonWrapLabel();
        this.exclusionsTabLabel = new KryptonWrapLabel();
        this.settingsTabLabel = new KryptonWrapLabel();
        this.languageLabel = new KryptonLabel();
        this.startupLabel = new KryptonLabel();
        this.startupCheckBox = new KryptonCheckBox();
        this.closeActionComboBox = new KryptonComboBox();
        this.languageComboBox = new KryptonComboBox();
        this.muteCheckButton = new KryptonCheckButton();
        this.versionLabel = new KryptonLabel();
        this.thirdFeatureIcon = new PictureBox();
        this.secondFeatureIcon = new PictureBox();
        this.firstFeatureIcon = new PictureBox();
        this.closeActionLabel = new KryptonLabel();
        this.helpIcon = new PictureBox();
        this.helpLink = new KryptonLinkLabel();
        this.titleLabel = new KryptonLabel();
        this.headerLabel = new Label();
        this.updateButton = new ActionPanel();
        this.saveButton = new KryptonButtonPanel();
        this.closeActionComboBox.BeginInit();
        this.languageComboBox.BeginInit();
        ((ISupportInitialize)this.thirdFeatureIcon).BeginInit();
        ((ISupportInitialize)this.secondFeatureIcon).BeginInit();
        ((ISupportInitialize)this.firstFeatureIcon).BeginInit();
        ((ISupportInitialize)this.helpIcon).BeginInit();
        base.SuspendLayout();
        this.optionsTabLabel.AutoSize = false;
        this.optionsTabLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.optionsTabLabel.ForeColor = Color.Black;
        this.optionsTabLabel.Location = new Point(0x2c7, 0x7d);
        this.optionsTabLabel.Name = StringResolver.ResolveString(-1703023877);
        this.optionsTabLabel.Size = new Size(0x9a, 0x19);
        this.optionsTabLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.optionsTabLabel.StateCommon.TextColor = Color.Black;
        this.optionsTabLabel.Text = StringResolver.ResolveString(-1703023662);
        this.optionsTabLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.scheduleTabLabel.AutoSize = false;
        this.scheduleTabLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.scheduleTabLabel.ForeColor = Color.Black;
        this.scheduleTabLabel.Location = new Point(0x22d, 0x7d);
        this.scheduleTabLabel.Name = StringResolver.ResolveString(-1703023896);
        this.scheduleTabLabel.Size = new Size(0x9a, 0x19);
        this.scheduleTabLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.scheduleTabLabel.StateCommon.TextColor = Color.Black;
        this.scheduleTabLabel.Text = StringResolver.ResolveString(-1703023627);
        this.scheduleTabLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.scheduleTabLabel.MouseClick += (sender, e) => GetMainForm().NavigateTo(ClickTarget.ThirdTab);
        this.exclusionsTabLabel.AutoSize = false;
        this.exclusionsTabLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.exclusionsTabLabel.ForeColor = Color.Black;
        this.exclusionsTabLabel.Location = new Point(0x193, 0x7d);
        this.exclusionsTabLabel.Name = StringResolver.ResolveString(-1703024099);
        this.exclusionsTabLabel.Size = new Size(0x9a, 0x19);
        this.exclusionsTabLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.exclusionsTabLabel.StateCommon.TextColor = Color.Black;
        this.exclusionsTabLabel.Text = StringResolver.ResolveString(-1703023847);
        this.exclusionsTabLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.exclusionsTabLabel.MouseClick += new MouseEventHandler(this.ExclusionsTab_MouseClick);
        this.settingsTabLabel.AutoSize = false;
        this.settingsTabLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.settingsTabLabel.ForeColor = Color.Black;
        this.settingsTabLabel.Location = new Point(0xf9, 0x7d);
        this.settingsTabLabel.Name = StringResolver.ResolveString(-1703024110);
        this.settingsTabLabel.Size = new Size(0x9a, 0x19);
        this.settingsTabLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.settingsTabLabel.StateCommon.TextColor = Color.Black;
        this.settingsTabLabel.Text = StringResolver.ResolveString(-1703023700);
        this.settingsTabLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.settingsTabLabel.MouseClick += new MouseEventHandler(this.SettingsTab_MouseClick);
        this.languageLabel.Location = new Point(0x148, 0xcb);
        this.languageLabel.Name = StringResolver.ResolveString(-1703024121);
        this.languageLabel.Size = new Size(0xa1, 0x13);
        this.languageLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.languageLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f);
        this.languageLabel.TabIndex = 0x54;
        this.languageLabel.Values.Text = ResourceStrings.LocalizedString362();
        this.startupLabel.Location = new Point(0x148, 0x173);
        this.startupLabel.Name = StringResolver.ResolveString(-1703024084);
        this.startupLabel.Size = new Size(0x31, 0x13);
        this.startupLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.startupLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f);
        this.startupLabel.TabIndex = 0x55;
        this.startupLabel.Values.Text = StringResolver.ResolveString(-1703024035);
        this.startupCheckBox.Checked = true;
        this.startupCheckBox.CheckState = CheckState.Checked;
        this.startupCheckBox.Images.CheckedDisabled = ImageResources.GetImage81();
        this.startupCheckBox.Images.CheckedNormal = ImageResources.GetImage80();
        this.startupCheckBox.Images.CheckedPressed = ImageResources.GetImage80();
        this.startupCheckBox.Images.CheckedTracking = ImageResources.GetImage80();
        this.startupCheckBox.Images.UncheckedDisabled = ImageResources.GetImage83();
        this.startupCheckBox.Images.UncheckedNormal = ImageResources.GetImage82();
        this.startupCheckBox.Images.UncheckedPressed = ImageResources.GetImage82();
        this.startupCheckBox.Images.UncheckedTracking = ImageResources.GetImage82();
        this.startupCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.startupCheckBox.Location = new Point(0x148, 0x18b);
        this.startupCheckBox.Name = StringResolver.ResolveString(-1703024052);
        this.startupCheckBox.Size = new Size(0x34, 0x13);
        this.startupCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.startupCheckBox.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f);
        this.startupCheckBox.StateDisabled.ShortText.Color1 = Color.Gray;
        this.startupCheckBox.TabIndex = 0x56;
        this.startupCheckBox.Text = StringResolver.ResolveString(-1703024061);
        this.startupCheckBox.CheckedChanged += new EventHandler(this.StartupCheckBox_CheckedChanged);
        this.closeActionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.closeActionComboBox.DropDownWidth = 340;
        this.closeActionComboBox.Location = new Point(0x148, 0x137);
        this.closeActionComboBox.Name = StringResolver.ResolveString(-1703024009);
        this.closeActionComboBox.PaletteMode = PaletteMode.ProfessionalSystem;
        this.closeActionComboBox.Size = new Size(340, 0x15);
        this.closeActionComboBox.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(0x40, 0x40, 0x40);
        this.closeActionComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
        this.closeActionComboBox.StateCommon.Item.Border.DrawBorders = PaletteDrawBorders.All;
        this.closeActionComboBox.StateCommon.Item.Border.Rounding = 0;
        this.closeActionComboBox.StateCommon.Item.Content.ShortText.Color1 = Color.Black;
        this.closeActionComboBox.TabIndex = 0x57;
        this.languageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.languageComboBox.DropDownWidth = 340;
        this.languageComboBox.Location = new Point(0x148, 0xe2);
        this.languageComboBox.Name = StringResolver.ResolveString(-1703024025);
        this.languageComboBox.PaletteMode = PaletteMode.ProfessionalSystem;
        this.languageComboBox.Size = new Size(340, 0x15);
        this.languageComboBox.StateCommon.ComboBox.Border.Color1 = Color.FromArgb(0x40, 0x40, 0x40);
        this.languageComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
        this.languageComboBox.StateCommon.Item.Border.DrawBorders = PaletteDrawBorders.All;
        this.languageComboBox.StateCommon.Item.Border.Rounding = 0;
        this.languageComboBox.StateCommon.Item.Content.ShortText.Color1 = Color.Black;
        this.languageComboBox.TabIndex = 0x58;
        this.muteCheckButton.Location = new Point(0x31b, 0xb5);
        this.muteCheckButton.Name = StringResolver.ResolveString(-1703023209);
        this.muteCheckButton.OverrideDefault.Border.Color1 = Color.Black;
        this.muteCheckButton.OverrideDefault.Border.Color2 = Color.Black;
        this.muteCheckButton.OverrideDefault.Border.Draw = InheritBool.True;
        this.muteCheckButton.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
        this.muteCheckButton.OverrideDefault.Border.Rounding = 0;
        this.muteCheckButton.OverrideFocus.Back.Color1 = Color.Transparent;
        this.muteCheckButton.OverrideFocus.Back.Color2 = Color.Transparent;
        this.muteCheckButton.OverrideFocus.Border.Color1 = Color.Black;
        this.muteCheckButton.OverrideFocus.Border.Color2 = Color.Black;
        this.muteCheckButton.OverrideFocus.Border.Draw = InheritBool.True;
        this.muteCheckButton.OverrideFocus.Border.DrawBorders = PaletteDrawBorders.All;
        this.muteCheckButton.OverrideFocus.Border.Rounding = 0;
        this.muteCheckButton.PaletteMode = PaletteMode.ProfessionalSystem;
        this.muteCheckButton.Size = new Size(0x2e, 70);
        this.muteCheckButton.StateCheckedNormal.Back.Image = ImageResources.GetImage86();
        this.muteCheckButton.StateCheckedNormal.Border.Color1 = Color.Black;
        this.muteCheckButton.StateCheckedNormal.Border.Color2 = Color.Black;
        this.muteCheckButton.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.All;
        this.muteCheckButton.StateCheckedPressed.Back.Image = ImageResources.GetImage86();
        this.muteCheckButton.StateCheckedTracking.Back.Image = ImageResources.GetImage86();
        this.muteCheckButton.StateCheckedTracking.Border.Color1 = Color.Black;
        this.muteCheckButton.StateCheckedTracking.Border.Color2 = Color.Black;
        this.muteCheckButton.StateCheckedTracking.Border.Draw = InheritBool.True;
        this.muteCheckButton.StateCheckedTracking.Border.DrawBorders = PaletteDrawBorders.All;
        this.muteCheckButton.StateCheckedTracking.Border.Rounding = 0;
        this.muteCheckButton.StateCommon.Back.Color1 = Color.Transparent;
        this.muteCheckButton.StateCommon.Back.Color2 = Color.Transparent;
        this.muteCheckButton.StateCommon.Back.ImageStyle = PaletteImageStyle.TileFlipXY;
        this.muteCheckButton.StateCommon.Border.Color1 = Color.Black;
        this.muteCheckButton.StateCommon.Border.Color2 = Color.Black;
        this.muteCheckButton.StateCommon.Border.Draw = InheritBool.True;
        this.muteCheckButton.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
        this.muteCheckButton.StateCommon.Border.Rounding = 0;
        this.muteCheckButton.StateNormal.Back.Image = ImageResources.GetImage85();
        this.muteCheckButton.StatePressed.Back.Image = ImageResources.GetImage85();
        this.muteCheckButton.StateTracking.Back.Image = ImageResources.GetImage85();
        this.muteCheckButton.StateTracking.Border.Color1 = Color.Black;
        this.muteCheckButton.StateTracking.Border.Color2 = Color.Black;
        this.muteCheckButton.StateTracking.Border.Draw = InheritBool.True;
        this.muteCheckButton.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
        this.muteCheckButton.StateTracking.Border.Rounding = 0;
        this.muteCheckButton.TabIndex = 0x5b;
        this.muteCheckButton.CheckedChanged += new EventHandler(this.Mute_CheckedChanged);
        this.versionLabel.Location = new Point(0x116, 0x218);
        this.versionLabel.Name = StringResolver.ResolveString(-1703050500);
        this.versionLabel.Size = new Size(0x43, 0x15);
        this.versionLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.versionLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
        this.versionLabel.TabIndex = 0x6d;
        this.versionLabel.Values.Text = ResourceStrings.LocalizedString291();
        this.thirdFeatureIcon.BackColor = Color.Transparent;
        this.thirdFeatureIcon.Image = ImageResources.GetImage77();
        this.thirdFeatureIcon.Location = new Point(0x10a, 0x174);
        this.thirdFeatureIcon.Name = StringResolver.ResolveString(-1703023227);
        this.thirdFeatureIcon.Size = new Size(0x2d, 0x2d);
        this.thirdFeatureIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        this.thirdFeatureIcon.TabIndex = 80;
        this.thirdFeatureIcon.TabStop = false;
        this.secondFeatureIcon.BackColor = Color.Transparent;
        this.secondFeatureIcon.Image = ImageResources.GetImage76();
        this.secondFeatureIcon.Location = new Point(0x10a, 0x11f);
        this.secondFeatureIcon.Name = StringResolver.ResolveString(-1703023169);
        this.secondFeatureIcon.Size = new Size(0x2d, 0x2d);
        this.secondFeatureIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        this.secondFeatureIcon.TabIndex = 0x4f;
        this.secondFeatureIcon.TabStop = false;
        this.firstFeatureIcon.BackColor = Color.Transparent;
        this.firstFeatureIcon.Image = ImageResources.GetImage75();
        this.firstFeatureIcon.Location = new Point(0x10a, 0xca);
        this.firstFeatureIcon.Name = StringResolver.ResolveString(-1703023183);
        this.firstFeatureIcon.Size = new Size(0x2d, 0x2d);
        this.firstFeatureIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        this.firstFeatureIcon.TabIndex = 0x4e;
        this.firstFeatureIcon.TabStop = false;
        this.closeActionLabel.Location = new Point(0x148, 0x120);
        this.closeActionLabel.Name = StringResolver.ResolveString(-1703023189);
        this.closeActionLabel.Size = new Size(0x9e, 0x13);
        this.closeActionLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.closeActionLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.25f);
        this.closeActionLabel.TabIndex = 110;
        this.closeActionLabel.Values.Text = ResourceStrings.LocalizedString361();
        this.helpIcon.BackColor = Color.Transparent;
        this.helpIcon.Image = ImageResources.GetImage52();
        this.helpIcon.Location = new Point(0x32d, 0x21a);
        this.helpIcon.Margin = new System.Windows.Forms.Padding(0);
        this.helpIcon.Name = StringResolver.ResolveString(-1703050616);
        this.helpIcon.Size = new Size(15, 15);
        this.helpIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        this.helpIcon.TabIndex = 0x7a;
        this.helpIcon.TabStop = false;
        this.helpLink.Location = new Point(0x33e, 0x218);
        this.helpLink.Name = StringResolver.ResolveString(-1703050623);
        this.helpLink.OverrideFocus.DrawFocus = InheritBool.False;
        this.helpLink.OverrideNotVisited.ShortText.Color1 = Color.Black;
        this.helpLink.OverridePressed.ShortText.Color1 = Color.Black;
        this.helpLink.OverrideVisited.ShortText.Color1 = Color.Black;
        this.helpLink.Size = new Size(0x24, 20);
        this.helpLink.StateCommon.DrawFocus = InheritBool.False;
        this.helpLink.StateCommon.ShortText.Color1 = Color.Black;
        this.helpLink.StateCommon.ShortText.Color2 = Color.Black;
        this.helpLink.TabIndex = 0x79;
        this.helpLink.Values.Text = ResourceStrings.LocalizedString023();
        this.helpLink.LinkClicked += new EventHandler(this.Help_LinkClicked);
        this.titleLabel.Location = new Point(0xf4, 0x57);
        this.titleLabel.Name = StringResolver.ResolveString(-1703044114);
        this.titleLabel.Size = new Size(0x5c, 0x20);
        this.titleLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.titleLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 15f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.titleLabel.TabIndex = 0x7e;
        this.titleLabel.Values.Text = StringResolver.ResolveString(-1703028995);
        this.headerLabel.BackColor = Color.Transparent;
        this.headerLabel.Font = new Font(StringResolver.ResolveString(-1703050521), 15f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.headerLabel.ForeColor = Color.Black;
        this.headerLabel.Location = new Point(0x285, 0x19);
        this.headerLabel.Name = StringResolver.ResolveString(-1703050742);
        this.headerLabel.Size = new Size(0xb9, 0x20);
        this.headerLabel.TabIndex = 0x88;
        this.headerLabel.TabStop = true;
        this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.updateButton.BackColor = Color.Transparent;
        this.updateButton.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.updateButton.SetActive(false);
        this.updateButton.Location = new Point(0x23a, 470);
        this.updateButton.Name = StringResolver.ResolveString(-1703023148);
        this.updateButton.SetHighlighted(false);
        this.updateButton.Size = new Size(0x88, 0x1f);
        this.updateButton.TabIndex = 0x7c;
        this.updateButton.SetTextColor(Color.White);
        this.updateButton.AddAction(new EventHandler(this.Update_Click));
        this.saveButton.BackColor = Color.Transparent;
        this.saveButton.Font = new Font(StringResolver.ResolveString(-1703049215), 10f, FontStyle.Bold, GraphicsUnit.Point, 0xcc);
        this.saveButton.SetFirstFlag(false);
        this.saveButton.Location = new Point(0x2d5, 470);
        this.saveButton.Name = StringResolver.ResolveString(-1703024399);
        this.saveButton.SetSecondFlag(false);
        this.saveButton.Size = new Size(0x88, 0x1f);
        this.saveButton.TabIndex = 0x7b;
        this.saveButton.SetTextColor(Color.White);
        this.saveButton.AddClickHandler(new EventHandler(this.Save_Click));
        base.AutoScaleMode = AutoScaleMode.None;
        this.BackgroundImage = ImageResources.GetImage12();
        base.Controls.Add(this.headerLabel);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.updateButton);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.helpIcon);
        base.Controls.Add(this.helpLink);
        base.Controls.Add(this.closeActionLabel);
        base.Controls.Add(this.versionLabel);
        base.Controls.Add(this.muteCheckButton);
        base.Controls.Add(this.languageComboBox);
        base.Controls.Add(this.closeActionComboBox);
        base.Controls.Add(this.startupCheckBox);
        base.Controls.Add(this.startupLabel);
        base.Controls.Add(this.languageLabel);
        base.Controls.Add(this.thirdFeatureIcon);
        base.Controls.Add(this.secondFeatureIcon);
        base.Controls.Add(this.firstFeatureIcon);
        base.Controls.Add(this.optionsTabLabel);
        base.Controls.Add(this.scheduleTabLabel);
        base.Controls.Add(this.exclusionsTabLabel);
        base.Controls.Add(this.settingsTabLabel);
        this.DoubleBuffered = true;
        base.Name = StringResolver.ResolveString(-1703023157);
        base.Size = new Size(900, 0x237);
        base.Load += delegate (object sender, EventArgs e) {
            ScaleControls();
        };
        base.MouseClick += (sender, e) => GetMainForm().OnChildMouseClick(e);
        base.MouseDown += new MouseEventHandler(this.Panel_MouseDown);
        this.closeActionComboBox.EndInit();
        this.languageComboBox.EndInit();
        ((ISupportInitialize)this.thirdFeatureIcon).EndInit();
        ((ISupportInitialize)this.secondFeatureIcon).EndInit();
        ((ISupportInitialize)this.firstFeatureIcon).EndInit();
        ((ISupportInitialize)this.helpIcon).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}

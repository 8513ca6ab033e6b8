/*
 * A WinForms user control that lays out a fixed 900 by 567 page of Krypton labels, icons, a
 * banner, a menu link and a button, then refills the label texts from localized resources. The
 * banner, menu link, button and the panel's own mouse events all reach the owning MainForm through
 * GetMainForm, so SetController must run before the user can click. On Load, each child control
 * not named in a skip list has its location and size multiplied by the ratios from
 * Setup.LabelSetup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed class InfoPanel : System.Windows.Forms.UserControl {
    private PictureBox bulletIcon4;
    private KryptonLabel headlineLabel;
    private KryptonLabel statusLabel;
    private KryptonLabel featuresTitleLabel;
    private KryptonLabel featureLabel1;
    private KryptonLabel featureLabel2;
    private KryptonLabel featureLabel4;
    private KryptonLabel featureLabel3;
    private KryptonWrapLabel summaryLabel;
    private KryptonWrapLabel detailLabel;
    private PictureBox infoIcon;
    public PictureBox ClickableBanner;
    private PictureBox menuIcon;
    private KryptonLinkLabel menuLink;
    private PictureBox bulletIcon1;
    private PictureBox bulletIcon2;
    private PictureBox bulletIcon3;
    public KryptonLabel VersionLabel;
    private KryptonButtonPanel cleanButton;
    public Label TitleLabel;
    /// <summary>
    /// Set only by SetController; every forwarded click or mouse event reads it.
    /// </summary>
    private MainForm mainForm;
    private IContainer components = null;

    public InfoPanel() {
        InitializeComponent();
        // Runs after InitializeComponent, so these texts replace the ones set during layout,
        // including the resolved strings on summaryLabel and detailLabel.
        detailLabel.Text = ResourceStrings.LocalizedString024();
        cleanButton.Text = ResourceStrings.LocalizedString316();
        headlineLabel.Text = ResourceStrings.LocalizedString081();
        statusLabel.Text = ResourceStrings.LocalizedString028();
        featuresTitleLabel.Text = ResourceStrings.LocalizedString021();
        featureLabel1.Text = ResourceStrings.LocalizedString025();
        featureLabel2.Text = ResourceStrings.LocalizedString027();
        featureLabel4.Text = ResourceStrings.LocalizedString022();
        featureLabel3.Text = ResourceStrings.LocalizedString020();
        summaryLabel.Text = ResourceStrings.LocalizedString026();
        menuLink.Text = ResourceStrings.LocalizedString023();
        // If the culture matches either resolved value, the 11-point button font from
        // InitializeComponent becomes 9-point bold with charset 204.
        if (Setup.Mutual.MyCultureInfo() == StringResolver.ResolveString(-1703050909)) {
            cleanButton.Font = new Font(StringResolver.ResolveString(-1703049215), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
        }
        if (Setup.Mutual.MyCultureInfo() == StringResolver.ResolveString(-1703049059)) {
            cleanButton.Font = new Font(StringResolver.ResolveString(-1703049215), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
        }
    }

    private MainForm GetMainForm() {
        return mainForm;
    }

    public void SetController(MainForm form) {
        mainForm = form;
    }

    /// <summary>
    /// A true second or first resets both labels; anything else, such as (null, false), stores
    /// DateTime.Now as the last clean time.
    /// </summary>
    public void RefreshLabels(bool? first, bool? second) {
        if (second.HasValue && second.Value) {
            statusLabel.Text = ResourceStrings.LocalizedString028();
            summaryLabel.Text = ResourceStrings.LocalizedString026();
        } else if (first.HasValue && first.Value) {
            statusLabel.Text = ResourceStrings.LocalizedString028();
            summaryLabel.Text = ResourceStrings.LocalizedString026();
        } else {
            SettingsStore.SetLastClean(DateTime.Now);
        }
    }

    private void OnPanelMouseClick(object _, System.Windows.Forms.MouseEventArgs e) {
        GetMainForm().OnChildMouseClick(e);
    }

    private void OnPanelMouseDown(object _, System.Windows.Forms.MouseEventArgs e) {
        GetMainForm().OnChildMouseDown(e);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The BeginInit and EndInit calls bracket all property setup, and SuspendLayout holds layout
    /// until every control is added.
    /// </summary>
    private void InitializeComponent() {
        bulletIcon4 = new PictureBox();
        headlineLabel = new KryptonLabel();
        statusLabel = new KryptonLabel();
        featuresTitleLabel = new KryptonLabel();
        featureLabel1 = new KryptonLabel();
        featureLabel2 = new KryptonLabel();
        featureLabel4 = new KryptonLabel();
        featureLabel3 = new KryptonLabel();
        summaryLabel = new KryptonWrapLabel();
        detailLabel = new KryptonWrapLabel();
        infoIcon = new PictureBox();
        ClickableBanner = new PictureBox();
        menuIcon = new PictureBox();
        menuLink = new KryptonLinkLabel();
        bulletIcon1 = new PictureBox();
        bulletIcon2 = new PictureBox();
        bulletIcon3 = new PictureBox();
        VersionLabel = new KryptonLabel();
        TitleLabel = new Label();
        cleanButton = new KryptonButtonPanel();
        ((ISupportInitialize)bulletIcon4).BeginInit();
        ((ISupportInitialize)infoIcon).BeginInit();
        ((ISupportInitialize)ClickableBanner).BeginInit();
        ((ISupportInitialize)menuIcon).BeginInit();
        ((ISupportInitialize)bulletIcon1).BeginInit();
        ((ISupportInitialize)bulletIcon2).BeginInit();
        ((ISupportInitialize)bulletIcon3).BeginInit();
        SuspendLayout();

        bulletIcon4.BackColor = Color.Transparent;
        bulletIcon4.Image = ImageResources.GetImage16();
        bulletIcon4.Location = new Point(276, 421);
        bulletIcon4.Name = StringResolver.ResolveString(-1703051264);
        bulletIcon4.Size = new Size(12, 11);
        bulletIcon4.SizeMode = PictureBoxSizeMode.AutoSize;
        bulletIcon4.TabIndex = 7;
        bulletIcon4.TabStop = false;

        headlineLabel.AutoSize = false;
        headlineLabel.Location = new Point(249, 77);
        headlineLabel.Name = StringResolver.ResolveString(-1703051219);
        headlineLabel.Size = new Size(610, 60);
        headlineLabel.StateCommon.ShortText.Color1 = Color.LimeGreen;
        headlineLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 18f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        headlineLabel.StateCommon.ShortText.MultiLine = InheritBool.True;
        headlineLabel.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        headlineLabel.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        headlineLabel.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        headlineLabel.TabIndex = 9;
        headlineLabel.Values.Text = ResourceStrings.LocalizedString081();

        statusLabel.AutoSize = false;
        statusLabel.Location = new Point(249, 137);
        statusLabel.Name = StringResolver.ResolveString(-1703051179);
        statusLabel.Size = new Size(610, 80);
        statusLabel.StateCommon.ShortText.Color1 = Color.LimeGreen;
        statusLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 18f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        statusLabel.StateCommon.ShortText.MultiLine = InheritBool.True;
        statusLabel.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Near;
        statusLabel.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        statusLabel.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
        statusLabel.TabIndex = 10;
        statusLabel.Values.Text = ResourceStrings.LocalizedString028();

        featuresTitleLabel.Location = new Point(270, 324);
        featuresTitleLabel.Name = StringResolver.ResolveString(-1703051199);
        featuresTitleLabel.Size = new Size(334, 21);
        featuresTitleLabel.StateCommon.ShortText.Color1 = Color.LimeGreen;
        featuresTitleLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        featuresTitleLabel.TabIndex = 11;
        featuresTitleLabel.Values.Text = ResourceStrings.LocalizedString021();

        featureLabel1.Location = new Point(297, 351);
        featureLabel1.Name = StringResolver.ResolveString(-1703051155);
        featureLabel1.Size = new Size(120, 19);
        featureLabel1.StateCommon.ShortText.Color1 = Color.Black;
        featureLabel1.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        featureLabel1.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
        featureLabel1.TabIndex = 14;
        featureLabel1.Values.Text = ResourceStrings.LocalizedString025();

        featureLabel2.Location = new Point(297, 373);
        featureLabel2.Name = StringResolver.ResolveString(-1703050343);
        featureLabel2.Size = new Size(121, 19);
        featureLabel2.StateCommon.ShortText.Color1 = Color.Black;
        featureLabel2.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        featureLabel2.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
        featureLabel2.TabIndex = 15;
        featureLabel2.Values.Text = ResourceStrings.LocalizedString027();

        featureLabel4.Location = new Point(297, 417);
        featureLabel4.Name = StringResolver.ResolveString(-1703050363);
        featureLabel4.Size = new Size(175, 19);
        featureLabel4.StateCommon.ShortText.Color1 = Color.Black;
        featureLabel4.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        featureLabel4.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
        featureLabel4.TabIndex = 16;
        featureLabel4.Values.Text = ResourceStrings.LocalizedString022();

        featureLabel3.Location = new Point(297, 395);
        featureLabel3.Name = StringResolver.ResolveString(-1703050319);
        featureLabel3.Size = new Size(134, 19);
        featureLabel3.StateCommon.ShortText.Color1 = Color.Black;
        featureLabel3.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 8.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        featureLabel3.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
        featureLabel3.TabIndex = 17;
        featureLabel3.Values.Text = ResourceStrings.LocalizedString020();

        summaryLabel.AutoSize = false;
        summaryLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        summaryLabel.ForeColor = Color.Black;
        summaryLabel.Location = new Point(290, 219);
        summaryLabel.Name = StringResolver.ResolveString(-1703050275);
        summaryLabel.Size = new Size(570, 17);
        summaryLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        summaryLabel.StateCommon.TextColor = Color.Black;
        summaryLabel.Text = StringResolver.ResolveString(-1703050291);
        summaryLabel.TextAlign = ContentAlignment.MiddleLeft;

        detailLabel.AutoSize = false;
        detailLabel.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
        detailLabel.ForeColor = Color.Black;
        detailLabel.Location = new Point(290, 241);
        detailLabel.Name = StringResolver.ResolveString(-1703050476);
        detailLabel.Size = new Size(570, 34);
        detailLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703049215), 9.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
        detailLabel.StateCommon.TextColor = Color.Black;
        detailLabel.Text = StringResolver.ResolveString(-1703050496);

        infoIcon.BackColor = Color.Transparent;
        infoIcon.Image = ImageResources.GetImage15();
        infoIcon.Location = new Point(255, 226);
        infoIcon.Name = StringResolver.ResolveString(-1703050382);
        infoIcon.Size = new Size(30, 30);
        infoIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        infoIcon.TabIndex = 20;
        infoIcon.TabStop = false;

        ClickableBanner.BackColor = Color.Transparent;
        ClickableBanner.Location = new Point(253, 438);
        ClickableBanner.Name = StringResolver.ResolveString(-1703050596);
        ClickableBanner.Size = new Size(605, 80);
        ClickableBanner.SizeMode = PictureBoxSizeMode.StretchImage;
        ClickableBanner.TabIndex = 110;
        ClickableBanner.TabStop = false;
        ClickableBanner.Click += (sender, args) => GetMainForm().OpenBuyLink();

        menuIcon.BackColor = Color.Transparent;
        menuIcon.Image = ImageResources.GetImage52();
        menuIcon.Location = new Point(813, 538);
        menuIcon.Margin = new Padding(0);
        menuIcon.Name = StringResolver.ResolveString(-1703050616);
        menuIcon.Size = new Size(15, 15);
        menuIcon.SizeMode = PictureBoxSizeMode.AutoSize;
        menuIcon.TabIndex = 122;
        menuIcon.TabStop = false;

        menuLink.Location = new Point(830, 536);
        menuLink.Name = StringResolver.ResolveString(-1703050623);
        menuLink.OverrideFocus.DrawFocus = InheritBool.False;
        menuLink.OverrideNotVisited.ShortText.Color1 = Color.Black;
        menuLink.OverridePressed.ShortText.Color1 = Color.Black;
        menuLink.OverrideVisited.ShortText.Color1 = Color.Black;
        menuLink.OverrideVisited.ShortText.Color2 = Color.Black;
        menuLink.Size = new Size(36, 20);
        menuLink.StateCommon.DrawFocus = InheritBool.False;
        menuLink.StateCommon.ShortText.Color1 = Color.Black;
        menuLink.StateCommon.ShortText.Color2 = Color.White;
        menuLink.TabIndex = 121;
        menuLink.Values.Text = ResourceStrings.LocalizedString023();
        menuLink.LinkClicked += (sender, args) => GetMainForm().OptionsContextMenu.Show(menuLink);

        bulletIcon1.BackColor = Color.Transparent;
        bulletIcon1.Image = ImageResources.GetImage16();
        bulletIcon1.Location = new Point(276, 355);
        bulletIcon1.Name = StringResolver.ResolveString(-1703050570);
        bulletIcon1.Size = new Size(12, 11);
        bulletIcon1.SizeMode = PictureBoxSizeMode.AutoSize;
        bulletIcon1.TabIndex = 124;
        bulletIcon1.TabStop = false;

        bulletIcon2.BackColor = Color.Transparent;
        bulletIcon2.Image = ImageResources.GetImage16();
        bulletIcon2.Location = new Point(276, 377);
        bulletIcon2.Name = StringResolver.ResolveString(-1703050592);
        bulletIcon2.Size = new Size(12, 11);
        bulletIcon2.SizeMode = PictureBoxSizeMode.AutoSize;
        bulletIcon2.TabIndex = 125;
        bulletIcon2.TabStop = false;

        bulletIcon3.BackColor = Color.Transparent;
        bulletIcon3.Image = ImageResources.GetImage16();
        bulletIcon3.Location = new Point(276, 399);
        bulletIcon3.Name = StringResolver.ResolveString(-1703050542);
        bulletIcon3.Size = new Size(12, 11);
        bulletIcon3.SizeMode = PictureBoxSizeMode.AutoSize;
        bulletIcon3.TabIndex = 126;
        bulletIcon3.TabStop = false;

        VersionLabel.Location = new Point(278, 536);
        VersionLabel.Name = StringResolver.ResolveString(-1703050500);
        VersionLabel.Size = new Size(44, 21);
        VersionLabel.StateCommon.ShortText.Color1 = Color.Black;
        VersionLabel.StateCommon.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
        VersionLabel.TabIndex = 128;
        VersionLabel.Values.Text = StringResolver.ResolveString(-1703050512);

        TitleLabel.BackColor = Color.Transparent;
        TitleLabel.Font = new Font(StringResolver.ResolveString(-1703050521), 15f, FontStyle.Bold, GraphicsUnit.Point, (byte)238);
        TitleLabel.ForeColor = Color.Black;
        TitleLabel.Location = new Point(645, 25);
        TitleLabel.Name = StringResolver.ResolveString(-1703050742);
        TitleLabel.Size = new Size(185, 32);
        TitleLabel.TabIndex = 137;
        TitleLabel.TabStop = true;
        TitleLabel.TextAlign = ContentAlignment.MiddleCenter;

        cleanButton.BackColor = Color.Transparent;
        cleanButton.Font = new Font(StringResolver.ResolveString(-1703049215), 11f, FontStyle.Bold);
        cleanButton.SetFirstFlag(false);
        cleanButton.Location = new Point(464, 281);
        cleanButton.Name = StringResolver.ResolveString(-1703050696);
        cleanButton.SetSecondFlag(false);
        cleanButton.Size = new Size(180, 34);
        cleanButton.TabIndex = 131;
        cleanButton.SetTextColor(Color.White);
        cleanButton.AddClickHandler((sender, args) => {
            Setup.Mutual.ClearAndSaveAsNoRegistryErrors();
            GetMainForm().StartRegistryScan(false);
        });

        AutoScaleMode = AutoScaleMode.None;
        BackgroundImage = ImageResources.GetImage04();
        Controls.Add(TitleLabel);
        Controls.Add(cleanButton);
        Controls.Add(VersionLabel);
        Controls.Add(bulletIcon3);
        Controls.Add(bulletIcon2);
        Controls.Add(bulletIcon1);
        Controls.Add(menuIcon);
        Controls.Add(menuLink);
        Controls.Add(ClickableBanner);
        Controls.Add(infoIcon);
        Controls.Add(summaryLabel);
        Controls.Add(detailLabel);
        Controls.Add(featureLabel3);
        Controls.Add(featureLabel4);
        Controls.Add(featureLabel2);
        Controls.Add(featureLabel1);
        Controls.Add(featuresTitleLabel);
        Controls.Add(statusLabel);
        Controls.Add(headlineLabel);
        Controls.Add(bulletIcon4);
        DoubleBuffered = true;
        Name = StringResolver.ResolveString(-1703050710);
        Size = new Size(900, 567);
        Load += (sender, args) => {
            Setup.LabelSetup setup = new Setup.LabelSetup(Size, null);
            float relativeX = setup.RelativeX;
            float relativeY = setup.RelativeY;
            foreach (Control control in Controls) {
                if (control.Name == StringResolver.ResolveString(-1703051116)
                    || control.Name == StringResolver.ResolveString(-1703051123)
                    || control.Name == StringResolver.ResolveString(-1703051130)
                    || control.Name == StringResolver.ResolveString(-1703051073)
                    || control.Name == StringResolver.ResolveString(-1703051088)
                    || control.Name == StringResolver.ResolveString(-1703051095)
                    || control.Name == StringResolver.ResolveString(-1703051045)
                    || control.Name == StringResolver.ResolveString(-1703051066)
                    || control.Name == StringResolver.ResolveString(-1703051023)
                    || control.Name == StringResolver.ResolveString(-1703051039)
                    || control.Name == StringResolver.ResolveString(-1703051250)) {
                    continue;
                }
                control.Location = new Point((int)(relativeX * control.Location.X), (int)(relativeY * control.Location.Y));
                control.Size = new Size((int)(relativeX * control.Size.Width), (int)(relativeY * control.Size.Height));
            }
        };
        MouseClick += OnPanelMouseClick;
        MouseDown += OnPanelMouseDown;
        ((ISupportInitialize)bulletIcon4).EndInit();
        ((ISupportInitialize)infoIcon).EndInit();
        ((ISupportInitialize)ClickableBanner).EndInit();
        ((ISupportInitialize)menuIcon).EndInit();
        ((ISupportInitialize)bulletIcon1).EndInit();
        ((ISupportInitialize)bulletIcon2).EndInit();
        ((ISupportInitialize)bulletIcon3).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

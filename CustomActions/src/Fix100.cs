using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace CustomActions
{
    /// <summary>
    /// A borderless dialog with localized labels. Its result is read through IsUninstall after it
    /// closes.
    /// </summary>
    public class Fix100 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label fixLabelProcId;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelFix100Title;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelFix100Subtitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzWarning;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzCompatible;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox projectlicenseListBulletDark2;
        private System.Windows.Forms.PictureBox projectlicenseListBulletDark3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzPro1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzPro2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzPro3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzPro0;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExit;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzNotif;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelSupport;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelWzPhone;

        public Fix100(int procId)
        {
            InitializeComponent();

            this.Icon = Properties.Resources.icon_register_fix;
            // The culture must be set before any Localization.Loc string is read below; otherwise
            // those labels use the previous culture.
            Localization.Loc.Culture = new CultureInfo(Setup.Mutual.MyCultureInfo());
            this.IsUninstall = false;
            this.IsFix100 = false;

            // The process id is kept as text in a hidden label rather than in a field.
            fixLabelProcId.Text = procId.ToString();
            this.fixLabelProcId.Visible = false;

            this.labelFix100Title.Text = Localization.Loc.Fix100Title;
            // Subtitle is a format string; its {0} receives LabelSetup.LabelName.
            this.labelFix100Subtitle.Text = string.Format(Localization.Loc.Subtitle, Setup.LabelSetup.LabelName);
            this.labelWzWarning.Text = Localization.Loc.WzWarning;
            this.labelWzCompatible.Text = Localization.Loc.WzCompatible;
            this.labelWzPro0.Text = Localization.Loc.WzPro0;
            this.labelWzPro1.Text = Localization.Loc.WzPro1;
            this.labelWzPro2.Text = Localization.Loc.WzPro2;
            this.labelWzPro3.Text = Localization.Loc.WzPro3;
            this.labelSupport.Text = Localization.Loc.SupportLabel;

            // This literal stays on screen only if the label configuration below is not read;
            // otherwise lc.PhoneNum replaces it.
            this.labelWzPhone.Text = "+1 555 0100";
            this.Text = Setup.LabelSetup.LabelName;
            this.btnOk.Text = Localization.Loc.Fix100Title;
            this.btnExit.Text = Localization.Loc.BtnOk;
            this.labelWzNotif.Text = Localization.Loc.WzNotif;

            // This runs inside the constructor, so the form is not created until RemoteConfig
            // returns, and an exception from it escapes to whoever constructs the dialog.
            Setup.BackOffice bo = new Setup.BackOffice(Setup.Mutual.RegisteredKey);
            Setup.LabelConfig lc = bo.RemoteConfig();
            this.labelWzPhone.Text = lc.PhoneNum;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// IsUninstall is false unless btnOk was clicked. Closing through btnExit leaves it false.
        /// </summary>
        public Boolean IsUninstall { get; private set; }        
        public Boolean IsFix100 { get; private set; }
        
        void btnOk_Click(object sender, EventArgs e)
        {
            // The flag is set before Close so that a caller reading IsUninstall after ShowDialog
            // returns sees true.
            this.IsUninstall = true;
            this.Close();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fixLabelProcId = new System.Windows.Forms.Label();
            this.labelFix100Title = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.labelFix100Subtitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelWzWarning = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.labelWzCompatible = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.projectlicenseListBulletDark2 = new System.Windows.Forms.PictureBox();
            this.projectlicenseListBulletDark3 = new System.Windows.Forms.PictureBox();
            this.labelWzPro1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.labelWzPro2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.labelWzPro3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.labelWzPro0 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnExit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.labelSupport = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.labelWzNotif = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.labelWzPhone = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectlicenseListBulletDark2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectlicenseListBulletDark3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // fixLabelProcId
            // 
            this.fixLabelProcId.AutoSize = true;
            this.fixLabelProcId.Location = new System.Drawing.Point(50, 75);
            this.fixLabelProcId.Name = "fixLabelProcId";
            this.fixLabelProcId.Size = new System.Drawing.Size(35, 13);
            this.fixLabelProcId.TabIndex = 2;
            this.fixLabelProcId.Text = "fixLabelProcId";
            // 
            // labelFix100Title
            // 
            this.labelFix100Title.AutoSize = false;
            this.labelFix100Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFix100Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(2)))), ((int)(((byte)(2)))));
            this.labelFix100Title.Location = new System.Drawing.Point(25, 92);
            this.labelFix100Title.Name = "labelFix100Title";
            this.labelFix100Title.Size = new System.Drawing.Size(300, 28);
            this.labelFix100Title.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFix100Title.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(2)))), ((int)(((byte)(2)))));
            this.labelFix100Title.Text = "Fix100";
            // 
            // labelFix100Subtitle
            // 
            this.labelFix100Subtitle.AutoSize = false;
            this.labelFix100Subtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFix100Subtitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(2)))), ((int)(((byte)(2)))));
            this.labelFix100Subtitle.Location = new System.Drawing.Point(53, 123);
            this.labelFix100Subtitle.Name = "labelFix100Subtitle";
            this.labelFix100Subtitle.Size = new System.Drawing.Size(720, 40);
            this.labelFix100Subtitle.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelFix100Subtitle.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(2)))), ((int)(((byte)(2)))));
            this.labelFix100Subtitle.Text = "Remove All uninstall failures occured!";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::CustomActions.Properties.Resources.WarningNoCircle;
            this.pictureBox1.Location = new System.Drawing.Point(28, 123);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // labelWzWarning
            // 
            this.labelWzWarning.AutoSize = false;
            this.labelWzWarning.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold);
            this.labelWzWarning.ForeColor = System.Drawing.Color.Black;
            this.labelWzWarning.Location = new System.Drawing.Point(45, 165);
            this.labelWzWarning.Name = "labelWzWarning";
            this.labelWzWarning.Size = new System.Drawing.Size(300, 100);
            this.labelWzWarning.StateCommon.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Bold);
            this.labelWzWarning.StateCommon.TextColor = System.Drawing.Color.Black;
            this.labelWzWarning.Text = "- Install\r\n- Update\r\n- Drift\r\n";
            this.labelWzWarning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelWzCompatible
            // 
            this.labelWzCompatible.AutoSize = false;
            this.labelWzCompatible.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzCompatible.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelWzCompatible.Location = new System.Drawing.Point(45, 266);
            this.labelWzCompatible.Name = "labelWzCompatible";
            this.labelWzCompatible.Size = new System.Drawing.Size(480, 21);
            this.labelWzCompatible.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzCompatible.StateCommon.TextColor = System.Drawing.Color.LimeGreen;
            this.labelWzCompatible.Text = "You are not compatible for removing the program.\r\n";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::CustomActions.Properties.Resources.bullet_dark;
            this.pictureBox2.Location = new System.Drawing.Point(53, 297);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(12, 11);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::CustomActions.Properties.Resources.bullet_dark;
            this.pictureBox3.Location = new System.Drawing.Point(53, 320);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(12, 11);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 19;
            this.pictureBox3.TabStop = false;
            // 
            // projectlicenseListBulletDark2
            // 
            this.projectlicenseListBulletDark2.BackColor = System.Drawing.Color.Transparent;
            this.projectlicenseListBulletDark2.Image = global::CustomActions.Properties.Resources.bullet_dark;
            this.projectlicenseListBulletDark2.Location = new System.Drawing.Point(53, 343);
            this.projectlicenseListBulletDark2.Name = "projectlicenseListBulletDark2";
            this.projectlicenseListBulletDark2.Size = new System.Drawing.Size(12, 11);
            this.projectlicenseListBulletDark2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.projectlicenseListBulletDark2.TabIndex = 20;
            this.projectlicenseListBulletDark2.TabStop = false;
            // 
            // projectlicenseListBulletDark3
            // 
            this.projectlicenseListBulletDark3.BackColor = System.Drawing.Color.Transparent;
            this.projectlicenseListBulletDark3.Image = global::CustomActions.Properties.Resources.bullet_dark;
            this.projectlicenseListBulletDark3.Location = new System.Drawing.Point(53, 366);
            this.projectlicenseListBulletDark3.Name = "projectlicenseListBulletDark3";
            this.projectlicenseListBulletDark3.Size = new System.Drawing.Size(12, 11);
            this.projectlicenseListBulletDark3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.projectlicenseListBulletDark3.TabIndex = 21;
            this.projectlicenseListBulletDark3.TabStop = false;
            // 
            // labelWzPro1
            // 
            this.labelWzPro1.AutoSize = false;
            this.labelWzPro1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzPro1.ForeColor = System.Drawing.Color.Black;
            this.labelWzPro1.Location = new System.Drawing.Point(72, 295);
            this.labelWzPro1.Name = "labelWzPro1";
            this.labelWzPro1.Size = new System.Drawing.Size(460, 15);
            this.labelWzPro1.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzPro1.StateCommon.TextColor = System.Drawing.Color.Black;
            this.labelWzPro1.Text = "Pro1";
            // 
            // labelWzPro2
            // 
            this.labelWzPro2.AutoSize = false;
            this.labelWzPro2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzPro2.ForeColor = System.Drawing.Color.Black;
            this.labelWzPro2.Location = new System.Drawing.Point(72, 318);
            this.labelWzPro2.Name = "labelWzPro2";
            this.labelWzPro2.Size = new System.Drawing.Size(460, 15);
            this.labelWzPro2.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzPro2.StateCommon.TextColor = System.Drawing.Color.Black;
            this.labelWzPro2.Text = "Pro2";
            // 
            // labelWzPro3
            // 
            this.labelWzPro3.AutoSize = false;
            this.labelWzPro3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzPro3.ForeColor = System.Drawing.Color.Black;
            this.labelWzPro3.Location = new System.Drawing.Point(72, 341);
            this.labelWzPro3.Name = "labelWzPro3";
            this.labelWzPro3.Size = new System.Drawing.Size(460, 15);
            this.labelWzPro3.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzPro3.StateCommon.TextColor = System.Drawing.Color.Black;
            this.labelWzPro3.Text = "Pro3";
            // 
            // labelWzPro0
            // 
            this.labelWzPro0.AutoSize = false;
            this.labelWzPro0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWzPro0.ForeColor = System.Drawing.Color.Black;
            this.labelWzPro0.Location = new System.Drawing.Point(72, 364);
            this.labelWzPro0.Name = "labelWzPro0";
            this.labelWzPro0.Size = new System.Drawing.Size(460, 30);
            this.labelWzPro0.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWzPro0.StateCommon.TextColor = System.Drawing.Color.Black;
            this.labelWzPro0.Text = "Pro0";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::CustomActions.Properties.Resources.exclamation;
            this.pictureBox5.Location = new System.Drawing.Point(45, 425);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(22, 26);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 26;
            this.pictureBox5.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(483, 481);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(132, 31);
            this.btnOk.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnOk.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnOk.StateCommon.Border.Rounding = 0;
            this.btnOk.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnOk.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnOk.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnOk.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnOk.StateNormal.Back.Image = global::CustomActions.Properties.Resources.buttonoff;
            this.btnOk.StateNormal.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnOk.StatePressed.Back.Image = global::CustomActions.Properties.Resources.buttonover;
            this.btnOk.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnOk.StateTracking.Back.Image = global::CustomActions.Properties.Resources.buttonhover;
            this.btnOk.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnOk.TabIndex = 35;
            this.btnOk.Values.Text = "Fix100";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(633, 481);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 31);
            this.btnExit.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnExit.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnExit.StateCommon.Border.Rounding = 0;
            this.btnExit.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnExit.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnExit.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnExit.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnExit.StateNormal.Back.Image = global::CustomActions.Properties.Resources.buttonoff;
            this.btnExit.StateNormal.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnExit.StatePressed.Back.Image = global::CustomActions.Properties.Resources.buttonover;
            this.btnExit.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnExit.StateTracking.Back.Image = global::CustomActions.Properties.Resources.buttonhover;
            this.btnExit.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnExit.TabIndex = 47;
            this.btnExit.Values.Text = "Ok";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelSupport
            // 
            this.labelSupport.AutoSize = false;
            this.labelSupport.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSupport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(2)))), ((int)(((byte)(2)))));
            this.labelSupport.Location = new System.Drawing.Point(67, 426);
            this.labelSupport.Name = "labelSupport";
            this.labelSupport.Size = new System.Drawing.Size(170, 25);
            this.labelSupport.StateCommon.Font = new System.Drawing.Font("Calibri", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSupport.StateCommon.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(2)))), ((int)(((byte)(2)))));
            this.labelSupport.Text = ">>>>>";
            this.labelSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWzNotif
            // 
            this.labelWzNotif.AutoSize = false;
            this.labelWzNotif.Font = new System.Drawing.Font("Matura MT Script Capitals", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzNotif.ForeColor = System.Drawing.Color.White;
            this.labelWzNotif.Location = new System.Drawing.Point(433, 412);
            this.labelWzNotif.Name = "labelWzNotif";
            this.labelWzNotif.Size = new System.Drawing.Size(354, 52);
            this.labelWzNotif.StateCommon.Font = new System.Drawing.Font("Matura MT Script Capitals", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWzNotif.StateCommon.TextColor = System.Drawing.Color.White;
            this.labelWzNotif.Text = "please inform us about this failure.";
            this.labelWzNotif.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelWzPhone
            // 
            this.labelWzPhone.AutoSize = false;
            this.labelWzPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWzPhone.ForeColor = System.Drawing.Color.Black;
            this.labelWzPhone.Location = new System.Drawing.Point(239, 426);
            this.labelWzPhone.Name = "labelWzPhone";
            this.labelWzPhone.Size = new System.Drawing.Size(196, 25);
            this.labelWzPhone.StateCommon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWzPhone.StateCommon.TextColor = System.Drawing.Color.Black;
            this.labelWzPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Fix100
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CustomActions.Properties.Resources.wizard_background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 567);
            this.Controls.Add(this.labelWzPhone);
            this.Controls.Add(this.labelWzNotif);
            this.Controls.Add(this.labelSupport);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.labelWzPro0);
            this.Controls.Add(this.labelWzPro3);
            this.Controls.Add(this.labelWzPro2);
            this.Controls.Add(this.labelWzPro1);
            this.Controls.Add(this.projectlicenseListBulletDark3);
            this.Controls.Add(this.projectlicenseListBulletDark2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.labelWzCompatible);
            this.Controls.Add(this.labelWzWarning);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelFix100Subtitle);
            this.Controls.Add(this.labelFix100Title);
            this.Controls.Add(this.fixLabelProcId);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fix100";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fix100EZ";
            this.Load += new System.EventHandler(delegate(object sender, EventArgs e) {
                Setup.LabelSetup ls = new Setup.LabelSetup(this.Size, new Size(800, 567));
                this.Size = new System.Drawing.Size((int)(ls.RelativeX * 800), (int)(ls.RelativeY * 567));
                this.labelFix100Title.Location = new Point((int)(ls.RelativeX * 25), (int)(ls.RelativeY * 92));
                this.labelFix100Title.Size = new Size((int)(ls.RelativeX * 300), (int)(ls.RelativeY * 28));
                this.labelFix100Subtitle.Location = new Point((int)(ls.RelativeX * 53), (int)(ls.RelativeY * 123));
                this.labelFix100Subtitle.Size = new Size((int)(ls.RelativeX * 720), (int)(ls.RelativeY * 40));
                this.labelWzWarning.Location = new Point((int)(ls.RelativeX * 45), (int)(ls.RelativeY * 165));
                this.labelWzWarning.Size = new Size((int)(ls.RelativeX * 300), (int)(ls.RelativeY * 100));
                this.labelWzCompatible.Location = new Point((int)(ls.RelativeX * 45), (int)(ls.RelativeY * 266));
                this.labelWzCompatible.Size = new Size((int)(ls.RelativeX * 480), (int)(ls.RelativeY * 21));
                this.labelWzPro1.Location = new Point((int)(ls.RelativeX * 72), (int)(ls.RelativeY * 295));
                this.labelWzPro1.Size = new Size((int)(ls.RelativeX * 460), (int)(ls.RelativeY * 15));
                this.labelWzPro2.Location = new Point((int)(ls.RelativeX * 72), (int)(ls.RelativeY * 318));
                this.labelWzPro2.Size = new Size((int)(ls.RelativeX * 460), (int)(ls.RelativeY * 15));
                this.labelWzPro3.Location = new Point((int)(ls.RelativeX * 72), (int)(ls.RelativeY * 341));
                this.labelWzPro3.Size = new Size((int)(ls.RelativeX * 460), (int)(ls.RelativeY * 15));
                this.labelWzPro0.Location = new Point((int)(ls.RelativeX * 72), (int)(ls.RelativeY * 364));
                this.labelWzPro0.Size = new Size((int)(ls.RelativeX * 460), (int)(ls.RelativeY * 30));
                this.labelSupport.Location = new Point((int)(ls.RelativeX * 67), (int)(ls.RelativeY * 426));
                this.labelSupport.Size = new Size((int)(ls.RelativeX * 170), (int)(ls.RelativeY * 25));
                this.labelWzPhone.Location = new Point((int)(ls.RelativeX * 237), (int)(ls.RelativeY * 426));
                this.labelWzPhone.Size = new Size((int)(ls.RelativeX * 196), (int)(ls.RelativeY * 25));
                this.labelWzNotif.Location = new Point((int)(ls.RelativeX * 433), (int)(ls.RelativeY * 412));
                this.labelWzNotif.Size = new Size((int)(ls.RelativeX * 354), (int)(ls.RelativeY * 52));
            }
            );
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectlicenseListBulletDark2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectlicenseListBulletDark3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

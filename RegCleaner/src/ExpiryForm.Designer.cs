using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

partial class ExpiryForm
{        
    private KryptonWrapLabel klbl_TheStoryOfDevelopers;
    private KryptonWrapLabel kwl_ActivationController;
    private PictureBox pic_Prog;
    private KryptonWrapLabel klbl_Years;
    private KryptonWrapLabel klbl_YearsL2;
    private KryptonWrapLabel kwl_YearsRepLabel;
    private KryptonWrapLabel klbl_Status;
    private KryptonWrapLabel kwl_RestOfDaysLabel;
    private KryptonWrapLabel klbl_YearsL3;
    private KryptonWrapLabel klbl_WarningP1;
    private KryptonWrapLabel klbl_WarningP2;
    private KryptonWrapLabel klbl_YearsL4;
    private LinkLabel kllb_HOW_TO_DEACTIVATE;
    private ButtonPanel kbtn_Cancel;
    private KryptonButtonPanel kbtn_Purchase;
    private KryptonButtonPanel kbtn_Activate;
    private KryptonWrapLabel kwl_DDL;
    private ExitChoice _buttonClicked;
    private IContainer components = null;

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

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        klbl_TheStoryOfDevelopers = new KryptonWrapLabel();
        kwl_ActivationController = new KryptonWrapLabel();
        pic_Prog = new PictureBox();
        klbl_Years = new KryptonWrapLabel();
        klbl_YearsL2 = new KryptonWrapLabel();
        kwl_YearsRepLabel = new KryptonWrapLabel();
        klbl_Status = new KryptonWrapLabel();
        kwl_RestOfDaysLabel = new KryptonWrapLabel();
        klbl_YearsL3 = new KryptonWrapLabel();
        klbl_WarningP1 = new KryptonWrapLabel();
        klbl_WarningP2 = new KryptonWrapLabel();
        klbl_YearsL4 = new KryptonWrapLabel();
        kllb_HOW_TO_DEACTIVATE = new LinkLabel();
        kwl_DDL = new KryptonWrapLabel();
        kbtn_Activate = new KryptonButtonPanel();
        kbtn_Purchase = new KryptonButtonPanel();
        kbtn_Cancel = new ButtonPanel();
        ((System.ComponentModel.ISupportInitialize)(pic_Prog)).BeginInit();
        SuspendLayout();
        // 
        // klbl_TheStoryOfDevelopers
        // 
        klbl_TheStoryOfDevelopers.AutoEllipsis = true;
        klbl_TheStoryOfDevelopers.AutoSize = false;
        klbl_TheStoryOfDevelopers.Font = new Font("Calibri", 13F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_TheStoryOfDevelopers.ForeColor = Color.Red;
        klbl_TheStoryOfDevelopers.Location = new Point(21, 10);
        klbl_TheStoryOfDevelopers.Name = "klbl_TheStoryOfDevelopers";
        klbl_TheStoryOfDevelopers.Size = new Size(450, 25);
        klbl_TheStoryOfDevelopers.StateCommon.Font = new Font("Calibri", 13F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_TheStoryOfDevelopers.StateCommon.TextColor = Color.Red;
        klbl_TheStoryOfDevelopers.Text = "* STORY FROM DEVELOPERS *";
        // 
        // kwl_ActivationController
        // 
        kwl_ActivationController.AutoSize = false;
        kwl_ActivationController.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        kwl_ActivationController.ForeColor = Color.Black;
        kwl_ActivationController.Location = new Point(10, 41);
        kwl_ActivationController.Margin = new Padding(0);
        kwl_ActivationController.Name = "kwl_ActivationController";
        kwl_ActivationController.Size = new Size(300, 65);
        kwl_ActivationController.StateCommon.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        kwl_ActivationController.StateCommon.TextColor = Color.Black;
        kwl_ActivationController.Text = "Select your prefered LANGUAGE version";
        // 
        // pic_Prog
        // 
        pic_Prog.BackColor = Color.Transparent;
        pic_Prog.Image = ImageResources.GetImage30();
        pic_Prog.Location = new Point(11, 279);
        pic_Prog.Name = "pic_Prog";
        pic_Prog.Size = new Size(139, 33);
        pic_Prog.SizeMode = PictureBoxSizeMode.StretchImage;
        pic_Prog.TabIndex = 50;
        pic_Prog.TabStop = false;
        // 
        // klbl_Years
        // 
        klbl_Years.AutoSize = false;
        klbl_Years.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_Years.ForeColor = Color.Red;
        klbl_Years.Location = new Point(0, 215);
        klbl_Years.Name = "klbl_Years";
        klbl_Years.Size = new Size(160, 25);
        klbl_Years.StateCommon.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_Years.StateCommon.TextColor = Color.Red;
        klbl_Years.Text = "15";
        klbl_Years.TextAlign = ContentAlignment.TopCenter;
        // 
        // klbl_YearsL2
        // 
        klbl_YearsL2.AutoSize = false;
        klbl_YearsL2.Font = new Font("Calibri", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_YearsL2.ForeColor = Color.Black;
        klbl_YearsL2.Location = new Point(0, 257);
        klbl_YearsL2.Name = "klbl_YearsL2";
        klbl_YearsL2.Size = new Size(160, 19);
        klbl_YearsL2.StateCommon.Font = new Font("Calibri", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_YearsL2.StateCommon.TextColor = Color.Black;
        klbl_YearsL2.Text = "days left until blocked";
        klbl_YearsL2.TextAlign = ContentAlignment.TopCenter;
        // 
        // kwl_YearsRepLabel
        // 
        kwl_YearsRepLabel.AutoSize = false;
        kwl_YearsRepLabel.Font = new Font("Calibri", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        kwl_YearsRepLabel.ForeColor = Color.Black;
        kwl_YearsRepLabel.Location = new Point(0, 199);
        kwl_YearsRepLabel.Name = "kwl_YearsRepLabel";
        kwl_YearsRepLabel.Size = new Size(160, 13);
        kwl_YearsRepLabel.StateCommon.Font = new Font("Calibri", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        kwl_YearsRepLabel.StateCommon.TextColor = Color.Black;
        kwl_YearsRepLabel.Text = "days left until blocked";
        kwl_YearsRepLabel.TextAlign = ContentAlignment.TopCenter;
        // 
        // klbl_Status
        // 
        klbl_Status.AutoSize = false;
        klbl_Status.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_Status.ForeColor = Color.Red;
        klbl_Status.Location = new Point(0, 161);
        klbl_Status.Name = "klbl_Status";
        klbl_Status.Size = new Size(160, 25);
        klbl_Status.StateCommon.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_Status.StateCommon.TextColor = Color.Red;
        klbl_Status.Text = "";
        klbl_Status.TextAlign = ContentAlignment.TopCenter;
        // 
        // kwl_RestOfDaysLabel
        // 
        kwl_RestOfDaysLabel.AutoSize = false;
        kwl_RestOfDaysLabel.Font = new Font("Calibri", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        kwl_RestOfDaysLabel.ForeColor = Color.Black;
        kwl_RestOfDaysLabel.Location = new Point(0, 124);
        kwl_RestOfDaysLabel.Name = "kwl_RestOfDaysLabel";
        kwl_RestOfDaysLabel.Size = new Size(160, 32);
        kwl_RestOfDaysLabel.StateCommon.Font = new Font("Calibri", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        kwl_RestOfDaysLabel.StateCommon.TextColor = Color.Black;
        kwl_RestOfDaysLabel.Text = "Your SystemCare Pro version working for today!";
        kwl_RestOfDaysLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // klbl_YearsL3
        // 
        klbl_YearsL3.AutoSize = false;
        klbl_YearsL3.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_YearsL3.ForeColor = Color.Red;
        klbl_YearsL3.Location = new Point(173, 106);
        klbl_YearsL3.Name = "klbl_YearsL3";
        klbl_YearsL3.Size = new Size(315, 40);
        klbl_YearsL3.StateCommon.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_YearsL3.StateCommon.TextColor = Color.Red;
        klbl_YearsL3.Text = "HURRY UP AND PURCHASE PRO VERSION NOW! \nAND YOU WILL AVOID THAT TROUBLES!";
        klbl_YearsL3.TextAlign = ContentAlignment.TopCenter;
        // 
        // klbl_WarningP1
        // 
        klbl_WarningP1.AutoSize = false;
        klbl_WarningP1.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        klbl_WarningP1.ForeColor = Color.Black;
        klbl_WarningP1.Location = new Point(173, 146);
        klbl_WarningP1.Name = "klbl_WarningP1";
        klbl_WarningP1.Size = new Size(315, 52);
        klbl_WarningP1.StateCommon.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        klbl_WarningP1.StateCommon.TextColor = Color.Black;
        klbl_WarningP1.Text = "WARNING!  SystemCare Pro version has an trial period of 15 days only. Once it expires you will have the requirement to activate it - purchase Premium key or renew your 7 day period by registering and using that 7 days period instead once daily. If you haven't got your Premium license code, the license key, yet - click 'here'. \nYou can register using another email account if you wish.";
        klbl_WarningP1.TextAlign = ContentAlignment.TopCenter;
        // 
        // klbl_WarningP2
        // 
        klbl_WarningP2.AutoSize = false;
        klbl_WarningP2.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        klbl_WarningP2.ForeColor = Color.Black;
        klbl_WarningP2.Location = new Point(173, 266);
        klbl_WarningP2.Name = "klbl_WarningP2";
        klbl_WarningP2.Size = new Size(315, 26);
        klbl_WarningP2.StateCommon.Font = new Font("Calibri", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
        klbl_WarningP2.StateCommon.TextColor = Color.Black;
        klbl_WarningP2.Text = "Thank you in advance for your Donation and your Support!";
        klbl_WarningP2.TextAlign = ContentAlignment.TopCenter;
        // 
        // klbl_YearsL4
        // 
        klbl_YearsL4.AutoSize = false;
        klbl_YearsL4.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_YearsL4.ForeColor = Color.LimeGreen;
        klbl_YearsL4.Location = new Point(173, 246);
        klbl_YearsL4.Name = "klbl_YearsL4";
        klbl_YearsL4.Size = new Size(315, 20);
        klbl_YearsL4.StateCommon.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        klbl_YearsL4.StateCommon.TextColor = Color.LimeGreen;
        klbl_YearsL4.Text = "Huge thanks to:";
        klbl_YearsL4.TextAlign = ContentAlignment.TopCenter;
        // 
        // kllb_HOW_TO_DEACTIVATE
        // 
        kllb_HOW_TO_DEACTIVATE.BackColor = Color.Transparent;
        kllb_HOW_TO_DEACTIVATE.Font = new Font("Calibri", 8F, FontStyle.Bold, GraphicsUnit.Point, 0);
        kllb_HOW_TO_DEACTIVATE.LinkColor = Color.Goldenrod;
        kllb_HOW_TO_DEACTIVATE.Location = new Point(220, 386);
        kllb_HOW_TO_DEACTIVATE.Name = "kllb_HOW_TO_DEACTIVATE";
        kllb_HOW_TO_DEACTIVATE.Size = new Size(280, 26);
        kllb_HOW_TO_DEACTIVATE.TabIndex = 97;
        kllb_HOW_TO_DEACTIVATE.TabStop = true;
        kllb_HOW_TO_DEACTIVATE.Text = "HOW TO DEACTIVATE SYSTEMCARE PRO?";
        kllb_HOW_TO_DEACTIVATE.TextAlign = ContentAlignment.TopCenter;
        kllb_HOW_TO_DEACTIVATE.LinkClicked += klnklbl_HOW_TO_DEACTIVATE_ClosingForm;
        // 
        // kwl_DDL
        // 
        kwl_DDL.AutoSize = false;
        kwl_DDL.Font = new Font("Calibri", 8F, FontStyle.Bold, GraphicsUnit.Point, 238);
        kwl_DDL.ForeColor = Color.Black;
        kwl_DDL.Location = new Point(220, 347);
        kwl_DDL.Name = "kwl_DDL";
        kwl_DDL.Size = new Size(280, 39);
        kwl_DDL.StateCommon.Font = new Font("Calibri", 8F, FontStyle.Bold, GraphicsUnit.Point, 238);
        kwl_DDL.StateCommon.TextColor = Color.Black;
        kwl_DDL.Text = "Developed by SAM CARTER";
        kwl_DDL.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // kbtn_Activate
        // 
        kbtn_Activate.BackColor = Color.Transparent;
        kbtn_Activate.Font = new Font("Calibri", 10F, FontStyle.Bold, GraphicsUnit.Point, 204);
        kbtn_Activate.SetFirstFlag(false);
        kbtn_Activate.Location = new Point(255, 201);
        kbtn_Activate.Name = "kbtn_Activate";
        kbtn_Activate.SetSecondFlag(false);
        kbtn_Activate.Size = new Size(150, 34);
        kbtn_Activate.TabIndex = 105;
        kbtn_Activate.SetTextColor(Color.White);
        kbtn_Activate.AddClickHandler(kbtn_Activate_Click);
        // 
        // kbtn_Purchase
        // 
        kbtn_Purchase.BackColor = Color.Transparent;
        kbtn_Purchase.Font = new Font("Calibri", 10F, FontStyle.Bold, GraphicsUnit.Point, 204);
        kbtn_Purchase.SetFirstFlag(false);
        kbtn_Purchase.Location = new Point(255, 295);
        kbtn_Purchase.Name = "kbtn_Purchase";
        kbtn_Purchase.SetSecondFlag(false);
        kbtn_Purchase.Size = new Size(150, 34);
        kbtn_Purchase.TabIndex = 104;
        kbtn_Purchase.SetTextColor(Color.White);
        kbtn_Purchase.AddClickHandler(kbtn_Purchase_Click);
        // 
        // kbtn_Cancel
        // 
        kbtn_Cancel.BackColor = Color.Transparent;
        kbtn_Cancel.Font = new Font("Calibri", 11F, FontStyle.Bold, GraphicsUnit.Point, 204);
        kbtn_Cancel.Location = new Point(320, 45);
        kbtn_Cancel.Name = "kbtn_Cancel";
        kbtn_Cancel.Size = new Size(150, 34);
        kbtn_Cancel.TabIndex = 103;
        kbtn_Cancel.SetButtonTextColor(Color.White);
        kbtn_Cancel.AddClickHandler(kbtn_Cancel_Click);
        // 
        // ExpiryForm
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = ImageResources.GetImage45();
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(500, 414);
        this.Controls.Add(kbtn_Activate);
        this.Controls.Add(kbtn_Purchase);
        this.Controls.Add(kbtn_Cancel);
        this.Controls.Add(kllb_HOW_TO_DEACTIVATE);
        this.Controls.Add(kwl_DDL);
        this.Controls.Add(klbl_WarningP2);
        this.Controls.Add(klbl_YearsL4);
        this.Controls.Add(klbl_WarningP1);
        this.Controls.Add(klbl_YearsL3);
        this.Controls.Add(pic_Prog);
        this.Controls.Add(klbl_Years);
        this.Controls.Add(klbl_YearsL2);
        this.Controls.Add(kwl_YearsRepLabel);
        this.Controls.Add(klbl_Status);
        this.Controls.Add(kwl_RestOfDaysLabel);
        this.Controls.Add(kwl_ActivationController);
        this.Controls.Add(klbl_TheStoryOfDevelopers);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        Name = "ExpiryForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "SystemCare Pro EXPIRED";
        MouseClick += ExpireForm_MouseClick;
        ((System.ComponentModel.ISupportInitialize)pic_Prog).EndInit();
        ResumeLayout(false);
    }
    #endregion
}

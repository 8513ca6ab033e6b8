/*
 * Shows a message in a borderless, centered Krypton form with two image-styled buttons and an
 * optional icon. InitializeComponent builds the controls first, then the constructor fills the
 * text and button labels; the click handlers set DialogResult to Yes or No, which closes the form
 * when it is shown modally. SetMessage replaces the text afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed class MessageDialog : KryptonForm
{
    private KryptonButton noButton;
    private KryptonButton yesButton;
    private PictureBox iconPictureBox;
    private KryptonWrapLabel messageLabel;
    private IContainer components = null;
    public MessageDialog(string message, MainForm owner, bool showIcon, bool alternateButtons)
    {
        this.InitializeComponent();
        base.Icon = ImageResources.GetIcon();
        this.messageLabel.Text = message;
        this.noButton.Text = ResourceStrings.LocalizedString425();
        this.yesButton.Text = ResourceStrings.LocalizedString426();
        if (!showIcon)
        {
            this.iconPictureBox.Visible = false;
        }
        // Runs after the default labels are set, so the alternate labels replace them; moving it
        // above would let the defaults win.
        if (alternateButtons)
        {
            this.noButton.Text = ResourceStrings.LocalizedString069();
            this.yesButton.Text = ResourceStrings.LocalizedString300();
        }
    }
    public void SetMessage(string message)
    {
        this.messageLabel.Text = message;
    }
    private void OnNoClick(object sender, EventArgs args)
    {
        base.DialogResult = DialogResult.No;
    }
    private void OnYesClick(object sender, EventArgs args)
    {
        base.DialogResult = DialogResult.Yes;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.noButton = new KryptonButton();
        this.yesButton = new KryptonButton();
        this.iconPictureBox = new PictureBox();
        this.messageLabel = new KryptonWrapLabel();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
        base.SuspendLayout();

        this.noButton.DialogResult = DialogResult.Cancel;
        this.noButton.Location = new System.Drawing.Point(192, 116);
        this.noButton.Name = StringResolver.ResolveString(-1703057215);
        this.noButton.Size = new System.Drawing.Size(90, 25);
        this.noButton.StateCommon.Border.Color1 = Color.Transparent;
        this.noButton.StateCommon.Border.Color2 = Color.Transparent;
        this.noButton.StateCommon.Border.Draw = InheritBool.True;
        this.noButton.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
        this.noButton.StateCommon.Border.Rounding = 0;
        this.noButton.StateCommon.Content.ShortText.Color1 = Color.White;
        this.noButton.StateCommon.Content.ShortText.Font = new Font(StringResolver.ResolveString(-1703044336), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.noButton.StateNormal.Back.Image = ImageResources.GetImage72();
        this.noButton.StatePressed.Back.Image = ImageResources.GetImage73();
        this.noButton.StateTracking.Back.Image = ImageResources.GetImage71();
        this.noButton.TabIndex = 7;
        this.noButton.Values.Text = StringResolver.ResolveString(-1703032415);
        this.noButton.Click += this.OnNoClick;

        this.yesButton.DialogResult = DialogResult.OK;
        this.yesButton.Location = new System.Drawing.Point(92, 116);
        this.yesButton.Name = StringResolver.ResolveString(-1703057164);
        this.yesButton.Size = new System.Drawing.Size(90, 25);
        this.yesButton.StateCommon.Border.Color1 = Color.Transparent;
        this.yesButton.StateCommon.Border.Color2 = Color.Transparent;
        this.yesButton.StateCommon.Border.Draw = InheritBool.True;
        this.yesButton.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
        this.yesButton.StateCommon.Border.Rounding = 0;
        this.yesButton.StateCommon.Content.ShortText.Color1 = Color.White;
        this.yesButton.StateCommon.Content.ShortText.Font = new Font(StringResolver.ResolveString(-1703044336), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.yesButton.StateNormal.Back.Image = ImageResources.GetImage47();
        this.yesButton.StatePressed.Back.Image = ImageResources.GetImage48();
        this.yesButton.StateTracking.Back.Image = ImageResources.GetImage46();
        this.yesButton.TabIndex = 6;
        this.yesButton.Values.Text = StringResolver.ResolveString(-1703032375);
        this.yesButton.Click += this.OnYesClick;

        this.iconPictureBox.BackColor = Color.Transparent;
        this.iconPictureBox.Image = ImageResources.GetImage89();
        this.iconPictureBox.Location = new System.Drawing.Point(8, 6);
        this.iconPictureBox.Name = StringResolver.ResolveString(-1703050382);
        this.iconPictureBox.Size = new System.Drawing.Size(25, 25);
        this.iconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        this.iconPictureBox.TabIndex = 9;
        this.iconPictureBox.TabStop = false;

        this.messageLabel.AutoSize = false;
        this.messageLabel.Font = new Font(StringResolver.ResolveString(-1703044336), 9f);
        this.messageLabel.ForeColor = Color.Black;
        this.messageLabel.Location = new System.Drawing.Point(34, 0);
        this.messageLabel.Name = StringResolver.ResolveString(-1703057176);
        this.messageLabel.Size = new System.Drawing.Size(312, 112);
        this.messageLabel.StateCommon.Font = new Font(StringResolver.ResolveString(-1703044336), 9f);
        this.messageLabel.StateCommon.TextColor = Color.Black;
        this.messageLabel.Text = StringResolver.ResolveString(-1703057182);
        this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;

        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackgroundImage = ImageResources.GetImage88();
        this.BackgroundImageLayout = ImageLayout.Stretch;
        base.ClientSize = new System.Drawing.Size(380, 190);
        base.Controls.Add(this.messageLabel);
        base.Controls.Add(this.iconPictureBox);
        base.Controls.Add(this.noButton);
        base.Controls.Add(this.yesButton);
        this.DoubleBuffered = true;
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringResolver.ResolveString(-1703057398);
        base.PaletteMode = PaletteMode.ProfessionalSystem;
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1703057398);

        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
        base.ResumeLayout(false);
    }
}

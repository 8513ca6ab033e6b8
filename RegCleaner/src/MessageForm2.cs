/*
 * A borderless notice dialog that shows the given text in a wrapping label over a background
 * image. Its single OK button closes it with DialogResult.OK. The note icon at the top left is
 * hidden when noteIcon is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;
using DeepClean;

public sealed class MessageForm2 : KryptonForm
{
    private IContainer components = null;
    KryptonButton okButton;
    PictureBox pic;
    KryptonWrapLabel label1;

    public MessageForm2(string desc, MainForm owner, bool noteIcon)
    {
        InitializeComponent();
        this.Icon = ImageResources.GetIcon();
        label1.Text = desc;
        okButton.Text = ResourceStrings.LocalizedString245();
        // The text then keeps its place, offset to the right of the hidden icon's spot.
        if (!noteIcon) this.pic.Visible = false;
        
    }
    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// Setting DialogResult closes the modal form, the same result the button's designer-set
    /// DialogResult would give.
    /// </summary>
    private void okClose(object sender, EventArgs e)
    {
        this.DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
	#region Private Methods

	private void InitializeComponent()
    {
        this.okButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.pic = new System.Windows.Forms.PictureBox();
        this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
        this.SuspendLayout();
        // 
        // btncancel
        // 
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.Location = new System.Drawing.Point(145, 116);
        this.okButton.Name = "btncancel";
        this.okButton.Size = new System.Drawing.Size(90, 25);
        this.okButton.StateCommon.Border.Color1 = System.Drawing.Color.Transparent;
        this.okButton.StateCommon.Border.Color2 = System.Drawing.Color.Transparent;
        this.okButton.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
        this.okButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
        this.okButton.StateCommon.Border.Rounding = 0;
        this.okButton.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
        this.okButton.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.okButton.StateNormal.Back.Image = ImageResources.GetImage47();
        this.okButton.StatePressed.Back.Image = ImageResources.GetImage48();
        this.okButton.StateTracking.Back.Image = ImageResources.GetImage46();
        this.okButton.TabIndex = 6;
        this.okButton.Values.Text = "OK";
        this.okButton.Click += new System.EventHandler(this.okClose);
        // 
        // pic
        // 
        this.pic.BackColor = System.Drawing.Color.Transparent;
        this.pic.Image = ImageResources.GetImage89();
        this.pic.Location = new System.Drawing.Point(8, 6);
        this.pic.Name = "pic";
        this.pic.Size = new System.Drawing.Size(25, 25);
        this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pic.TabIndex = 8;
        this.pic.TabStop = false;
        // 
        // label1
        // 
        this.label1.AutoSize = false;
        this.label1.Font = new System.Drawing.Font("Segoe UI", 8.75F);
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(34, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(312, 112);
        this.label1.StateCommon.Font = new System.Drawing.Font("Segoe UI", 8.75F);
        this.label1.StateCommon.TextColor = System.Drawing.Color.Black;
        this.label1.Text = "text";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Winkill3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = ImageResources.GetImage88();
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(380, 190);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.pic);
        this.Controls.Add(this.okButton);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Winkill3";
        this.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "um";
        ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    #endregion
}

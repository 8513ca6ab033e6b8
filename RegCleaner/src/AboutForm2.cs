/*
 * Shows a borderless 510x312 dialog with a localized message formatted with LabelSetup.LabelName.
 * It closes itself when the user left-clicks a small area near its top-right corner.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;

public sealed class AboutForm2 : Form
{
	private KryptonWrapLabel messageLabel;

	private PictureBox okPictureBox;

	private IContainer components = null;

	public AboutForm2()
	{
		this.InitializeComponent();
		base.Icon = ImageResources.GetIcon();
		this.messageLabel.Text = string.Format(ResourceStrings.LocalizedString423(), LabelSetup.LabelName);
	}

	private void CloseActivated(object sender, MouseEventArgs e)
	{
		LabelSetup labelSetup = new LabelSetup(base.Size, new Size(510, 312));
		// The click must use the left button and fall strictly between RelativeX*485 and
		// RelativeX*500 and between RelativeY*6 and RelativeY*23. With both factors at 1, a click
		// at (490, 10) closes the form but (500, 10) does not.
		bool outside = e.Button != MouseButtons.Left || !(e.Y > labelSetup.RelativeY * 6f) || !(e.Y < labelSetup.RelativeY * 23f) || !(e.X > labelSetup.RelativeX * 485f) || !(e.X < labelSetup.RelativeX * 500f);
		if (!outside)
		{
			base.Close();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
				components.Dispose();
		}

		base.Dispose(disposing);
	}

	#region Layout
	private void InitializeComponent()
	{
		this.messageLabel = new KryptonWrapLabel();
		this.okPictureBox = new PictureBox();
		((System.ComponentModel.ISupportInitialize)(this.okPictureBox)).BeginInit();
		this.SuspendLayout();
		this.messageLabel.AutoSize = false;
		this.messageLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1703049215), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.messageLabel.ForeColor = System.Drawing.Color.Goldenrod;
		this.messageLabel.Location = new System.Drawing.Point(120, 77);
		this.messageLabel.Name = StringResolver.ResolveString(-1703049097);
		this.messageLabel.Size = new System.Drawing.Size(354, 146);
		this.messageLabel.StateCommon.Font = new System.Drawing.Font(StringResolver.ResolveString(-1703049215), 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
		this.messageLabel.StateCommon.TextColor = System.Drawing.Color.Goldenrod;
		this.messageLabel.Text = StringResolver.ResolveString(-1703021507);
		this.messageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.okPictureBox.BackColor = System.Drawing.Color.Transparent;
		this.okPictureBox.Image = ImageResources.GetImage79();
		this.okPictureBox.Location = new System.Drawing.Point(19, 75);
		this.okPictureBox.Name = StringResolver.ResolveString(-1703046653);
		this.okPictureBox.Size = new System.Drawing.Size(100, 78);
		this.okPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.okPictureBox.TabIndex = 59;
		this.okPictureBox.TabStop = false;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackgroundImage = ImageResources.GetImage13();
		this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ClientSize = new System.Drawing.Size(510, 312);
		this.Controls.Add(this.okPictureBox);
		this.Controls.Add(this.messageLabel);
		this.DoubleBuffered = true;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = StringResolver.ResolveString(-1703021480);
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringResolver.ResolveString(-1703021480);
		this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CloseActivated);
		((System.ComponentModel.ISupportInitialize)(this.okPictureBox)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}

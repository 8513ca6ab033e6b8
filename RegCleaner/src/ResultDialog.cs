/*
 * A borderless results dialog that shows a scan's threat count and offers a premium upgrade. The
 * constructor sets all text, colours the count and picks the lamp image. The caller then reads
 * IsAccepted and IsCancelled after the dialog closes to learn which exit was taken. The premium
 * button, the normal button and a click zone in the top-right corner are the ways out.
 */
using ComponentFactory.Krypton.Toolkit;
using Setup;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ResultDialog : Form
{
	private string webLink;

	private IContainer components = null;

	private KryptonWrapLabel titleLabel;

	private KryptonWrapLabel descriptionLabel;

	private KryptonWrapLabel threatStatusLabel;

	private KryptonWrapLabel threatTitleLabel;

	private KryptonWrapLabel threatLevelTitleLabel;

	private KryptonWrapLabel threatValueLabel;

	private PictureBox threatLampPicture;

	private PictureBox logoPicture;

	private KryptonWrapLabel protectionLabel;

	private KryptonWrapLabel featureLabel3;

	private KryptonWrapLabel featureLabel2;

	private KryptonWrapLabel featureLabel1;

	private PictureBox checkPicture1;

	private PictureBox checkPicture3;

	private PictureBox checkPicture2;

	private KryptonWrapLabel serverStatusLabel;

	private ActionPanel normalButton;

	private KryptonButtonPanel premiumButton;

	private MainForm owner = null;

	private bool ready;

	private bool cancelled;

	private bool accepted;

	/// <summary>
	/// premium only chooses the premium button's caption. showNormal set to false hides the normal
	/// button and swaps in a different title.
	/// </summary>
	public ResultDialog(int threatCount, bool showNormal, string webLink, bool premium)
	{
		this.webLink = webLink;
		InitializeComponent();
		base.Icon = ImageResources.GetIcon();
		premiumButton.Text = (premium ? ResourceStrings.LocalizedString315() : ResourceStrings.LocalizedString258());
		normalButton.Text = ResourceStrings.LocalizedString075();
		titleLabel.Text = string.Format(ResourceStrings.LocalizedString072(), LabelSetup.LabelName);
		descriptionLabel.Text = string.Format(ResourceStrings.LocalizedString074(), LabelSetup.LabelName);
		serverStatusLabel.Text = ResourceStrings.LocalizedString266();
		threatTitleLabel.Text = ResourceStrings.LocalizedString267();
		threatValueLabel.Text = threatCount.ToString();
		featureLabel1.Text = ResourceStrings.LocalizedString071();
		featureLabel2.Text = ResourceStrings.LocalizedString073();
		featureLabel3.Text = ResourceStrings.LocalizedString076();
		protectionLabel.Text = ResourceStrings.LocalizedString077();
		threatStatusLabel.Text = ResourceStrings.LocalizedString271();
		threatLevelTitleLabel.Text = ResourceStrings.LocalizedString270();
		// After the default status text, which the count's own text replaces.
		UpdateThreatStatus(threatCount);
		// In these two cultures the premium button uses an 8pt font instead of the 11pt font set
		// in InitializeComponent.
		switch (Mutual.MyCultureInfo())
		{
		case "tr-TR":
		case "en-US":
			premiumButton.Font = new Font("Segoe UI", 8f);
			break;
		}
		if (!showNormal)
		{
			titleLabel.Text = string.Format(ResourceStrings.LocalizedString070(), LabelSetup.LabelName);
			normalButton.Visible = false;
		}
		SetReady(isReady: false);
		SetAccepted(isAccepted: false);
		UpdateThreatLamp(threatCount);
	}

	private MainForm GetOwner()
	{
		return owner;
	}

	public void SetOwner(MainForm form)
	{
		owner = form;
	}

	/// <summary>
	/// Colours the status and count labels by bands of the count. Negative counts are red, 0 to 10
	/// are green, 11 to 50 are orange and 51 or more are red; for example, 25 gives orange text.
	/// </summary>
	private void UpdateThreatStatus(int threatCount)
	{
		if (threatCount < 0)
		{
			threatStatusLabel.Text = ResourceStrings.LocalizedString271();
			threatStatusLabel.ForeColor = Color.Red;
			threatValueLabel.ForeColor = Color.Red;
		}
		else if (threatCount <= 10)
		{
			threatStatusLabel.Text = ResourceStrings.LocalizedString300();
			threatStatusLabel.ForeColor = Color.Green;
			threatValueLabel.ForeColor = Color.Green;
		}
		else if (threatCount <= 50)
		{
			threatStatusLabel.Text = ResourceStrings.LocalizedString252();
			threatStatusLabel.ForeColor = Color.Orange;
			threatValueLabel.ForeColor = Color.Orange;
		}
		else
		{
			threatStatusLabel.Text = ResourceStrings.LocalizedString271();
			threatStatusLabel.ForeColor = Color.Red;
			threatValueLabel.ForeColor = Color.Red;
		}
	}

	public bool IsReady()
	{
		return ready;
	}

	private void SetReady(bool isReady)
	{
		ready = isReady;
	}

	/// <summary>
	/// Uses bands of 20, which differ from UpdateThreatStatus: 0–19 gives lamp 0, 20–39 gives 1,
	/// 40–59 gives 2 and 60 or more gives 3. So 15 shows a green status with lamp 0, while 25 shows
	/// orange with lamp 1. A negative count passes 5, which matches no case, so the picture keeps
	/// the image set in InitializeComponent.
	/// </summary>
	private void UpdateThreatLamp(int threatCount)
	{
		if (threatCount < 0)
		{
			SetThreatLamp(5);
		}
		else if (threatCount >= 0 && threatCount < 20)
		{
			SetThreatLamp(0);
		}
		else if (threatCount >= 20 && threatCount < 40)
		{
			SetThreatLamp(1);
		}
		else if (threatCount >= 40 && threatCount < 60)
		{
			SetThreatLamp(2);
		}
		else if (threatCount >= 60)
		{
			SetThreatLamp(3);
		}
	}

	private void SetThreatLamp(int lamp)
	{
		switch (lamp)
		{
		case 0:
			threatLampPicture.Image = ImageResources.GetImage30();
			break;
		case 1:
			threatLampPicture.Image = ImageResources.GetImage31();
			break;
		case 2:
			threatLampPicture.Image = ImageResources.GetImage32();
			break;
		case 3:
			threatLampPicture.Image = ImageResources.GetImage33();
			break;
		}
	}

	public bool IsCancelled()
	{
		return cancelled;
	}

	private void SetCancelled(bool isCancelled)
	{
		cancelled = isCancelled;
	}

	public bool IsAccepted()
	{
		return accepted;
	}

	private void SetAccepted(bool isAccepted)
	{
		accepted = isAccepted;
	}

	/// <summary>
	/// Opens webLink and marks the dialog accepted before closing, so IsAccepted is already true
	/// when the caller resumes.
	/// </summary>
	private void OnPremiumClick(object sender, EventArgs e)
	{
		Mutual.GotoWebConditional(webLink, false);
		SetAccepted(isAccepted: true);
		Close();
	}

	/// <summary>
	/// The cancelled flag is set after Close returns, so it holds true once the click handler
	/// finishes.
	/// </summary>
	private void OnNormalClick(object sender, EventArgs e)
	{
		Close();
		SetCancelled(isCancelled: true);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The form's MouseClick handler treats a left click in a small corner box as a close. That box
	/// spans X 444 to 458 and Y 7 to 21 in a 466 by 386 reference layout, with each bound
	/// multiplied by LabelSetup's RelativeX or RelativeY for the current size. This exit leaves
	/// cancelled false, so it reads as neither accepted nor cancelled.
	/// </summary>
	private void InitializeComponent()
	{
		titleLabel = new KryptonWrapLabel();
		descriptionLabel = new KryptonWrapLabel();
		threatStatusLabel = new KryptonWrapLabel();
		threatTitleLabel = new KryptonWrapLabel();
		threatLevelTitleLabel = new KryptonWrapLabel();
		threatValueLabel = new KryptonWrapLabel();
		threatLampPicture = new PictureBox();
		logoPicture = new PictureBox();
		protectionLabel = new KryptonWrapLabel();
		featureLabel3 = new KryptonWrapLabel();
		featureLabel2 = new KryptonWrapLabel();
		featureLabel1 = new KryptonWrapLabel();
		checkPicture1 = new PictureBox();
		checkPicture3 = new PictureBox();
		checkPicture2 = new PictureBox();
		serverStatusLabel = new KryptonWrapLabel();
		premiumButton = new KryptonButtonPanel();
		normalButton = new ActionPanel();
		((ISupportInitialize)threatLampPicture).BeginInit();
		((ISupportInitialize)logoPicture).BeginInit();
		((ISupportInitialize)checkPicture1).BeginInit();
		((ISupportInitialize)checkPicture3).BeginInit();
		((ISupportInitialize)checkPicture2).BeginInit();
		base.SuspendLayout();
		titleLabel.Anchor = AnchorStyles.None;
		titleLabel.AutoEllipsis = true;
		titleLabel.AutoSize = false;
		titleLabel.Font = new Font("Segoe UI", 11.75f, FontStyle.Bold);
		titleLabel.ForeColor = Color.Red;
		titleLabel.Location = new Point(0, 56);
		titleLabel.Name = "Tebrikler";
		titleLabel.Size = new Size(500, 21);
		titleLabel.StateCommon.Font = new Font("Segoe UI", 11.75f, FontStyle.Bold);
		titleLabel.StateCommon.TextColor = Color.Red;
		titleLabel.Text = "x Sorunu(nuz) Başarıyla Düzeltildi! {0}";
		titleLabel.TextAlign = ContentAlignment.MiddleCenter;
		descriptionLabel.AutoSize = false;
		descriptionLabel.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
		descriptionLabel.ForeColor = Color.Black;
		descriptionLabel.Location = new Point(20, 80);
		descriptionLabel.Name = "KryptonWrapLabel1";
		descriptionLabel.Size = new Size(460, 46);
		descriptionLabel.StateCommon.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
		descriptionLabel.StateCommon.TextColor = Color.Black;
		descriptionLabel.Text = "{0}'nın sunduğu avantajlardan yararlanmak için Ayrıcalık Yönetici Ol butonuna tıkla ve birçok premium özelliğin keyfini çıkart.";
		descriptionLabel.TextAlign = ContentAlignment.MiddleCenter;
		threatStatusLabel.AutoSize = false;
		threatStatusLabel.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatStatusLabel.ForeColor = Color.Red;
		threatStatusLabel.Location = new Point(0, 161);
		threatStatusLabel.Name = "KryptonWrapLabel1";
		threatStatusLabel.Size = new Size(160, 25);
		threatStatusLabel.StateCommon.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatStatusLabel.StateCommon.TextColor = Color.Red;
		threatStatusLabel.Text = "TEHLİKELİ YAZILIM";
		threatStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
		threatTitleLabel.AutoSize = false;
		threatTitleLabel.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatTitleLabel.ForeColor = Color.Black;
		threatTitleLabel.Location = new Point(0, 199);
		threatTitleLabel.Name = "ThreatLabel";
		threatTitleLabel.Size = new Size(160, 13);
		threatTitleLabel.StateCommon.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatTitleLabel.StateCommon.TextColor = Color.Black;
		threatTitleLabel.Text = "TEHLİKE DURUMU";
		threatTitleLabel.TextAlign = ContentAlignment.TopCenter;
		threatLevelTitleLabel.AutoSize = false;
		threatLevelTitleLabel.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatLevelTitleLabel.ForeColor = Color.Black;
		threatLevelTitleLabel.Location = new Point(0, 266);
		threatLevelTitleLabel.Name = "ThreatEasyLabel";
		threatLevelTitleLabel.Size = new Size(160, 13);
		threatLevelTitleLabel.StateCommon.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatLevelTitleLabel.StateCommon.TextColor = Color.Black;
		threatLevelTitleLabel.Text = "TEHLİKE DURUMU";
		threatLevelTitleLabel.TextAlign = ContentAlignment.TopCenter;
		threatValueLabel.AutoSize = false;
		threatValueLabel.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatValueLabel.ForeColor = Color.Red;
		threatValueLabel.Location = new Point(0, 215);
		threatValueLabel.Name = "x";
		threatValueLabel.Size = new Size(160, 25);
		threatValueLabel.StateCommon.Font = new Font("Segoe UI", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		threatValueLabel.StateCommon.TextColor = Color.Red;
		threatValueLabel.Text = "TEHLİKELİ YAZILIM";
		threatValueLabel.TextAlign = ContentAlignment.MiddleCenter;
		threatLampPicture.BackColor = Color.Transparent;
		threatLampPicture.Image = ImageResources.GetImage30();
		threatLampPicture.Location = new Point(11, 287);
		threatLampPicture.Name = "ThreatLampLarger";
		threatLampPicture.Size = new Size(139, 33);
		threatLampPicture.SizeMode = PictureBoxSizeMode.StretchImage;
		threatLampPicture.TabIndex = 44;
		threatLampPicture.TabStop = false;
		logoPicture.BackColor = Color.Transparent;
		logoPicture.Image = ImageResources.GetImage28();
		logoPicture.Location = new Point(260, 352);
		logoPicture.Name = "PictureBox1";
		logoPicture.Size = new Size(220, 56);
		logoPicture.SizeMode = PictureBoxSizeMode.StretchImage;
		logoPicture.TabIndex = 45;
		logoPicture.TabStop = false;
		protectionLabel.AutoSize = false;
		protectionLabel.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		protectionLabel.ForeColor = Color.LimeGreen;
		protectionLabel.Location = new Point(186, 135);
		protectionLabel.Name = "KryptonWrapLabel2";
		protectionLabel.Size = new Size(274, 34);
		protectionLabel.StateCommon.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		protectionLabel.StateCommon.TextColor = Color.LimeGreen;
		protectionLabel.Text = "Bilgisayarınız Korunuyor";
		protectionLabel.TextAlign = ContentAlignment.MiddleCenter;
		featureLabel3.AutoSize = false;
		featureLabel3.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		featureLabel3.ForeColor = Color.Black;
		featureLabel3.Location = new Point(204, 235);
		featureLabel3.Name = "KryptonWrapLabel3";
		featureLabel3.Size = new Size(267, 28);
		featureLabel3.StateCommon.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		featureLabel3.StateCommon.TextColor = Color.Black;
		featureLabel3.Text = "- Tehlike ve tehdit koruması";
		featureLabel2.AutoSize = false;
		featureLabel2.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		featureLabel2.ForeColor = Color.Black;
		featureLabel2.Location = new Point(204, 204);
		featureLabel2.Name = "KryptonWrapLabel4";
		featureLabel2.Size = new Size(267, 28);
		featureLabel2.StateCommon.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		featureLabel2.StateCommon.TextColor = Color.Black;
		featureLabel2.Text = "- Günlük kontrol ve önerileri";
		featureLabel1.AutoSize = false;
		featureLabel1.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		featureLabel1.ForeColor = Color.Black;
		featureLabel1.Location = new Point(204, 172);
		featureLabel1.Name = "KryptonWrapLabel5";
		featureLabel1.Size = new Size(267, 28);
		featureLabel1.StateCommon.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		featureLabel1.StateCommon.TextColor = Color.Black;
		featureLabel1.Text = "- Hızlı sistem taraması";
		checkPicture1.BackColor = Color.Transparent;
		checkPicture1.Image = ImageResources.GetImage16();
		checkPicture1.Location = new Point(186, 176);
		checkPicture1.Name = "PictureCKey";
		checkPicture1.Size = new Size(12, 11);
		checkPicture1.SizeMode = PictureBoxSizeMode.AutoSize;
		checkPicture1.TabIndex = 52;
		checkPicture1.TabStop = false;
		checkPicture3.BackColor = Color.Transparent;
		checkPicture3.Image = ImageResources.GetImage16();
		checkPicture3.Location = new Point(186, 236);
		checkPicture3.Name = "PictureCKey1";
		checkPicture3.Size = new Size(12, 11);
		checkPicture3.SizeMode = PictureBoxSizeMode.AutoSize;
		checkPicture3.TabIndex = 53;
		checkPicture3.TabStop = false;
		checkPicture2.BackColor = Color.Transparent;
		checkPicture2.Image = ImageResources.GetImage16();
		checkPicture2.Location = new Point(186, 206);
		checkPicture2.Name = "PictureCKey2";
		checkPicture2.Size = new Size(12, 11);
		checkPicture2.SizeMode = PictureBoxSizeMode.AutoSize;
		checkPicture2.TabIndex = 54;
		checkPicture2.TabStop = false;
		serverStatusLabel.Anchor = AnchorStyles.None;
		serverStatusLabel.AutoSize = false;
		serverStatusLabel.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		serverStatusLabel.ForeColor = Color.Black;
		serverStatusLabel.Location = new Point(0, 126);
		serverStatusLabel.Name = "KryptonWrapLabel6";
		serverStatusLabel.Size = new Size(160, 32);
		serverStatusLabel.StateCommon.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
		serverStatusLabel.StateCommon.TextColor = Color.Black;
		serverStatusLabel.Text = "Sunucu İletişim Durumu";
		serverStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
		premiumButton.BackColor = Color.Transparent;
		premiumButton.Font = new Font("Segoe UI", 11f, FontStyle.Bold, GraphicsUnit.Point, 204);
		premiumButton.SetFirstFlag(false);
		premiumButton.Location = new Point(341, 288);
		premiumButton.Name = "premium";
		premiumButton.SetSecondFlag(false);
		premiumButton.Size = new Size(130, 30);
		premiumButton.TabIndex = 64;
		premiumButton.SetTextColor(Color.White);
		premiumButton.AddClickHandler(OnPremiumClick);
		normalButton.BackColor = Color.Transparent;
		normalButton.Font = new Font("Segoe UI", 11f, FontStyle.Bold, GraphicsUnit.Point, 238);
		normalButton.SetActive(false);
		normalButton.Location = new Point(187, 288);
		normalButton.Name = "normal";
		normalButton.SetHighlighted(false);
		normalButton.Size = new Size(130, 30);
		normalButton.TabIndex = 63;
		normalButton.SetTextColor(Color.White);
		normalButton.AddAction(OnNormalClick);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackgroundImage = ImageResources.GetImage27();
		BackgroundImageLayout = ImageLayout.Stretch;
		base.ClientSize = new Size(500, 414);
		base.Controls.Add(premiumButton);
		base.Controls.Add(normalButton);
		base.Controls.Add(checkPicture2);
		base.Controls.Add(checkPicture3);
		base.Controls.Add(checkPicture1);
		base.Controls.Add(featureLabel1);
		base.Controls.Add(featureLabel2);
		base.Controls.Add(featureLabel3);
		base.Controls.Add(protectionLabel);
		base.Controls.Add(logoPicture);
		base.Controls.Add(threatLampPicture);
		base.Controls.Add(threatValueLabel);
		base.Controls.Add(threatLevelTitleLabel);
		base.Controls.Add(threatTitleLabel);
		base.Controls.Add(threatStatusLabel);
		base.Controls.Add(serverStatusLabel);
		base.Controls.Add(descriptionLabel);
		base.Controls.Add(titleLabel);
		DoubleBuffered = true;
		base.FormBorderStyle = FormBorderStyle.None;
		base.Name = "SetupAl";
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		Text = "SetupAl";
		base.MouseClick += delegate(object sender, MouseEventArgs e)
		{
			LabelSetup labelSetup = new LabelSetup(Size, new Size(466, 386));
			if (e.Button == MouseButtons.Left && e.Y > labelSetup.RelativeY * 7f && e.Y < labelSetup.RelativeY * 21f && e.X > labelSetup.RelativeX * 444f && e.X < labelSetup.RelativeX * 458f)
			{
				Close();
				SetCancelled(isCancelled: false);
			}
		};
		((ISupportInitialize)threatLampPicture).EndInit();
		((ISupportInitialize)logoPicture).EndInit();
		((ISupportInitialize)checkPicture1).EndInit();
		((ISupportInitialize)checkPicture3).EndInit();
		((ISupportInitialize)checkPicture2).EndInit();
		base.ResumeLayout(performLayout: false);
		PerformLayout();
	}
}

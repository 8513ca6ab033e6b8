using System;
using System.Drawing;
using System.Windows.Forms;
using Setup;

public sealed partial class ExpiryForm : Form
{
	#region Constructor

	public ExpiryForm(int day, bool isAdmin)
	{
		InitializeComponent();
        
		Icon = ImageResources.GetIcon();
        
		kbtn_Purchase.Text = ResourceStrings.LocalizedString256();
		kbtn_Activate.Text = isAdmin ? ResourceStrings.LocalizedString315() : ResourceStrings.LocalizedString258();
		kbtn_Cancel.Text = ResourceStrings.LocalizedString310();
		kllb_HOW_TO_DEACTIVATE.Text = ResourceStrings.LocalizedString255();

		klbl_Years.Text = day.ToString();
        
		klbl_TheStoryOfDevelopers.Text = string.Format(ResourceStrings.LocalizedString253(), day);
		kwl_DDL.Text = string.Format(ResourceStrings.LocalizedString254(), LabelSetup.LabelName);
		klbl_WarningP2.Text = string.Format(ResourceStrings.LocalizedString259(), LabelSetup.LabelName);
        
		kwl_ActivationController.Text = ResourceStrings.LocalizedString269();
		klbl_YearsL2.Text = ResourceStrings.LocalizedString270();
		kwl_YearsRepLabel.Text = ResourceStrings.LocalizedString267();
		klbl_Status.Text = ResourceStrings.LocalizedString271();
		klbl_YearsL3.Text = ResourceStrings.LocalizedString272();
		klbl_WarningP1.Text = string.Format(ResourceStrings.LocalizedString276(), LabelSetup.LabelName);
		klbl_YearsL4.Text = ResourceStrings.LocalizedString257();
		kwl_RestOfDaysLabel.Text = ResourceStrings.LocalizedString266();

		#region FontSelector

		string langCode = Mutual.MyCultureInfo();

		switch (langCode)
		{
            #region Other

            case "EU":
            case "GBgZx":
                kbtn_Cancel.Font = new Font("Calibri", 10F, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;

            case "GB":
                kbtn_Cancel.Font = new Font("Calibri", 8F, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;

            case "IR":
                kbtn_Purchase.Font = new Font("Calibri", 7F, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;

            case "RU":
                kbtn_Purchase.Font = new Font("Calibri", 8F, FontStyle.Bold, GraphicsUnit.Point, 204);
                break;

            #endregion
        }

        #endregion

        #region Condition checking

        if (day < 0)
        {
            klbl_Status.Text = ResourceStrings.LocalizedString271();
            klbl_Years.Text = ResourceStrings.LocalizedString296();

            klbl_Status.ForeColor = Color.Red;
            klbl_Years.ForeColor = Color.Red;
        }
        else if (day < 30)
        {
            klbl_Status.Text = ResourceStrings.LocalizedString300();
            klbl_Status.ForeColor = Color.Green;
            klbl_Years.ForeColor = Color.Green;
        }
        else if (day < 60)
        {
            klbl_Status.Text = ResourceStrings.LocalizedString252();
            klbl_Status.ForeColor = Color.Orange;
            klbl_Years.ForeColor = Color.Orange;
        }
        else
        {
            klbl_Status.Text = ResourceStrings.LocalizedString271();
            klbl_Status.ForeColor = Color.Red;
            klbl_Years.ForeColor = Color.Red;
        }

        SetPictureIcon(day);
        #endregion
    }

    #endregion

    #region DataMember

    public ExitChoice GetSelection()
    {
        return _buttonClicked;
    }

    private void SetSelection(ExitChoice choice)
    {
        _buttonClicked = choice;
    }

    #endregion

    #region Methods

    private void SetPictureIcon(int day)
    {
        if (day < 0)
        {
            SetIcon(5);
        }
        else
        {
            if ((day >= 0) && (day < 20))
            {
                SetIcon(0);
            }
            else
            {
                if ((day >= 20) && (day < 40))
                {
                    SetIcon(1);
                }
                else
                {
                    if ((day >= 40) && (day < 60))
                    {
                        SetIcon(2);
                    }
                    else
                    {
                        if (day >= 60)
                        {
                            SetIcon(3);
                        }
                    }
                }
            }
        }
    }

    private void SetIcon(int state)
    {
        switch (state)
        {
            default:
                break;

            case 0:
                pic_Prog.Image = ImageResources.GetImage30();
                break;

            case 1:
                pic_Prog.Image = ImageResources.GetImage31();
                break;

            case 2:
                pic_Prog.Image = ImageResources.GetImage32();
                break;

            case 3:
                pic_Prog.Image = ImageResources.GetImage33();
                break;
        }
    }

    #endregion

    #region Event handler

    private void ExpireForm_MouseClick(object sender, MouseEventArgs e)
    {
        var labelSetup = new LabelSetup(Size, new Size(500, 414));

        if ((e.Button != MouseButtons.Left) || ((e.Y <= labelSetup.RelativeY * 9) || (e.Y >= labelSetup.RelativeY * 23)) ||
            ((e.X <= labelSetup.RelativeX * 476) || (e.X >= labelSetup.RelativeX * 490))) return;

        StartClosing(ExitChoice.Developer);
    }

    private void kbtn_Activate_Click(object sender, EventArgs e)
    {
        StartClosing(ExitChoice.Activate);
    }

    private void kbtn_Purchase_Click(object sender, EventArgs e)
    {
        StartClosing(ExitChoice.Purchase);
    }

    private void kbtn_Cancel_Click(object sender, EventArgs e)
    {
        StartClosing(ExitChoice.Cancel);
    }

    private void klnklbl_HOW_TO_DEACTIVATE_ClosingForm(object sender, LinkLabelLinkClickedEventArgs e)
    {
        StartClosing(ExitChoice.Deactivate);
    }

    private void StartClosing(ExitChoice status)
    {
        SetSelection(status);

        Close();
    }
    #endregion
}

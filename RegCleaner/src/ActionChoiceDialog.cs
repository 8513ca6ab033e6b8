using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;

/// <summary>
/// Borderless dialog shown to a copy that is not registered where a licensed action was asked
/// for (cleaning what the junk cleaner found, deleting restore points). The user activates a key,
/// buys one or skips; GetResult tells which. Closing it any other way counts as Skip.
/// </summary>
public sealed class ActionChoiceDialog : KryptonForm
{
    public enum ChoiceKind
    {
        Activate,
        BuyNow,
        Skip
    }

    private IContainer components = null;
    private KryptonWrapLabel messageLabel;
    private KryptonButton buyButton;
    private KryptonButton skipButton;
    private ChoiceKind result = ChoiceKind.Skip;

    /// <param name="count">How many items the action concerns: the problems found, or the restore
    /// points checked.</param>
    /// <param name="size">The size of what was found, as the junk cleaner words it; empty when it
    /// does not apply.</param>
    /// <param name="needsRenewal">The copy was registered and its licence needs renewing: the offer
    /// is worded as a renewal.</param>
    /// <param name="afterCleaning">The junk cleaner asks (it passes true; the restore page false).</param>
    /// <param name="reserved">Every caller passes false; nothing shows what true would change.</param>
    /// <param name="restorePoints">The restore page asks, to delete restore points.</param>
    /// <param name="reservedArgument">Every caller passes null; nothing shows what it would carry.</param>
    public ActionChoiceDialog(int count, string size, bool needsRenewal, bool afterCleaning, bool reserved, bool restorePoints, object reservedArgument)
    {
        InitializeComponent();
        this.Icon = ImageResources.GetIcon();
        string action = restorePoints
            ? string.Format("Deleting the {0} restore points you checked", count)
            : string.Format("Cleaning the {0} items found ({1})", count, size);
        messageLabel.Text = action + (needsRenewal
            ? " needs a renewed licence of " + LabelSetup.LabelName + "."
            : " needs a registered copy of " + LabelSetup.LabelName + ".");
        buyButton.Text = needsRenewal ? "Renew" : "Buy now";
    }

    public ChoiceKind GetResult()
    {
        return result;
    }

    private void Choose(ChoiceKind choice)
    {
        result = choice;
        // Setting DialogResult closes the form when it is shown modally.
        DialogResult = choice == ChoiceKind.Skip ? DialogResult.Cancel : DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// One of the three buttons along the bottom, drawn as MessageForm2 draws its OK button.
    /// </summary>
    private KryptonButton MakeButton(string text, int x, ChoiceKind choice)
    {
        KryptonButton button = new KryptonButton();
        button.Location = new Point(x, 150);
        button.Size = new Size(100, 25);
        button.StateCommon.Border.Color1 = Color.Transparent;
        button.StateCommon.Border.Color2 = Color.Transparent;
        button.StateCommon.Border.Draw = InheritBool.True;
        button.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
        button.StateCommon.Border.Rounding = 0;
        button.StateCommon.Content.ShortText.Color1 = Color.White;
        button.StateCommon.Content.ShortText.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
        button.StateNormal.Back.Image = ImageResources.GetImage47();
        button.StatePressed.Back.Image = ImageResources.GetImage48();
        button.StateTracking.Back.Image = ImageResources.GetImage46();
        button.Values.Text = text;
        button.Click += (sender, e) => Choose(choice);
        Controls.Add(button);
        return button;
    }

    private void InitializeComponent()
    {
        this.messageLabel = new KryptonWrapLabel();
        this.SuspendLayout();
        MakeButton("Activate", 20, ChoiceKind.Activate);
        this.buyButton = MakeButton("Buy now", 140, ChoiceKind.BuyNow);
        this.skipButton = MakeButton("Skip", 260, ChoiceKind.Skip);
        this.messageLabel.AutoSize = false;
        this.messageLabel.Location = new Point(20, 10);
        this.messageLabel.Size = new Size(340, 130);
        this.messageLabel.StateCommon.Font = new Font("Segoe UI", 8.75F);
        this.messageLabel.StateCommon.TextColor = Color.Black;
        this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.Controls.Add(this.messageLabel);
        this.BackgroundImage = ImageResources.GetImage88();
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.CancelButton = this.skipButton;
        this.ClientSize = new Size(380, 190);
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.PaletteMode = PaletteMode.ProfessionalSystem;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = LabelSetup.LabelName;
        this.ResumeLayout(false);
    }
}

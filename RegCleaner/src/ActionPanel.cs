/*
 * Wraps one Krypton button that fills the control, styled with per-state background images, and
 * forwards its clicks to handlers registered through AddAction and RemoveAction. Text and Font
 * pass through to the button, and the active and highlighted flags are plain values kept for
 * callers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

public sealed class ActionPanel : UserControl
{
    /// <summary>
    /// Combined delegate of all registered handlers; AddAction and RemoveAction replace it as a
    /// whole rather than changing it in place.
    /// </summary>
    private EventHandler actionHandler;
    private bool active;
    private bool highlighted;
    private KryptonButton button;
    private System.ComponentModel.IContainer components = null;

    public ActionPanel()
    {
        InitializeComponent();
        button.Text = ResourceStrings.LocalizedString295();
    }
    public void AddAction(EventHandler handler)
    {
        // Read, combine, then swap only if no other thread replaced the field meanwhile;
        // CompareExchange returns the value it found, so a mismatch means the race was lost and
        // the loop retries with that newer value.
        EventHandler current = this.actionHandler;
        EventHandler snapshot;
        do
        {
            snapshot = current;
            EventHandler updated = snapshot + handler;
            current = System.Threading.Interlocked.CompareExchange(ref actionHandler, updated, snapshot);
        } while (current != snapshot);
    }
    public void RemoveAction(EventHandler handler)
    {
        EventHandler current = this.actionHandler;
        EventHandler snapshot;
        do
        {
            snapshot = current;
            // Removing a handler that was never added leaves the list unchanged.
            EventHandler updated = (EventHandler)System.Delegate.Remove(snapshot, handler);
            current = System.Threading.Interlocked.CompareExchange(ref actionHandler, updated, snapshot);
        } while (current != snapshot);
    }
    private void OnButtonClick(object sender, EventArgs e)
    {
        if (actionHandler != null)
        {
            // Handlers receive the inner button as sender and null event arguments.
            actionHandler(button, null);
        }
    }
    public override string Text
    {
        get
        {
            return button.Text;
        }
        set
        {
            button.Text = value;
        }
    }
    public override System.Drawing.Font Font
    {
        get
        {
            return button.StateCommon.Content.ShortText.Font;
        }
        set
        {
            button.StateCommon.Content.ShortText.Font = value;
            // Also set on the base, so the control's own font, which drives its font-based auto
            // scaling, stays in step with the button.
            base.Font = value;
        }
    }
    public Color GetTextColor()
    {
        return button.StateCommon.Content.ShortText.Color1;
    }
    public void SetTextColor(Color color)
    {
        button.StateCommon.Content.ShortText.Color1 = color;
    }
    public bool IsActive()
    {
        return active;
    }
    public void SetActive(bool value)
    {
        active = value;
    }
    public bool IsHighlighted()
    {
        return highlighted;
    }
    public void SetHighlighted(bool value)
    {
        highlighted = value;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        button = new KryptonButton();
        SuspendLayout();
        #region Button
        button.Dock = DockStyle.Fill;
        button.Location = new System.Drawing.Point(0, 0);
        button.Name = "cb00";
        button.Size = new System.Drawing.Size(278, 56);
        button.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
        button.StateCommon.Border.Color1 = System.Drawing.Color.Transparent;
        button.StateCommon.Border.Draw = InheritBool.True;
        button.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
        button.StateCommon.Border.Rounding = 0;
        button.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
        button.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
        button.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gainsboro;
        button.StateNormal.Back.Image = ImageResources.GetImage50();
        button.StatePressed.Back.Image = ImageResources.GetImage51();
        button.StateTracking.Back.Image = ImageResources.GetImage49();
        button.TabIndex = 0;
        button.Values.Text = "pb00";
        button.Click += new EventHandler(OnButtonClick);
        #endregion
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.Transparent;
        Controls.Add(button);
        Name = "uc00";
        Size = new System.Drawing.Size(278, 56);
        ResumeLayout(false);
    }
}

/*
 * Wraps one styled Krypton button in a user control, exposing its text, font and text colour and
 * passing its clicks on to handlers added through AddClickHandler. The constructor must call
 * InitializeComponent first, because the button field stays null until then. Click handlers share
 * one delegate field, which is updated without locks.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class KryptonButtonPanel : UserControl
{
    public KryptonButtonPanel()
    {
        this.InitializeComponent();
        button.Text = ResourceStrings.LocalizedString295();
    }

    private EventHandler clickHandler;

    private KryptonButton button;

    public void AddClickHandler(EventHandler handler)
    {
        // Combine builds a new delegate from the snapshot. CompareExchange stores it only if the
        // field still holds that snapshot; otherwise it returns the newer value and the loop
        // retries, so concurrent adds are not lost.
        EventHandler current = this.clickHandler;
        EventHandler snapshot;
        do
        {
            snapshot = current;
            EventHandler updated = (EventHandler)Delegate.Combine(snapshot, handler);
            current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.clickHandler, updated, snapshot);
        }
        while (current != snapshot);
    }

    public void RemoveClickHandler(EventHandler handler)
    {
        EventHandler current = this.clickHandler;
        EventHandler snapshot;
        do
        {
            snapshot = current;
            // Delegate.Remove drops the last matching entry. If the handler is absent, the same
            // list is written back and the loop ends.
            EventHandler updated = (EventHandler)Delegate.Remove(snapshot, handler);
            current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.clickHandler, updated, snapshot);
        }
        while (current != snapshot);
    }

    private void button_Click(object sender, EventArgs e)
    {
        // Handlers receive the inner button as sender, not this panel.
        if (this.clickHandler != null)
        {
            this.clickHandler(this.button, null);
        }
    }

    public override string Text
    {
    	get { return this.button.Text; }
		set { this.button.Text = value; }
    }

    public override Font Font
    {
        get { return this.button.StateCommon.Content.ShortText.Font; }
        set 
        {
            this.button.StateCommon.Content.ShortText.Font = value;
            base.Font = value;
        }
    }


    public Color GetTextColor()
    {
        return this.button.StateCommon.Content.ShortText.Color1;
    }

    public void SetTextColor(Color color)
    {
        this.button.StateCommon.Content.ShortText.Color1 = color;
    }
    /// <summary>
    /// Only the accessor pairs below read or write these two flags.
    /// </summary>
    private bool firstFlag;
    private bool secondFlag;
    public bool GetFirstFlag()
    {
        return firstFlag;
    }

    public void SetFirstFlag(bool value)
    {
        firstFlag = value;
    }

    public bool GetSecondFlag()
    {
        return secondFlag;
    }

    public void SetSecondFlag(bool value)
    {
        secondFlag = value;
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
        button = new KryptonButton();
        SuspendLayout();
        button.Dock = DockStyle.Fill;
        button.Location = new System.Drawing.Point(0, 0);
        button.Name = StringResolver.ResolveString(-1703046715);
        button.Size = new System.Drawing.Size(278, 56);
        button.StateCommon.Back.ImageStyle = PaletteImageStyle.Stretch;
        button.StateCommon.Border.Color1 = Color.Transparent;
        button.StateCommon.Border.Draw = InheritBool.True;
        button.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
        button.StateCommon.Border.Rounding = 0;
        button.StateCommon.Content.ShortText.Color1 = Color.White;
        button.StateCommon.Content.ShortText.Font = new Font(StringResolver.ResolveString(-1703049215), 14f, 
            FontStyle.Bold, GraphicsUnit.Point, 204);
        button.StateDisabled.Content.ShortText.Color1 = Color.Gray;
        button.StateNormal.Back.Image = ImageResources.GetImage47();
        button.StatePressed.Back.Image = ImageResources.GetImage48();
        button.StateTracking.Back.Image = ImageResources.GetImage46();
        button.TabIndex = 0;
        button.Values.Text = StringResolver.ResolveString(-1703046657);
        button.Click += button_Click;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Transparent;
        Controls.Add(this.button);
        Name = StringResolver.ResolveString(-1703046683);
        Size = new Size(278, 56);
        ResumeLayout(false);
    }
    private IContainer components = null;
}

/*
 * Wraps one Krypton button that fills the whole control, and forwards Text, Font and text colour
 * straight to that button. Clicks on the button are passed on through a private delegate that
 * callers manage with AddClickHandler and RemoveClickHandler instead of a public event. Both
 * methods change the delegate with a compare-and-swap retry loop, so handlers can be added or
 * removed from several threads at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

using ComponentFactory.Krypton.Toolkit;

public sealed class ButtonPanel : UserControl
{
    private EventHandler myEvent;

    private KryptonButton button1;

    private System.ComponentModel.IContainer components = null;

    public ButtonPanel()
    {
        InitializeComponent();
    }

    public void AddClickHandler(EventHandler handler)
    {
        EventHandler snapshot;
        EventHandler current = myEvent;
        // Retries until no other thread has replaced myEvent between reading it and swapping in
        // the combined delegate; if the swap fails, CompareExchange returns the newer value, which
        // becomes the next snapshot.
        do
        {
            snapshot = current;
            EventHandler updated = (EventHandler)Delegate.Combine(snapshot, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref myEvent, updated, snapshot);
        }
        while (current != snapshot);
    }

    public void RemoveClickHandler(EventHandler handler)
    {
        EventHandler snapshot;
        EventHandler current = myEvent;
        do
        {
            snapshot = current;
            // Delegate.Remove returns the delegate unchanged when the handler is not in the list,
            // so removing an unknown handler does nothing.
            EventHandler updated = (EventHandler)Delegate.Remove(snapshot, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref myEvent, updated, snapshot);
        }
        while (current != snapshot);
    }

    private void Button_Click(object sender, EventArgs e)
    {
        if (myEvent != null)
        {
            // The sender is the inner button rather than this panel, and the event args are null
            // rather than EventArgs.Empty.
            myEvent(button1, null);
        }
    }

    public override string Text
    {
        get
        {
            return button1.Text;
        }
        set
        {
            button1.Text = value;
        }
    }

    public override Font Font
    {
        get
        {
            return button1.StateCommon.Content.ShortText.Font;
        }
        set
        {
            button1.StateCommon.Content.ShortText.Font = value;
            // Also sets the panel's own font, so its Font-based auto scaling stays in step with
            // the button text.
            base.Font = value;
        }
    }

    public Color GetButtonTextColor()
    {
        return button1.StateCommon.Content.ShortText.Color1;
    }

    public void SetButtonTextColor(Color color)
    {
        button1.StateCommon.Content.ShortText.Color1 = color;
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so only the base disposal runs here.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.button1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
        this.SuspendLayout();
        // 
        // button1
        // 
        this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.button1.Location = new System.Drawing.Point(0, 0);
        this.button1.Name = "kryptonButton1";
        this.button1.Size = new System.Drawing.Size(278, 56);
        this.button1.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
        this.button1.StateCommon.Border.Color1 = System.Drawing.Color.Transparent;
        this.button1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
        this.button1.StateCommon.Border.Rounding = 0;
        this.button1.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
        this.button1.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
        this.button1.StateNormal.Back.Image = ImageResources.GetImage22();
        this.button1.StatePressed.Back.Image = ImageResources.GetImage23();
        this.button1.StateTracking.Back.Image = ImageResources.GetImage21();
        this.button1.TabIndex = 2;
        this.button1.Values.Text = "Comming Soon";
        this.button1.Click += new System.EventHandler(this.Button_Click);
        // 
        // KryptonCommingSoonButton
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.button1);
        this.Name = "KryptonCommingSoonButton";
        this.Size = new System.Drawing.Size(278, 56);
        this.ResumeLayout(false);
    }
}

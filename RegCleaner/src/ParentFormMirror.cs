/*
 * Shows a borderless, half-opaque black window laid over another form's client area. The
 * constructor sizes and places it from the parent and subscribes to the parent's Move and
 * SizeChanged events so it keeps following; Dispose unsubscribes them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ParentFormMirror : Form
{
	private IContainer components = null;

	private Form parent;

	public ParentFormMirror(Form parent)
	{
		InitializeComponent();
		this.parent = parent;
		base.Size = parent.ClientSize;
		// PointToScreen(Point.Empty) is the client area's top-left corner in screen coordinates,
		// so the overlay leaves the parent's title bar and border uncovered.
		base.Location = parent.PointToScreen(Point.Empty);
		parent.Move += OnParentBoundsChanged;
		parent.SizeChanged += OnParentBoundsChanged;
	}

	private void OnParentBoundsChanged(object sender, EventArgs e)
	{
		if (sender is Form form)
		{
			base.Location = form.PointToScreen(Point.Empty);
			base.ClientSize = form.ClientSize;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		// The parent outlives the overlay, so it lets go of the overlay's handler.
		if (disposing)
		{
			parent.Move -= OnParentBoundsChanged;
			parent.SizeChanged -= OnParentBoundsChanged;
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.Black;
		base.ClientSize = new Size(284, 262);
		base.FormBorderStyle = FormBorderStyle.None;
		base.Name = StringResolver.ResolveString(-1703036751);
		base.Opacity = 0.5;
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		Text = StringResolver.ResolveString(-1703036751);
		ResumeLayout(false);
	}
}

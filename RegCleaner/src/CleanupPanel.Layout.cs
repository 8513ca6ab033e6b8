/*
 * Rescales the panel's layout using the relative factors from a LabelSetup built on the current
 * size, and adds a tooltip to checkboxes whose text does not fit. ApplyScaledLayout multiplies
 * existing positions and sizes in place. Column widths and the content panel's maximum size come
 * from fixed base values instead.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Setup;

public sealed partial class CleanupPanel : System.Windows.Forms.UserControl 
{
	/// <summary>
	/// Event handler for a Krypton checkbox. Sets the full label text as its
	/// tooltip when the text does not fit the box width.
	/// </summary>
	private void ShowTooltipIfTruncated(object sender, EventArgs e)
	{
		LabelSetup lbl = new LabelSetup(this.Size);

		var box = sender as ComponentFactory.Krypton.Toolkit.KryptonCheckBox;

		var span = TextRenderer.MeasureText(box.Text, box.StateCommon.ShortText.Font);

		int boxWidth = (int)(lbl.RelativeX * box.Width);
		// Both widths are multiplied by the same RelativeX, so the test is in effect text width
		// against box width. For example, box 120, text 130 and factor 1.5 give 180 against 195,
		// so the tooltip is set.
		int textWidth = (int)(lbl.RelativeX * span.Width);

		if (textWidth >= boxWidth)
		{
			ToolTip tip = new ToolTip();
			tip.AutoPopDelay = 5000; tip.InitialDelay = 650; tip.ReshowDelay = 500; tip.ShowAlways = true;
			tip.SetToolTip(box, box.Text);
		}
	}
	private void ApplyScaledLayout(object sender, EventArgs e)
	{
		LabelSetup lbl = new LabelSetup(this.Size);

		float rX = lbl.RelativeX, rY = lbl.RelativeY;

		ContentPanel.MaximumSize = new Size((int)(rX * 240f), (int)(rY * 1940f));

		// Scaling multiplies the current values, so each later call compounds. For example, an X
		// of 80 with factor 1.25 becomes 100, then 125.
		foreach (Control c in this.Controls)
		{
			// Controls whose name equals any of these resolved names keep their location and size.
			if (c.Name != StringResolver.ResolveString(-1703051116)
			 && c.Name != StringResolver.ResolveString(-1703051123)
			 && c.Name != StringResolver.ResolveString(-1703051130)
			 && c.Name != StringResolver.ResolveString(-1703051073)
			 && c.Name != StringResolver.ResolveString(-1703051088)
			 && c.Name != StringResolver.ResolveString(-1703051095)
			 && c.Name != StringResolver.ResolveString(-1703051045)
			 && c.Name != StringResolver.ResolveString(-1703051066)
			 && c.Name != StringResolver.ResolveString(-1703051023)
			 && c.Name != StringResolver.ResolveString(-1703051039)
			 && c.Name != StringResolver.ResolveString(-1703051250)
			   )
			{
				c.Location = new Point((int)(rX * c.Location.X), (int)(rY * c.Location.Y));
				c.Size = new Size((int)(rX * c.Size.Width), (int)(rY * c.Size.Height));
			}
		}

		float hr = GetScanHost().GetRelativeHeight();

		// Only the children and grandchildren of ContentPanel are scaled, and deeper nesting is
		// left unchanged.
		foreach (Control c in this.ContentPanel.Controls)
		{
			c.Location = new Point((int)(rX * c.Location.X), (int)(rY * c.Location.Y));
			c.Size = new Size((int)(rX * c.Size.Width), (int)(rY * c.Size.Height));

			foreach (Control c2 in c.Controls)
			{
				c2.Location = new Point((int)(rX * c2.Location.X), (int)(rY * c2.Location.Y));
				c2.Size = new Size((int)(rX * c2.Size.Width), (int)(rY * c2.Size.Height));
			}
		}

		// These are fixed base widths, so they do not compound across calls.
		NameColumn.Width = (int)(320f * rX);
		StatusColumn.Width = (int)(100f * rX);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

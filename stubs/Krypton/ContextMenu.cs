// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no package registry
// here serves. Own code written from the callers in RegCleaner and CustomActions: only the
// types and members they use, on plain Windows Forms. This file: the context menu, a
// ContextMenuStrip shown at the caller, made of groups of items and separators.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A context menu shown for a caller (the control it was opened on, kept in Caller). Its Items
    /// are groups; each visible group's entries are put in the ContextMenuStrip when it is shown.
    /// Opening (cancellable) and Closed come from the strip, with this menu as sender.
    /// </summary>
    public class KryptonContextMenu : Component
    {
        private readonly ContextMenuStrip strip = new ContextMenuStrip();

        public KryptonContextMenu()
        {
            strip.Opening += (sender, e) => Opening?.Invoke(this, e);
            strip.Closed += (sender, e) => Closed?.Invoke(this, e);
        }

        public event CancelEventHandler Opening;

        public event ToolStripDropDownClosedEventHandler Closed;

        public List<KryptonContextMenuItems> Items { get; } = new List<KryptonContextMenuItems>();

        /// <summary>The object the menu was last shown for.</summary>
        public object Caller { get; private set; }

        /// <summary>Shows the menu for the caller at the mouse position; true if it opened.</summary>
        public bool Show(object caller)
        {
            return Show(caller, Control.MousePosition);
        }

        /// <summary>Shows the menu for the caller at a screen point; true if it opened.</summary>
        public bool Show(object caller, Point screenPoint)
        {
            Caller = caller;
            strip.Items.Clear();
            foreach (KryptonContextMenuItems group in Items)
            {
                if (group.Visible)
                {
                    strip.Items.AddRange(group.Items.ToArray());
                }
            }
            strip.Show(screenPoint);
            return strip.Visible;
        }

        public void Close()
        {
            strip.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                strip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A group of menu entries, shown or left out together (Visible).</summary>
    public class KryptonContextMenuItems
    {
        public List<ToolStripItem> Items { get; } = new List<ToolStripItem>();

        public bool Visible { get; set; } = true;
    }

    /// <summary>A menu entry: text, enabled, and its Click.</summary>
    public class KryptonContextMenuItem : ToolStripMenuItem
    {
    }

    /// <summary>A line between menu entries.</summary>
    public class KryptonContextMenuSeparator : ToolStripSeparator
    {
    }
}

using System.Collections.Generic;
using System.ComponentModel;

namespace DeepClean
{
    /// <summary>
    /// Base of the junk cleaner's categories. A scanner says what it finds by overriding FindItems;
    /// Analyse adds the finds to Items, and DeleteTargets removes them. Items stay in the list after
    /// deleting, so the cleaned totals can still be read; Reset empties it before the next analysis.
    /// </summary>
    public abstract class Scanner
    {
        private readonly List<IItem> items = new List<IItem>();
        private readonly string appName;
        private readonly string processToClose;

        protected Scanner()
        {
        }

        /// <summary>
        /// For a category whose targets the program appName holds open while it runs: RequireClosing
        /// is true, and the page asks to close processToClose before cleaning.
        /// </summary>
        protected Scanner(string appName, string processToClose)
        {
            this.appName = appName;
            this.processToClose = processToClose;
        }

        public event FoundEventHandler Found;

        public event DeleteEventHandler Delete;

        public List<IItem> Items { get { return items; } }

        public int Count { get { return items.Count; } }

        public Size Size
        {
            get
            {
                long total = 0;
                foreach (IItem item in items)
                    total += (long)item.Size;
                return new Size(total);
            }
        }

        /// <summary>
        /// True when the program named by AppName holds the targets open, so it must be closed
        /// (ProcessToClose is its process name) before they can be deleted.
        /// </summary>
        public virtual bool RequireClosing { get { return processToClose != null; } }

        public virtual string AppName { get { return appName; } }

        public virtual string ProcessToClose { get { return processToClose; } }

        /// <summary>
        /// The category's name.
        /// </summary>
        public abstract override string ToString();

        public void Analyse(BackgroundWorker worker, DoWorkEventArgs e)
        {
            AddFound(worker, FindItems());
        }

        /// <summary>
        /// Deletes every item that is not excluded. Delete is raised for each item of the list,
        /// excluded or not, so a progress bar counted in items reaches its end.
        /// </summary>
        public void DeleteTargets(bool wipeFreeSpace, BackgroundWorker worker, DoWorkEventArgs e)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (worker != null && worker.CancellationPending)
                    return;
                if (!items[i].IsExcluded)
                    items[i].DeleteTarget(wipeFreeSpace);
                Delete?.Invoke(this, (float)(i + 1) / items.Count);
            }
        }

        public void Reset()
        {
            items.Clear();
        }

        /// <summary>
        /// What the category finds now, read lazily: Analyse stops asking for more once the worker
        /// is cancelled.
        /// </summary>
        protected abstract IEnumerable<IItem> FindItems();

        protected void AddFound(BackgroundWorker worker, IEnumerable<IItem> found)
        {
            foreach (IItem item in found)
            {
                if (worker != null && worker.CancellationPending)
                    return;
                items.Add(item);
                Found?.Invoke(this, new FoundEventArgs(item));
            }
        }
    }
}

using System;

namespace DeepClean
{
    public delegate void FoundEventHandler(object sender, FoundEventArgs e);

    /// <summary>
    /// Carries the item that Scanner.Analyse has just added to Items.
    /// </summary>
    public class FoundEventArgs : EventArgs
    {
        public FoundEventArgs(IItem item)
        {
            Item = item;
        }

        public IItem Item { get; }
    }
}

using System.Collections.Generic;

namespace DeepClean
{
    /// <summary>
    /// The clipboard's content, as one item when it holds anything.
    /// </summary>
    public class SysClipboardScanner : Scanner
    {
        public override string ToString()
        {
            return "System: Clipboard";
        }

        protected override IEnumerable<IItem> FindItems()
        {
            if (ClipboardItem.IsHeld())
                yield return new ClipboardItem();
        }
    }
}

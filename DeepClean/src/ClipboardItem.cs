using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace DeepClean
{
    /// <summary>
    /// What the clipboard holds, of any format; DeleteTarget empties the clipboard. It returns
    /// false when another program holds the clipboard open. Its Size is 0, as the clipboard takes
    /// memory, not disk room. Windows takes clipboard calls only from a single-threaded apartment,
    /// and scanners run on a BackgroundWorker's thread: each call runs on a thread of its own.
    /// </summary>
    public class ClipboardItem : IItem
    {
        /// <summary>
        /// True when the clipboard holds anything.
        /// </summary>
        public static bool IsHeld()
        {
            return OnStaThread(() =>
            {
                IDataObject data = Clipboard.GetDataObject();
                return data != null && data.GetFormats().Length > 0;
            });
        }

        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public string Description { get { return "Clipboard"; } }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            try
            {
                IsDeleted = OnStaThread(() =>
                {
                    Clipboard.Clear();
                    return true;
                });
            }
            catch (ExternalException)
            {
                IsDeleted = false;
            }
            return IsDeleted;
        }

        private static T OnStaThread<T>(Func<T> call)
        {
            T result = default(T);
            ExceptionDispatchInfo error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    result = call();
                }
                catch (Exception exception)
                {
                    error = ExceptionDispatchInfo.Capture(exception);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            error?.Throw();
            return result;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Security;

namespace DeepClean
{
    /// <summary>
    /// One event log of this computer (Application, System and the like) with its entries;
    /// DeleteTarget clears the log. A log that the user may not read or clear (Security, without
    /// administrator rights) is passed over, or reported as not cleared. Its Size is 0: the log
    /// file keeps its size, only emptied.
    /// </summary>
    public class EventLogItem : IItem
    {
        private readonly string log;
        private readonly int entries;

        private EventLogItem(string log, int entries)
        {
            this.log = log;
            this.entries = entries;
        }

        /// <summary>
        /// Every event log that holds entries, one item each.
        /// </summary>
        public static IEnumerable<EventLogItem> Find()
        {
            foreach (EventLog eventLog in EventLog.GetEventLogs())
            {
                using (eventLog)
                {
                    int count = Run(() => eventLog.Entries.Count);
                    if (count > 0)
                        yield return new EventLogItem(eventLog.Log, count);
                }
            }
        }

        public Size Size { get { return new Size(0); } }

        public bool IsExcluded { get; set; }

        public bool IsDeleted { get; set; }

        public string Description { get { return log + " (" + entries + ")"; } }

        public int ImageIndex { get; set; }

        public bool DeleteTarget(bool wipeFreeSpace)
        {
            return IsDeleted = Run(() =>
            {
                using (EventLog eventLog = new EventLog(log))
                    eventLog.Clear();
                return true;
            });
        }

        /// <summary>
        /// What call gives, or the default (0, false) when the log may not be opened, read or
        /// cleared.
        /// </summary>
        private static T Run<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (InvalidOperationException)
            {
                return default(T);
            }
            catch (Win32Exception)
            {
                return default(T);
            }
            catch (SecurityException)
            {
                return default(T);
            }
        }
    }
}

/*
 * Holds a capped list of log entries in arrival order and returns newest-first snapshots, as text
 * or as list-view rows; every method locks the same list so writers and readers can be on
 * different threads.
 */
using System.Collections.Generic;

namespace GalbeLio.ClientEventLog
{
    public class LogEntryCollection
    {
        private const int maxEntries = 5000;
        private List<LogEntry> _entries;
        int _maxEntries;

        public LogEntryCollection() : this(maxEntries) {
        }

        public LogEntryCollection(int maxEntries) {
            _maxEntries = maxEntries;
            _entries = new List<LogEntry>();
        }

        public void AddEntry(LogEntry entry) {
            lock (_entries) {
                // When full, the oldest entry goes first: a cap of 3 holding A, B, C plus D gives
                // B, C, D. A cap of zero or less still keeps one entry.
                if (_entries.Count >= _maxEntries && _entries.Count > 0) {
                    _entries.RemoveAt(0);
                }
                _entries.Add(entry);
            }
        }

        public string[] GetAllItems(LogEntry.GetString getString) {
            string[] items;

            lock (_entries) {
                items = new string[_entries.Count];
                int i = 0;
                int count = _entries.Count;
                // Reading from the last index down puts the newest entry at index 0.
                while (count > 0) {
                    count -= 1;
                    LogEntry logItem = _entries[count];
                    items[i++] = logItem.ToText(getString);
                }
            }
            return items;
        }

        /// <summary>
        /// Get what is needed to populate the LogListView's VirtualListSize
        /// and VirtualMode
        /// </summary>
        public string[][] GetListViewItemCollection(List<LogEntry> tags) {
            string[][] subItems;

            lock (_entries) {
                subItems = new string[_entries.Count][];
                // Refilled so that tags[i] is the entry behind row subItems[i].
                tags.Clear();

                int i = 0;
                int count = _entries.Count;
                while (count > 0) {
                    count -= 1;
                    LogEntry logItem = _entries[count];
                    subItems[i++] = logItem.MakeListViewItem();
                    tags.Add(logItem);
                }
            }
            return subItems;
        }
    }
}

/*
 * Wraps a ListView so that shared UI configuration and localized column titles can be applied
 * through interface calls, each switched on or off by its own flag.
 */
using System.Text;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIListView : ListView, IApplyUIConfiguration, ISetText
    {
        private bool _overrideUIConfiguration = false;
        private bool _useTagsForColumnText = false;

        public bool UseTagsForColumnText
        {
            get { return _useTagsForColumnText; }
            set { _useTagsForColumnText = value; }
        }
        public bool OverrideUIConfiguration
        {
            get { return _overrideUIConfiguration; }
            set { _overrideUIConfiguration = value; }
        }

        /// <summary>
        /// Skipped entirely when OverrideUIConfiguration is true, so this list keeps its own
        /// appearance settings.
        /// </summary>
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            if (!_overrideUIConfiguration)
            {
                cfg.SetListViewConfiguration(this);
            }
        }

        /// <summary>
        /// Only columns whose Tag is a non-empty string are retitled. A header with no tag, a
        /// non-string tag or an empty tag keeps its current Text.
        /// </summary>
        void ISetText.SetText(IGetUIString stringMgr)
        {
            if (_useTagsForColumnText)
            {
                string tag;
                foreach (ColumnHeader col in Columns)
                {
                    tag = col.Tag as string;
                    if (tag != null && tag.Length > 0)
                    {
                        col.Text = stringMgr.GetString(tag);
                    }
                }
            }
        }

        public void SetSingleSelection(int index)
        {
            // Other selected items are cleared first. An index outside Items throws.
            SelectedItems.Clear();
            Items[index].Selected = true;
        }
    }
}

/*
 * Adds column-click sorting and clipboard export on top of UIListView. A single ListViewSorter
 * holds the sort state, and the sorting properties pass straight through to it. A column click
 * reattaches the sorter as the item sorter, hands it the clicked column, and then tells the
 * optional ResortHandler which column was clicked. CopyToClipboard writes the list as
 * tab-separated text and retries with fewer columns when the clipboard does not return what was
 * written.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UISortableListView : UIListView
    {
        public delegate void ResortHandler(int column);

        /// <summary>
        /// This is the only sorter the control creates. CancelSorting detaches it but keeps it, so
        /// its state survives until the next column click.
        /// </summary>
        private ListViewSorter _sorter;
        private ResortHandler _resortCallback;

        public UISortableListView()
        {
            _sorter = new ListViewSorter(0);
            this.ListViewItemSorter = _sorter;

            this.SmallImageList = UIImages.UIImageList;

            this.ColumnClick += new ColumnClickEventHandler(HandleColumnClick);
            _resortCallback = null;
        }

        protected override void Dispose(bool disposing)
        {
            // Image lists are detached only while the control is not yet disposed.
            if (!this.IsDisposed)
            {
                // clear image lists
                this.LargeImageList = null;
                this.SmallImageList = null;
                this.StateImageList = null;
            }

            base.Dispose(disposing);

            if (disposing)
            {
                GC.ReRegisterForFinalize(this);
            }
        }

        public ResortHandler ResortCallback
        {
            get { return _resortCallback; }
            set { _resortCallback = value; }
        }

        public SortableListViewCallback Callback
        {
            get { return _sorter.Callback; }
            set { _sorter.Callback = value; }
        }
        public int SecondarySortColumn
        {
            get { return _sorter.SecondarySortColumn; }
            set { _sorter.SecondarySortColumn = value; }
        }

        public int DefaultSortColumn
        {
            get { return _sorter.DefaultSortColumn; }
            set { _sorter.DefaultSortColumn = value; }
        }

        public bool DefaultSortAscending
        {
            get { return _sorter.DefaultSortAscending; }
            set { _sorter.DefaultSortAscending = value; }
        }

        public void InitSorting()
        {
            _sorter.InitSorting(this);
        }

        public void CancelSorting()
        {
            this.ListViewItemSorter = null;
        }

        private void HandleColumnClick(Object sender, ColumnClickEventArgs e)
        {
            // Reattached on every click because CancelSorting may have set the item sorter to
            // null.
            this.ListViewItemSorter = _sorter;
            _sorter.HandleColumnClickEvent(this, e.Column);
            if (_resortCallback != null)
            {
                _resortCallback(e.Column);
            }
        }

        public void CopyToClipboard()
        {
            try
            {
                int removed = 0;
                int maxCols = 0;
                int cols;
                bool copied = false;
                // Each pass copies the whole list, reads the clipboard back and compares the
                // result with the text written. A mismatch shortens every item row on the next
                // pass.
                do
                {
                    StringBuilder strb = new StringBuilder();

                    //headers
                    foreach(ColumnHeader hdr in this.Columns)
                    {
                        strb.Append(hdr.Text);
                        strb.Append("\t");
                    }
                    strb.AppendLine();

                    //items
                    cols = 0;
                    foreach (ListViewItem item in this.Items)
                    {
                        cols = 0;
                        foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                        {
                            strb.Append(subItem.Text);
                            strb.Append("\t");
                            cols++;
                            // A zero limit, as on the first pass, copies every subitem. The header
                            // row is always written in full.
                            if (maxCols > 0 && cols >= maxCols)
                            {
                                break;
                            }
                        }
                        strb.AppendLine();
                    }

                    Clipboard.Clear();
                    string str = strb.ToString();
                    Clipboard.SetText(str, TextDataFormat.UnicodeText);
                    string txt = Clipboard.GetText();

                    if (String.Compare(str, txt) == 0)
                    {
                        copied = true;
                        break;
                    }

                    removed += 3;
                    // The next limit comes from the last row's column count. With 10 subitems per
                    // row, limits of 7, 4 and 1 are tried in turn. If the pass with 1 also fails,
                    // maxCols becomes -2, the loop ends and the copy is reported as failed. With
                    // no items, cols stays 0, so there is only a single try.
                    maxCols = cols - 3;
                } while (maxCols >= 1);

                if (!copied)
                {
                    MessageBox.Show("Unable to copy to clipboard.");
                    return;
                }

                if (removed != 0)
                {
                    MessageBox.Show(String.Format("The last {0} columns were removed.", removed));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}

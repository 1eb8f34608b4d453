/*
 * Lets the user resize the parent form by dragging this strip. A press arms dragging only when
 * FixedSize is false and BorderType is Bottom or Right. Later move events grow or shrink the
 * form's height or width by the pointer's offset from the press point, and release disarms
 * dragging. Each move first asks CheckWindowResizeCallback, so both resizing and the resize cursor
 * depend on the owner's answer every time. The cursor is picked once, on the first unpressed move
 * that passes these checks.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    // A small control which, once placed along the right or bottom (not left or top) of a form, enables the form to be
    // resized by dragging the border. This is used to resize the form where scroll bars do not exist or cannot be used.
    
    internal class UIBorder : UserControl, IApplyUIConfiguration
    {
        /// <summary>
        /// Only Bottom and Right are acted on by the mouse handlers; None and Left leave the
        /// control inert.
        /// </summary>
        internal enum BorderTypes
        {
            None,
            Left,
            Right,
            Bottom
        }

        internal bool FixedSize { get; set; }

        private bool _mouseDown;
        /// <summary>
        /// Pointer position at the press, in this control's coordinates; every move measures its
        /// offset from here.
        /// </summary>
        private int _mouseDownX, _mouseDownY;
        /// <summary>
        /// Once true it stays true, so the cursor chosen on the first qualifying move is kept.
        /// </summary>
        private bool _cursorSet;

        /// <summary>
        /// Asked on every move before anything else; returning false suppresses both resizing and
        /// the cursor change.
        /// </summary>
        internal delegate bool CheckWindowResize();

        internal CheckWindowResize CheckWindowResizeCallback { get; set; }

        public UIBorder()
        {
            BorderType = BorderTypes.None;
            this.MouseDown += new MouseEventHandler(UIBorder_MouseDown);
            this.MouseUp += new MouseEventHandler(UIBorder_MouseUp);
            this.MouseMove += new MouseEventHandler(UIBorder_Move);
            FixedSize = true; // by default, the form may not be resized. 
            TabStop = false; // Bugfix #254 - set to false so border doesn't get focus.
        }

        private void UIBorder_MouseDown(object sender, MouseEventArgs e)
        {
            if (!FixedSize)
            {
                if (BorderType == BorderTypes.Bottom || BorderType == BorderTypes.Right)
                {
                    _mouseDown = true;
                    _mouseDownX = e.X;
                    _mouseDownY = e.Y;
                }
            }
        }

        private void UIBorder_Move(object sender, MouseEventArgs e)
        {
            if (!FixedSize)
            {
                if (CheckWindowResizeCallback())
                {
                    if (_mouseDown)
                    {
                        if (BorderType == BorderTypes.Bottom)
                        {
                            // E.g. pressed at Y=2 and now at Y=9 adds 7 to the current height on
                            // this event; the result is clamped only from below, by MinimumSize.
                            int newheight = ParentForm.Height + (e.Y - _mouseDownY);
                            if (newheight < ParentForm.MinimumSize.Height)
                            {
                                newheight = ParentForm.MinimumSize.Height;
                            }
                            ParentForm.Height = newheight;
                        }
                        else if (BorderType == BorderTypes.Right)
                        {
                            int newwidth = ParentForm.Width + (e.X - _mouseDownX);
                            if (newwidth < ParentForm.MinimumSize.Width)
                            {
                                newwidth = ParentForm.MinimumSize.Width;
                            }
                            ParentForm.Width = newwidth;
                        }
                    }
                    else
                    {
                        if (!_cursorSet)
                        {
                            if (BorderType == BorderTypes.Right)
                            {
                                Cursor = Cursors.SizeWE;
                            }
                            else if (BorderType == BorderTypes.Bottom)
                            {
                                Cursor = Cursors.SizeNS;
                            }
                            _cursorSet = true;
                        }
                    }
                }
            }
        }

        private void UIBorder_MouseUp(object sender, MouseEventArgs e)
        {
            _mouseDown = false;
        }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            BackColor = cfg.WindowFrameColor;
        }

        public BorderTypes BorderType { get; set; }
    }
}

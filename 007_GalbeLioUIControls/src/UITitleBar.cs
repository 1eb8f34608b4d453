/*
 * Draws a gradient caption strip with a left title, an optional right title and close,
 * maximize/restore and minimize buttons, and lets the user drag the parent form by it. Clicks,
 * double-clicks and drag approval go to the host through the delegate properties.
 * ApplyUIConfiguration supplies the colors, angle, font, brushes and button images that Paint
 * reads. AdjustButtonPositions runs on resize and whenever a button is shown or hidden. It stacks
 * the visible buttons from the right and stores the free edge in _rightTitleX, which bounds both
 * titles when painting.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
	internal partial class UITitleBar : UserControl, IApplyUIConfiguration
	{
		internal delegate void CloseBoxHandler();
		internal delegate void DoubleClickHandler();
		internal delegate void MaxMinHandler();
		internal delegate bool CheckWindowMove();

		private const int HMargin = 4;
		private const int VMargin = 12;

		private float _angle;
		/// <summary>
		/// Left edge of the button area, set by AdjustButtonPositions; the right title ends here
		/// and the left title stops before it.
		/// </summary>
		private int _rightTitleX;
		private Color _c1;
		private Color _c2;
		private SolidBrush _trimBrush;
		private bool _useBottomTrim;
		/// <summary>
		/// Drag state: whether a press is active and where it landed, in control coordinates.
		/// </summary>
		private bool _mouseDown;
		private int _mouseDownX;
		private int _mouseDownY;
		/// <summary>
		/// Guards UseBottomTrim so the extra trim height is added only once.
		/// </summary>
		private bool _grown;
		private bool _showMaximizeBox;
		private bool _showMinimizeBox;
		private bool _showCloseBox;
		private string _leftLabel;
		private string _rightLabel;
		private Font _titleFont;
		private SolidBrush _titleBrush;
		private Image _maximizeIcon;
		private Image _restoreIcon;
		private bool _isMaximized;

		public UITitleBar()
		{
			InitializeComponent();

			_leftLabel = "";
			_rightLabel = "";
			_useBottomTrim = false;
			DoubleBuffered = true;

			// Starts fixed, so the maximize box stays hidden and double-clicks are ignored until
			// the host clears this.
			FixedSize = true;

			// don't ever let yourself get focus
			Resize += UITitleBar_Resize;
			TabStop = false;
			closeBtn.TabStop = false;
			restoreBtn.TabStop = false;
			minimizeBtn.TabStop = false;
		}

		internal bool IsMaximized
		{
			get { return _isMaximized; }
			// When maximized, the button shows the restore icon, otherwise the maximize icon.
			// Before ApplyUIConfiguration loads the icons, the image is left as it is.
			set
			{
				_isMaximized = value;
				if (_isMaximized)
				{
					if (_restoreIcon != null) restoreBtn.Image = _restoreIcon;
				}
				else
				{
					if (_maximizeIcon != null) restoreBtn.Image = _maximizeIcon;
				}
			}
		}

        internal bool FixedSize { get; set; }

        internal DoubleClickHandler DoubleClickCallback { get; set; }

        internal CheckWindowMove CheckWindowMoveCallback { get; set; }

        internal CloseBoxHandler CloseBoxCallback { get; set; }

        internal MaxMinHandler MaximizeCallback { get; set; }

        internal MaxMinHandler MinimizeCallback { get; set; }

		internal string Title
		{
			get { return _leftLabel; }
			set
			{
				_leftLabel = value;
				Invalidate();
			}
		}

		internal string RightTitle
		{
			get { return _rightLabel; }
			set
			{
				_rightLabel = value;
                Invalidate();
			}
		}

		/// <summary>
		/// FixedSize is read only when this is set, so FixedSize has to be cleared before this is
		/// set to true.
		/// </summary>
		internal bool ShowMaximizeBox
		{
			get { return _showMaximizeBox; }
			set
			{
				// we don't allow one to maximize if we don't have permission to resize
				_showMaximizeBox = restoreBtn.Enabled = restoreBtn.Visible = value && !FixedSize;
				AdjustButtonPositions();
			}
		}

		internal void SetShowMinimizeBox(bool val)
		{
			_showMinimizeBox = minimizeBtn.Enabled = minimizeBtn.Visible = val;
			AdjustButtonPositions();
		}

		internal bool ShowMinimizeBox
		{
			get { return _showMinimizeBox; }
			set
			{
				_showMinimizeBox = minimizeBtn.Enabled = minimizeBtn.Visible = value;
				AdjustButtonPositions();
			}
		}

		internal bool ShowCloseBox
		{
			get { return _showCloseBox; }
			set
			{
				_showCloseBox = closeBtn.Enabled = closeBtn.Visible = value;
				AdjustButtonPositions();
			}
		}

		internal bool UseBottomTrim
		{
			// we lay our entire title bar down a bit, since the caption bar is really part of the form, not the parent control
			get { return _useBottomTrim; } 
			set
			{
				// The first set adds HMargin, so a height of 40 becomes 44; later sets, even to
				// false, never shrink it back.
				if (!_grown)
				{
					_grown = true;
					Height = Height + HMargin; // get some extra space
				}
				_useBottomTrim = value;
			}
		}

		// handle some events
		private void UITitleBar_Resize(object sender, System.EventArgs e)
		{
			AdjustButtonPositions();
			Invalidate();
		}

		private void UITitleBar_Paint(object sender, PaintEventArgs e)
		{
			// paint the caption
			if (UseBottomTrim)
			{
				// leave room at bottom for trim
				Rectangle r = ClientRectangle;
				// Reserves the bottom HMargin pixels: at height 44 the gradient covers rows 0–39
				// and the trim covers rows 40–43.
				r.Height -= HMargin;
                using (LinearGradientBrush backBrush = new LinearGradientBrush(r, _c1, _c2, _angle))
                    e.Graphics.FillRectangle(backBrush, r);

				// paint the trim
				if (_trimBrush != null)
				{
					r.Location = new Point(0, ClientRectangle.Height - HMargin);
					r.Height = HMargin;
					e.Graphics.FillRectangle(_trimBrush, r);
				}
			}
			else
			{
				using (LinearGradientBrush backBrush = new LinearGradientBrush(ClientRectangle, _c1, _c2, _angle))
                    e.Graphics.FillRectangle(backBrush, ClientRectangle);
			}

			// draw the title, leaving enough room for the geegaws on the right
			int rightTitleX = _rightTitleX;
			// The width is rounded to the nearest pixel and the text is placed so it ends at
			// _rightTitleX. For example, with _rightTitleX 473 and a width of 60.3, it starts at x
			// 413.
			if (!string.IsNullOrEmpty(_rightLabel))
			{
				SizeF sizeTitle = e.Graphics.MeasureString(_rightLabel, _titleFont);
				int wTitle = (int)(sizeTitle.Width + 0.5f);
				rightTitleX -= wTitle;
				e.Graphics.DrawString(_rightLabel, _titleFont, _titleBrush, new PointF(rightTitleX, VMargin));
			}

			// The left title is clipped to one font line between HMargin and the right title's
			// start, and it is skipped when that gap has no width.
			if (rightTitleX > HMargin && !string.IsNullOrEmpty(_leftLabel))
			{
				// draw left label, but we have to worry about wrapping, so use a rectangle
                RectangleF leftTitleR = new RectangleF(HMargin, VMargin, rightTitleX - HMargin, _titleFont.Height);
				e.Graphics.DrawString(_leftLabel, _titleFont, _titleBrush, leftTitleR);
			}
		}

		// these events allow you to drag the enclosing window by its title bar

		private void MyMouseDown(object sender, MouseEventArgs e)
		{
			_mouseDown = true;
			_mouseDownX = e.X;
			_mouseDownY = e.Y;
		}

		private void MyMouseMove(object sender, MouseEventArgs e)
		{
			// Moves the form by the offset from the press point, so that point stays under the
			// cursor. Pressing at (100,10) and moving to (130,15) shifts the form 30 right and 5
			// down. The host callback can refuse the move.
			if (_mouseDown && CheckWindowMoveCallback())
			{
				Point newLocation = new Point();
				newLocation.X = ParentForm.Location.X + (e.X - _mouseDownX);
				newLocation.Y = ParentForm.Location.Y + (e.Y - _mouseDownY);

				ParentForm.Location = newLocation;
			}
		}

		private void MyMouseUp(object sender, MouseEventArgs e)
		{
			_mouseDown = false;
		}

		// button click event

		private void closeBtn_Click(object sender, System.EventArgs e)
        {
	        if (CloseBoxCallback != null)
		        CloseBoxCallback();
        }

		private void minimizeBtn_Click(object sender, System.EventArgs e)
        {
            if (MinimizeCallback != null)
                MinimizeCallback();
        }

		private void restoreBtn_Click(object sender, System.EventArgs e)
        {
            if (MaximizeCallback != null)
                MaximizeCallback();
        }

		private void UITitleBar_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// we don't honor double click if we don't ultimately want to control our size, i.e. its size
			// is kinda baked in from the start.

            if (!FixedSize && DoubleClickCallback != null)
                DoubleClickCallback();
		}

		private void AdjustButtonPositions()
		{
			Point p;
			// Works right to left from a 6-pixel inset, with a 6-pixel gap after each visible
			// button, keeping each button's Y. At width 593 with all three shown: close at 555,
			// restore at 517, minimize at 479, leaving _rightTitleX at 473. Hidden buttons take no
			// space and are not moved.
			int xRight = Width - 6;

			if (_showCloseBox)
			{
				p = closeBtn.Location;
				xRight -= closeBtn.Width;
				p.X = xRight;
				closeBtn.Location = p;
				xRight -= 6;
			}

			if (_showMaximizeBox)
			{
				p = restoreBtn.Location;
				xRight -= restoreBtn.Width;
				p.X = xRight;
				restoreBtn.Location = p;
				xRight -= 6;
			}

			if (_showMinimizeBox)
			{
				p = minimizeBtn.Location;
				xRight -= minimizeBtn.Width;
				p.X = xRight;
				minimizeBtn.Location = p;
				xRight -= 6;
			}
			_rightTitleX = xRight;
		}

		void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
		{
			_angle = cfg.TitleBarGradientAngle;
			_c1 = cfg.TitleBarColor1;
			_c2 = cfg.TitleBarColor2;

			// apply the configurations for the buttons
			closeBtn.Image = UIImages.CloseBox;
			closeBtn.FlatAppearance.MouseDownBackColor = cfg.PribezaBlueGradientLight;
			closeBtn.FlatAppearance.MouseOverBackColor = cfg.PribezaBlueGradientDark;

			minimizeBtn.Image = UIImages.MinimizeBox;
			minimizeBtn.FlatAppearance.MouseDownBackColor = cfg.PribezaBlueGradientLight;
			minimizeBtn.FlatAppearance.MouseOverBackColor = cfg.PribezaBlueGradientDark;

			_maximizeIcon = UIImages.MaximizeBox;
			_restoreIcon = UIImages.RestoreBox;
			// The button starts with the restore icon, whatever IsMaximized holds, until
			// IsMaximized is set again.
			restoreBtn.Image = _restoreIcon;
			restoreBtn.FlatAppearance.MouseDownBackColor = cfg.PribezaBlueGradientLight;
			restoreBtn.FlatAppearance.MouseOverBackColor = cfg.PribezaBlueGradientDark;

			// Any earlier brushes are disposed before they are replaced, so repeated configuration
			// does not pile up brushes. The font is only referenced here, not disposed.
			if (_trimBrush != null) _trimBrush.Dispose();
			_trimBrush = new SolidBrush(cfg.TitleBarTrimColor);

			_titleFont = cfg.TitleBarFont;
			if (_titleBrush != null) _titleBrush.Dispose();
			_titleBrush = new SolidBrush(cfg.TitleBarFontColor);
		}
	}
}

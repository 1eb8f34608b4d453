/*
 * Runs a borderless form whose window frame is built from a title bar, left, right and bottom
 * border controls and a center panel that holds the content. Properties such as Title,
 * ShowCloseBox and FixedSize pass through to the title bar and borders. The title bar's buttons
 * and double-click call back into this form to close, maximize or minimize it. WindowState is
 * hidden by a tracked copy in _windowState. When taskbar cover is off, maximizing is emulated by
 * stretching a Normal-state window over the screen working area, and the saved Normal bounds are
 * put back later. The LocationChanged handler detects a restore from the taskbar and reapplies the
 * earlier state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Permissions;

namespace GalbeLio.UIControls
{
    public partial class UIFormFrame : UIForm, ISetText
    {
        public delegate bool MinimizeHandler();

        /// <summary>
        /// Matches the 4-pixel border widths set in the designer; SetSize uses it to add the frame
        /// to a requested client size.
        /// </summary>
        const int borderWeight = 4;

        bool _fixedSize;
        bool _coverTaskBarWhenMaximized;

        /// <summary>
        /// Tracked state returned by the hidden WindowState; without taskbar cover it can read
        /// Maximized while the base form is Normal.
        /// </summary>
        FormWindowState _windowState;
        /// <summary>
        /// Normal-state bounds saved before an emulated maximize or minimize, and set again on a
        /// return to Normal; SetSize also updates the size.
        /// </summary>
        Size _windowSize;
        Point _windowLocation;

        MinimizeHandler _minimizeHandler;
        /// <summary>
        /// State to return to when a minimized form is restored without taskbar cover.
        /// </summary>
        FormWindowState _stateBeforeMinimized;

        private UIPanel uiPanel1;
        protected UIPanel centerPanel;
        private UIBorder bottomBorder;
        private UIBorder rightBorder;
        private UIBorder leftBorder;
        private UITitleBar uiTitleBar1;

        /// <summary>
        /// Construct an UI Form with all keyword UI features default.
        /// </summary>
        public UIFormFrame() : base()
        {
            // Must run before any property below, since they all write to the title bar and border
            // controls it creates.
            InitializeComponent();

            // base settings
            FixedSize = true;
            HasMenuBar = false;
            EscapeKeyEnabled = true;
            ShowCloseBox = true;
            _coverTaskBarWhenMaximized = true;
            
            // Wires the title bar and border callbacks; it also hides the maximize and minimize
            // boxes directly on the title bar.
            Initialize();
        }

        /// <summary>
        /// Construct an UI Form from parent keyword UI features.
        /// </summary>
        public UIFormFrame(Control parent) : this()
        {
            ApplyConfigurationFrom(parent);
        }

        /// <summary>
        /// Construct UI Form from an external settings.
        /// </summary>
        public UIFormFrame(Control parent, string windowTitle, bool hasMenuBar, bool fixedSize) 
            : this(parent, windowTitle, hasMenuBar, fixedSize, true)
        {
            Title = windowTitle;
            HasMenuBar = hasMenuBar;
            FixedSize = fixedSize;

            // Both boxes appear only on resizable forms, because the box setters also mask the
            // value with the fixed-size flag.
            ShowMaximizeBox = ShowMinimizeBox = !fixedSize;
        }

        /// <summary>
        /// Construct UI Form from an external settings.
        /// </summary>
        public UIFormFrame(Control parent, string windowTitle, bool hasMenuBar, bool fixedSize, bool coverTaskBarWhenMaximized) : this(parent)
        {
            Title = windowTitle;
            HasMenuBar = hasMenuBar;
            FixedSize = fixedSize;

            ShowMaximizeBox = ShowMinimizeBox = !fixedSize;

            // Set last, so it overrides the default of true set by the parameterless constructor.
            _coverTaskBarWhenMaximized = coverTaskBarWhenMaximized;
        }

        public UIFormFrame(Control parent, string windowTitle, bool hasMenuBar, bool fixedSize, bool coverTaskBarWhenMaximized, bool showClose) : this(parent)
        {
            Title = windowTitle;
            HasMenuBar = hasMenuBar;
            FixedSize = fixedSize;

            ShowMaximizeBox = ShowMinimizeBox = !fixedSize;

            _coverTaskBarWhenMaximized = coverTaskBarWhenMaximized;

            // One flag drives both Escape and the close box, so a form with no close box also
            // can't be dismissed with Escape.
            EscapeKeyEnabled = ShowCloseBox = showClose;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form with a Cancel result; the key is still passed to the base
            // handler afterwards.
            if (EscapeKeyEnabled && (msg.Msg == 0x0100 || msg.Msg == 0x0104))//Key down or Syskey down
            {
                switch (keyData)
                {
                    case Keys.Escape:
                        this.DialogResult = DialogResult.Cancel;
                        Close();
                        break;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public int TitleBarHeight
        {
            get
            {
                // Used with FrameWidth and FrameHeight to work out the frame's share of the outer
                // size.
                return this.uiTitleBar1.Height;
            }
        }

        public int FrameWidth
        {
            get
            {
                return leftBorder.Width;
            }
        }

        public int FrameHeight
        {
            get
            {
                return bottomBorder.Height;
            }
        }

        public bool CoverTaskBarWhenMaximized
        {
            get
            {
                return _coverTaskBarWhenMaximized;
            }
            set
            {
                _coverTaskBarWhenMaximized = value;
            }
        }

        public bool EscapeKeyEnabled { get; set; }

        public bool FixedSize 
        { 
            get
            {
                return _fixedSize;
            }
            set
            {
                // Stored first, so the box setters called below already see the new value when
                // they mask.
                _fixedSize = value;

                this.uiTitleBar1.FixedSize = value;

                rightBorder.FixedSize = 
                    leftBorder.FixedSize = 
                    bottomBorder.FixedSize = value;

                // Setting FixedSize back to false doesn't show the boxes again; they must be
                // turned on separately.
                if (_fixedSize)
                {
                    this.ShowMaximizeBox = false;
                    this.ShowMinimizeBox = false;
                }
            }
        }

        public bool ShowMaximizeBox
        {
            get
            {
                return this.uiTitleBar1.ShowMaximizeBox;
            }
            set
            {
                // For example, with FixedSize true, setting this to true stores false on the title
                // bar.
                this.uiTitleBar1.ShowMaximizeBox = (value)&&(!_fixedSize);
            }
        }

        /// <summary>
        /// Unlike ShowMinimizeBox, this passes the value straight to the title bar without masking
        /// it by FixedSize.
        /// </summary>
        public void SetShowMinimizeBox(bool val)
        {
            this.uiTitleBar1.SetShowMinimizeBox(val);
        }

        public bool ShowMinimizeBox
        {
            get
            {
                return this.uiTitleBar1.ShowMinimizeBox;
            }
            set
            {
                this.uiTitleBar1.ShowMinimizeBox = (value)&&(!_fixedSize);
            }
        }

        public bool ShowCloseBox
        {
            get
            {
                return this.uiTitleBar1.ShowCloseBox;
            }
            set
            {
                this.uiTitleBar1.ShowCloseBox = value;
            }
        }

        public string Title 
        { 
            get
            {
                return this.uiTitleBar1.Title;
            }
            set
            {
                this.uiTitleBar1.Title = value;
            }
        }

        public string RightTitle
        {
            get
            {
                return this.uiTitleBar1.RightTitle;
            }
            set
            {
                this.uiTitleBar1.RightTitle = value;
            }
        }

        /// <summary>
        /// A menu bar is modelled as the absence of the title bar's bottom trim, so the two values
        /// are always opposites.
        /// </summary>
        public bool HasMenuBar 
        {
            get 
            {
                return !this.uiTitleBar1.UseBottomTrim;
            }
            set 
            {
                this.uiTitleBar1.UseBottomTrim = (!value);
            }
        }

        /// <summary>
        /// The minimize button does nothing unless a handler is set and returns true.
        /// </summary>
        public MinimizeHandler MinimizeCallback
        {
            get
            {
                return _minimizeHandler;
            }
            set
            {
                _minimizeHandler = value;
            }
        }

        public void AddCenterContent(Control control, bool setSize)
        {
            AddMainControl(control, setSize);
        }

        /// <summary>
        /// Treats w and h as the content size. For example, with the designer's 46-pixel title bar,
        /// SetSize(300, 200) gives Width 308 and Height 250.
        /// </summary>
        public void SetSize(int w, int h)
        {
            int deltaW = 2 * borderWeight;
            int deltaH = this.uiTitleBar1.Height + borderWeight;

            this.Height = deltaH + h;
            this.Width = deltaW + w;

            // Recorded as the Normal size, so a later restore from an emulated maximize returns to
            // it.
            _windowSize = this.Size;
        }

        public void ClearCenterContent()
        {
            this.centerPanel.Controls.Clear();
        }

        private void AddMainControl(Control control, bool setSize)
        {
            if (setSize)
            {
                // Reads the control's own size before Dock.Fill resizes it to fit the center
                // panel.
                SetSize(control.Width, control.Height);
            }

            control.Dock = DockStyle.Fill;
            centerPanel.Controls.Add(control);
        }

        private void Initialize()
        {
            this.FormBorderStyle = FormBorderStyle.None;

            // Every title-bar action is routed to a method on this form, so state changes go
            // through the hidden WindowState and not through the base one.
            this.uiTitleBar1.CloseBoxCallback = new UITitleBar.CloseBoxHandler(this.CloseBoxCallback);
            this.uiTitleBar1.MaximizeCallback = new UITitleBar.MaxMinHandler(this.MaximizeCallback);
            this.uiTitleBar1.MinimizeCallback = new UITitleBar.MaxMinHandler(this.MyMinimizeCallback);
            this.uiTitleBar1.DoubleClickCallback = new UITitleBar.DoubleClickHandler(this.DoubleClickCallback);

            this.uiTitleBar1.ShowMaximizeBox = false;
            this.uiTitleBar1.ShowMinimizeBox = false;

            this.uiTitleBar1.CheckWindowMoveCallback = new UITitleBar.CheckWindowMove(this.CheckWindowMoveCallback);

            // One delegate is shared by all three borders, so they all allow or block resizing
            // together.
            UIBorder.CheckWindowResize windowResize = new UIBorder.CheckWindowResize(this.CheckWindowResizeCallback);

            leftBorder.CheckWindowResizeCallback = windowResize;
            rightBorder.CheckWindowResizeCallback = windowResize;
            bottomBorder.CheckWindowResizeCallback = windowResize;
        }

        private bool CheckWindowResizeCallback()
        {
            // Checks the tracked state because, without taskbar cover, the base form stays Normal
            // while it looks maximized.
            return (_windowState != FormWindowState.Maximized);
        }

        private bool CheckWindowMoveCallback()
        {
            return (_windowState != FormWindowState.Maximized);
        }

        private void DoubleClickCallback()
        {
            // Any state other than Normal, such as Maximized, goes to Normal.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void CloseBoxCallback()
        {
            Close();
        }

        private void MaximizeCallback()
        {
        	if (this.WindowState == FormWindowState.Normal)
        	{
        		this.WindowState = FormWindowState.Maximized;
        	}
        	else
        	{
        		this.WindowState = FormWindowState.Normal;
        	}
        }

        private void MyMinimizeCallback()
        {
            // The handler can veto minimizing; a null handler has the same effect as a veto.
            if (_minimizeHandler != null && _minimizeHandler())
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Hides Form.WindowState; code that sets the state through a Form reference skips this
        /// tracking and the title bar update.
        /// </summary>
        public new FormWindowState WindowState 
        {
            get
            {
                return _windowState;
            }

            set
            {
                // With taskbar cover on, the base form does the real maximize and minimize, and
                // only the tracked copy is kept in step.
                if (_coverTaskBarWhenMaximized)
                {
                    _windowState = value;
                    base.WindowState = value;
                }
                else
                {

                    switch (value)
                    {
                        case FormWindowState.Minimized:
                            // Bounds are saved only when leaving Normal, so Normal, then
                            // Maximized, then Minimized still keeps the bounds from before the
                            // maximize.
                            if (_windowState == FormWindowState.Normal)
                            {
                                _windowSize = this.Size;
                                _windowLocation = this.Location;
                            }

                            _stateBeforeMinimized = _windowState;
                            _windowState = value;
                            base.WindowState = FormWindowState.Minimized;
                            break;

                        case FormWindowState.Maximized:
                            if (_windowState == FormWindowState.Normal)
                            {
                                _windowSize = this.Size;
                                _windowLocation = this.Location;
                            }

                            _windowState = value;
                            // The base form is kept Normal and is sized to the working area, which
                            // leaves out the taskbar.
                            base.WindowState = FormWindowState.Normal;

                            Rectangle r = Screen.GetWorkingArea(this);
                            this.Location = new Point(r.X, r.Y);
                            this.Size = new Size(r.Width, r.Height);

                            break;

                        case FormWindowState.Normal:
                            _windowState = value;
                            base.WindowState = FormWindowState.Normal;
                            this.Size = _windowSize;
                            this.Location = _windowLocation;
                            break;
                    }
                }

                // Runs in both modes so the title bar can show its maximized look.
                this.uiTitleBar1.IsMaximized = (value == FormWindowState.Maximized);
            }
        }

        void ISetText.SetText(IGetUIString stringMgr)
        {
            // _stringTag is inherited; with no tag, the text and title stay as they are.
            if (!String.IsNullOrEmpty(_stringTag))
            {
                // The localized string sets both the form's caption and the drawn title.
                this.Text = this.Title = stringMgr.GetString(_stringTag);                
            }
        }

        private void UIFormFrame_LocationChanged(object sender, EventArgs e)
        {
            // Without taskbar cover, restoring from the taskbar returns the base form to Normal
            // and moves it. That move is taken as the restore signal, and the earlier state is
            // applied again, which for Maximized stretches the window over the working area once
            // more.
            if (!_coverTaskBarWhenMaximized && _windowState == FormWindowState.Minimized && base.WindowState == FormWindowState.Normal)
            {
                this.WindowState = _stateBeforeMinimized;
            }
            // In the cover mode the base form restores itself; the tracked state follows it.
            else if (_coverTaskBarWhenMaximized && _windowState == FormWindowState.Minimized && base.WindowState != FormWindowState.Minimized)
            {
                this.WindowState = base.WindowState;
            }
        }
    }
}

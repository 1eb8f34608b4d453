/*
 * Holds one visual theme for WinForms controls: a color palette, Tahoma fonts built once in the
 * constructor, and a window icon read from this assembly's resources. The Set...Configuration
 * methods each copy a few of these values onto one control type. ApplyConfiguration walks a
 * control tree, picks the matching setter for each child by type test, and recurses into every
 * child. Most font getters return the default font, or the normal label font (which itself falls
 * back to the default), when their field is null, so a failed font creation still yields a usable
 * font. The instance fields are protected, so a subclass constructor, which runs after this one,
 * can replace any value before the getters read it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIConfig
    {
        /// <summary>
        /// Background that ApplyOverrideStyle gives a text box while its value is overridden;
        /// otherwise the box gets the normal control background.
        /// </summary>
        protected System.Drawing.Color _overriddenCellColor;
        protected System.Drawing.Color _uiBackgroundColor;

        protected System.Drawing.Color _titleBarColor1;
        protected System.Drawing.Color _titleBarColor2;
        protected System.Drawing.Color _titleBarTrimColor;
        /// <summary>
        /// Angle, in degrees, exposed through TitleBarGradientAngle; the constructor sets 90.
        /// </summary>
        protected float _titleBarGradientAngle;
        /// <summary>
        /// Stays null if font creation fails; TitleBarFont then returns _defaultFont instead.
        /// </summary>
        protected System.Drawing.Font _titleBarFont;
        protected System.Drawing.Color _titleBarFontColor;
        protected System.Drawing.Color _windowFrameColor;

        protected System.Drawing.Color _menuStripColor;
        protected System.Drawing.Color _menuStripTextColor;

        protected System.Drawing.Color _textColor;
        protected System.Drawing.Color _patientInfoBorderColor;

        protected System.Drawing.Color _buttonTextColor;
        protected System.Drawing.Color _buttonBackgroundColor;
        protected System.Drawing.Color _buttonMouseOverColor;
        protected System.Drawing.Color _buttonDownColor;
        protected System.Drawing.Color _buttonDownTrimColor;
        protected System.Drawing.Color _buttonDisabledTextColor;

        protected System.Drawing.Color _controlTextColor;
        protected System.Drawing.Color _controlBackgroundColor;

        protected System.Drawing.Color _invalidBackColor;

        /// <summary>
        /// The constructor assigns this same Font object to _normalLabelFont, _boldLabelFont and
        /// _leadLabelFont, so the four are one instance and anything done to one, such as disposing
        /// it, affects all four.
        /// </summary>
        protected System.Drawing.Font _buttonFont;
        protected System.Drawing.Font _normalLabelFont;
        protected System.Drawing.Font _thinLabelFont;
        protected System.Drawing.Font _thinUnderlineLabelFont;
        protected System.Drawing.Font _smallLabelFont;
        protected System.Drawing.Font _largeLabelFont;
        protected System.Drawing.Font _veryLargeLabelFont;
        protected System.Drawing.Font _boldLabelFont;
        protected System.Drawing.Font _controlFont;
        protected System.Drawing.Font _tabFont;
        protected System.Drawing.Font _defaultFont;
        protected System.Drawing.Font _labelFont20;
        protected System.Drawing.Font _labelFont24;
        protected System.Drawing.Font _labelFont36;
        protected System.Drawing.Font _labelFont48;

        /// <summary>
        /// Height in pixels used by SetTabConfiguration for tab headers; the constructor leaves it
        /// at 32.
        /// </summary>
        protected int _tabHeight;

        protected System.Drawing.Icon _windowIcon;
        /// <summary>
        /// Manifest resource name looked up in the assembly that defines UIConfig; it must match
        /// the embedded resource name exactly, or no icon is loaded.
        /// </summary>
        private const string _embeddedWindowIconFileName = "GalbeLio.UIControls.Images.DefaultWindow.ico";

        protected System.Drawing.Font _menuStripFont;
        protected System.Drawing.Font _toolTipFont;

        protected System.Drawing.Font _leadLabelFont;
        protected System.Drawing.Font _smallLeadLabelFont;

        protected System.Drawing.Color _lightGreen;
        protected System.Drawing.Color _pribezaBlue;
        protected System.Drawing.Color _pribezaBlueGradientDark;
        protected System.Drawing.Color _pribezaBlueGradientLight;

        protected System.Drawing.Color _buttonGradientDark;
        protected System.Drawing.Color _buttonGradientLight;

        protected System.Drawing.Color _gray;
        protected System.Drawing.Color _lightGray;
        protected System.Drawing.Color _veryLightGray;

        protected System.Drawing.Color _realtimeECG;
        protected System.Drawing.Color _realtimeBackground;

        /// <summary>
        /// Family name used for every font the constructor builds except _defaultFont; FontFamily
        /// returns it.
        /// </summary>
        private const string fontFamily = "Tahoma";

        /// <summary>
        /// Builds the base palette first, then copies palette entries into the role fields (title
        /// bar, menu, buttons, text), then creates the fonts, then loads the icon. Failures in the
        /// font or icon step are swallowed, leaving those fields null, which the getters handle.
        /// </summary>
        public UIConfig()
        {
            // Base palette; the role colors below are copies of these values, taken at the moment
            // of assignment.
            _lightGreen = Color.FromArgb(140, 198, 63);

            _pribezaBlue = Color.FromArgb(0, 69, 124);
            // This has the same value as _pribezaBlue. Changing one does not change the other,
            // because Color is a value type that is copied.
            _pribezaBlueGradientDark = Color.FromArgb(0, 69, 124);
            _pribezaBlueGradientLight = Color.FromArgb(0, 121, 193);

            _buttonGradientDark = Color.FromArgb(0, 40, 100);
            // This copies the value, so later changes to _pribezaBlueGradientLight inside the
            // constructor would not carry over.
            _buttonGradientLight = _pribezaBlueGradientLight;

            // Three grays from darkest to lightest; _lightGray becomes the general UI background
            // and _gray the window frame.
            _gray = Color.FromArgb(188, 190, 192);
            _lightGray = Color.FromArgb(232, 232, 232);
            _veryLightGray = Color.FromArgb(244, 244, 244);

            // Bright green on dark navy, exposed only through the RealtimeECG and
            // RealtimeBackground getters.
            _realtimeECG = Color.FromArgb(0, 255, 0);
            _realtimeBackground = Color.FromArgb(0, 0, 64);

            // Copied onto forms, user controls and panels by the Set...Configuration methods.
            _uiBackgroundColor = _lightGray;
            _overriddenCellColor = Color.FromArgb(202, 202, 212);

            // Created outside the try block below, so it is set even when the Tahoma fonts fail,
            // and it serves as the last fallback for the font getters.
            _defaultFont = new Font("Microsoft San Serif", 9.75f, FontStyle.Regular);

            _tabHeight = 24;

            // Title bar runs from the light blue (0,121,193) to the dark blue (0,69,124) at the
            // 90-degree angle set next.
            _titleBarColor1 = _pribezaBlueGradientLight;
            _titleBarColor2 = _pribezaBlueGradientDark;
            _titleBarGradientAngle = 90f;
            _titleBarTrimColor = _lightGreen;

            // Menu strips are drawn green with dark blue text.
            _menuStripColor = _lightGreen;
            _menuStripTextColor = _pribezaBlue;

            _patientInfoBorderColor = _lightGreen;


            _windowFrameColor = _gray;

            // Three button blues, each 30 apart in the blue channel: pressed (0,75,128) is darker
            // than normal (0,95,158), and hover (0,115,188) is lighter.
            _buttonBackgroundColor = Color.FromArgb(0, 95, 158);
            _buttonDownColor = Color.FromArgb(0, 75, 128);
            _buttonDisabledTextColor = Color.FromArgb(50, 40, 40);
            _buttonMouseOverColor = Color.FromArgb(0, 115, 188);
            _buttonDownTrimColor = _lightGreen;

            _buttonTextColor = Color.White;
            _textColor = _pribezaBlue;
            // Copies _textColor as it stands now, so control text and general text start out the
            // same color.
            _controlTextColor = _textColor;
            _controlBackgroundColor = Color.White;
            _invalidBackColor = Color.FromArgb(250, 150, 150);

            // This later assignment replaces the 24 set above, so TabHeight reports 32.
            _tabHeight = 32;

            _titleBarFontColor = Color.White;

            // If any Font constructor here throws, the remaining assignments are skipped and those
            // fields stay null; most getters then fall back to LabelFont or _defaultFont, but
            // ToolTipFont returns its field unchanged and can be null.
            try
            {
                _buttonFont = new Font(fontFamily, 10f, FontStyle.Bold);
                // Normal and bold labels share the button font object, so UILabelSize.Normal and
                // BoldNormal both give Tahoma 10 bold.
                _normalLabelFont = _buttonFont;
                _boldLabelFont = _normalLabelFont;
                // ApplyUnderlineStyle switches a label between this font and the underlined one
                // below, both at 10 points, so only the underline changes.
                _thinLabelFont = new Font(fontFamily, 10f, FontStyle.Regular);
                _thinUnderlineLabelFont = new Font(fontFamily, 10.0f, FontStyle.Underline);
                _smallLabelFont = new Font(fontFamily, 8f, FontStyle.Regular);
                _largeLabelFont = new Font(fontFamily, 12f, FontStyle.Bold);
                _veryLargeLabelFont = new Font(fontFamily, 15f, FontStyle.Bold);
                _labelFont20 = new Font(fontFamily, 20f, FontStyle.Bold);
                _labelFont24 = new Font(fontFamily, 24f, FontStyle.Bold);
                _labelFont36 = new Font(fontFamily, 36f, FontStyle.Bold);
                _labelFont48 = new Font(fontFamily, 48f, FontStyle.Bold);

                // Used by text boxes, list boxes, list views, up-down controls and date pickers.
                _controlFont = new Font(fontFamily, 10f, FontStyle.Regular);
                _tabFont = new Font(fontFamily, 13f, FontStyle.Bold);
                _menuStripFont = new Font(fontFamily, 11f, FontStyle.Bold);
                _toolTipFont = new Font(fontFamily, 10f, FontStyle.Regular);
                // Same object as _buttonFont through _boldLabelFont, so lead labels are Tahoma 10
                // bold.
                _leadLabelFont = _boldLabelFont;
                _smallLeadLabelFont = new Font(fontFamily, 7.0f, FontStyle.Regular);
                _titleBarFont = new Font(fontFamily, 12f, FontStyle.Bold);

            }
            catch { }

            // The icon is embedded in this assembly, so a subclass from another assembly finds it
            // here too.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetAssembly(typeof(UIConfig));
            // If the resource is missing or cannot be read as an icon, the exception is dropped
            // and _windowIcon stays null, so SetFormConfiguration leaves form icons as they are.
            try
            {
                // The using block closes the resource stream once the Icon has been built from it.
                using (System.IO.Stream iconStream = asm.GetManifestResourceStream(_embeddedWindowIconFileName))
                {

                    _windowIcon = new Icon(iconStream);
                }
            }
            catch { }

        }
        #region Standard Setup Functions
        //Set tab control properties
        public void SetTabConfiguration(TabControl tab)
        {
            // Tabs get Tahoma 13 bold in the main text color.
            tab.Font = TabFont;
            tab.ForeColor = TextColor;
            // Only the height is taken from the theme; with the constructor's values, tab headers
            // are 32 pixels high.
            tab.ItemSize = new System.Drawing.Size(0, TabHeight);
        }

        //Set button properties
        public void SetButtonConfiguration(Button btn)
        {
            // Flat style lets the BackColor set below show on the button face; the hover and
            // pressed colors are not applied here.
            btn.FlatStyle = FlatStyle.Flat;
            btn.ForeColor = ButtonTextColor;
            btn.BackColor = ButtonBackgroundColor;
            btn.Font = ButtonFont;
        }

        /// <summary>
        /// Sets colors, then the font only when GetLabelSizeFont maps the size; an unmapped size
        /// keeps the grid's current font.
        /// </summary>
        public void SetDataGridConfiguration(DataGridView grid, UILabelSize size)
        {
            grid.BackColor = ControlBackgroundColor;
            grid.ForeColor = TextColor;

            Font f = GetLabelSizeFont(size);
            if (f != null)
            {
                grid.Font = f;
            }
        }

        /// <summary>
        /// Transparent background lets the parent's background show through behind the link text.
        /// </summary>
        public void SetLinkLabelConfiguration(LinkLabel link, UILabelSize size)
        {
            link.BackColor = System.Drawing.Color.Transparent;
            link.ForeColor = TextColor;
            // The chained assignment sets the link color and the visited color to the same
            // TextColor, so a link looks the same before and after it is clicked.
            link.VisitedLinkColor = link.LinkColor = TextColor;

            Font f = GetLabelSizeFont(size);
            if (f != null)
            {
                link.Font = f;
            }
        }

        //Set label properties
        public void SetLabelConfiguration(Label label, UILabelSize size)
        {
            // Transparent background so the label takes on the color of whatever it sits on;
            // ApplyConfiguration always passes UILabelSize.Normal, giving Tahoma 10 bold.
            label.BackColor = System.Drawing.Color.Transparent;
            label.ForeColor = TextColor;

            Font f = GetLabelSizeFont(size);
            if (f != null)
            {
                label.Font = f;
            }
        }

        /// <summary>
        /// Text boxes use the control colors through the TextBox getters, which read the same
        /// fields as ControlBackgroundColor and ControlTextColor.
        /// </summary>
        public void SetTextBoxConfiguration(TextBox textBox)
        {
            textBox.BackColor = TextBoxBackgroundColor;
            textBox.ForeColor = TextBoxTextColor;
            textBox.Font = ControlFont;
        }

        /// <summary>
        /// Same three values as SetTextBoxConfiguration; it needs its own method because
        /// RichTextBox is not a TextBox subclass.
        /// </summary>
        public void SetRichTextBoxConfiguration(RichTextBox textBox)
        {
            textBox.BackColor = TextBoxBackgroundColor;
            textBox.ForeColor = TextBoxTextColor;
            textBox.Font = ControlFont;
        }

        /// <summary>
        /// Combo boxes get LabelFont (Tahoma 10 bold), unlike the list controls below, which get
        /// ControlFont (Tahoma 10 regular).
        /// </summary>
        public void SetComboBoxConfiguration(ComboBox comboBox)
        {
            comboBox.BackColor = ControlBackgroundColor;
            comboBox.ForeColor = ControlTextColor;
            comboBox.Font = LabelFont;
        }

        /// <summary>
        /// Also reached by ApplyConfiguration for CheckedListBox controls, since CheckedListBox
        /// derives from ListBox.
        /// </summary>
        public void SetListBoxConfiguration(ListBox listBox)
        {
            listBox.BackColor = ControlBackgroundColor;
            listBox.ForeColor = ControlTextColor;
            listBox.Font = ControlFont;
        }

        /// <summary>
        /// ApplyConfiguration has no branch that calls this; it styles CheckedListBox through the
        /// ListBox branch, which sets the same three values.
        /// </summary>
        public void SetCheckedListBoxConfiguration(CheckedListBox listBox)
        {
            listBox.BackColor = ControlBackgroundColor;
            listBox.ForeColor = ControlTextColor;
            listBox.Font = ControlFont;
        }
        /// <summary>
        /// Check boxes are styled as labels rather than as buttons: transparent background, main
        /// text color and a size-chosen font.
        /// </summary>
        public void SetCheckBoxConfiguration(CheckBox checkBox, UILabelSize size)
        {
            checkBox.BackColor = System.Drawing.Color.Transparent;
            checkBox.ForeColor = TextColor;

            Font f = GetLabelSizeFont(size);
            if (f != null)
            {
                checkBox.Font = f;
            }
        }

        /// <summary>
        /// List views use the control colors and the regular control font.
        /// </summary>
        public void SetListViewConfiguration(ListView view)
        {
            view.BackColor = ControlBackgroundColor;
            view.ForeColor = ControlTextColor;
            view.Font = ControlFont;
        }

        /// <summary>
        /// Up-down controls use the control colors and the regular control font.
        /// </summary>
        public void SetNumericUpDownConfiguration(NumericUpDown updown)
        {
            updown.BackColor = ControlBackgroundColor;
            updown.ForeColor = ControlTextColor;
            updown.Font = ControlFont;
        }

        /// <summary>
        /// Same styling as check boxes: transparent background, TextColor and a font picked by
        /// size.
        /// </summary>
        public void SetRadioButtonConfiguration(RadioButton rb, UILabelSize size)
        {
            rb.BackColor = System.Drawing.Color.Transparent;
            rb.ForeColor = TextColor;

            Font f = GetLabelSizeFont(size);
            if (f != null)
            {
                rb.Font = f;
            }
        }

        /// <summary>
        /// An unmapped size leaves the group box font unchanged but still sets its caption color.
        /// </summary>
        public void SetGroupBoxConfiguration(GroupBox group, UILabelSize size)
        {
            Font f = GetLabelSizeFont(size);
            if (f != null)
            {
                group.Font = f;
            }
            group.ForeColor = TextColor;
        }

        /// <summary>
        /// Menu strips get Tahoma 11 bold, dark blue text on the green strip color.
        /// </summary>
        public void SetMenuStripConfiguration(MenuStrip strip)
        {
            strip.Font = MenuStripFont;
            strip.BackColor = MenuStripColor;
            strip.ForeColor = MenuStripTextColor;
        }

        /// <summary>
        /// Only the font is set, leaving colors at their defaults; ApplyConfiguration has no branch
        /// for ContextMenuStrip, so callers must call this directly.
        /// </summary>
        public void SetContextMenuStripConfiguration(ContextMenuStrip strip)
        {
            strip.Font = MenuStripFont;
        }

        /// <summary>
        /// Also reached by ApplyConfiguration for TabPage and the layout panels, which derive from
        /// Panel, so tab pages get the light gray UI background.
        /// </summary>
        public void SetPanelConfiguration(Panel panel)
        {
            panel.BackColor = UIBackgroundColor;
        }

        /// <summary>
        /// Date pickers use the text-box colors and the regular control font.
        /// </summary>
        public void SetDateTimePickerConfiguration(UIDateTimePicker dtp)
        {
            dtp.Font = ControlFont;
            dtp.BackColor = TextBoxBackgroundColor;
            dtp.ForeColor = TextBoxTextColor;

        }

        /// <summary>
        /// Only the background is themed; child controls are styled by ApplyConfiguration.
        /// </summary>
        public void SetUserControlConfiguration(UserControl uc)
        {
            uc.BackColor = UIBackgroundColor;
        }

        /// <summary>
        /// Sets the form background, and the icon only when one was loaded, so a missing resource
        /// leaves the form's current icon.
        /// </summary>
        public void SetFormConfiguration(Form form)
        {
            form.BackColor = UIBackgroundColor;
            if (WindowIcon != null)
            {
                form.Icon = WindowIcon;
            }
        }
        #endregion
        #region Generic Configuration Methods

        // Applies the configuration contained in this object to the specified control and all child controls.
        public void ApplyConfiguration(Control control)
        {
            // Only a UserControl root is styled directly; any other root, such as a Form, receives
            // no styling here, only its descendants do.
            UserControl uc = control as UserControl;

            if (uc != null)
            {
                SetUserControlConfiguration(uc);
            }

            if (control.Controls != null)
            {
                TabControl tab;
                Button b;
                LinkLabel l;
                Label lbl;
                TextBox tb;
                RichTextBox rtb;
                ComboBox cb;
                ListBox lb;
                CheckBox cbx;
                ListView lv;
                NumericUpDown nud;
                RadioButton rb;
                GroupBox gb;
                MenuStrip ms;
                UIDateTimePicker dtp;
                Panel p;
                // Example: a form holding a TabControl with a TabPage containing a LinkLabel. The
                // TabControl matches the first branch; recursion into it finds the TabPage, which
                // matches Panel; recursion into the page finds the LinkLabel, which matches
                // LinkLabel.
                foreach (Control c in control.Controls)
                {
                    // Type tests run in a fixed order and the first match wins, so each child gets
                    // at most one setter; a type matching none of them is left unstyled but is
                    // still recursed into.
                    tab = c as TabControl;
                    if (tab != null)
                    {
                        // Found a tab control so we can set the configuration for it
                        SetTabConfiguration(tab);
                    }
                    else
                    {
                        b = c as Button;
                        if (b != null)
                        {
                            SetButtonConfiguration(b);
                        }
                        else
                        {
                            // Must be tested before Label: LinkLabel derives from Label, and the
                            // Label branch would skip the link colors.
                            l = c as LinkLabel;
                            if (l != null)
                            {
                                SetLinkLabelConfiguration(l, UILabelSize.Normal);
                            }
                            else
                            {
                                lbl = c as Label;
                                if (lbl != null)
                                {
                                    SetLabelConfiguration(lbl, UILabelSize.Normal);
                                }
                                else
                                {
                                    tb = c as TextBox;
                                    if (tb != null)
                                    {
                                        SetTextBoxConfiguration(tb);
                                    }
                                    else
                                    {
                                        rtb = c as RichTextBox;
                                        if (rtb != null)
                                        {
                                            SetRichTextBoxConfiguration(rtb);
                                        }
                                        else
                                        {

                                            cb = c as ComboBox;
                                            if (cb != null)
                                            {
                                                SetComboBoxConfiguration(cb);
                                            }
                                            else
                                            {

                                                // CheckedListBox also matches here, since it derives
                                                // from ListBox.
                                                lb = c as ListBox;
                                                if (lb != null)
                                                {
                                                    SetListBoxConfiguration(lb);
                                                }
                                                else
                                                {

                                                    // Check boxes and radio buttons do not derive from
                                                    // Button, so the Button branch above does not catch
                                                    // them.
                                                    cbx = c as CheckBox;
                                                    if (cbx != null)
                                                    {
                                                        SetCheckBoxConfiguration(cbx, UILabelSize.Normal);
                                                    }
                                                    else
                                                    {

                                                        lv = c as ListView;
                                                        if (lv != null)
                                                        {
                                                            SetListViewConfiguration(lv);
                                                        }
                                                        else
                                                        {

                                                            nud = c as NumericUpDown;
                                                            if (nud != null)
                                                            {
                                                                SetNumericUpDownConfiguration(nud);
                                                            }
                                                            else
                                                            {

                                                                rb = c as RadioButton;
                                                                if (rb != null)
                                                                {
                                                                    SetRadioButtonConfiguration(rb, UILabelSize.Normal);
                                                                }
                                                                else
                                                                {

                                                                    gb = c as GroupBox;
                                                                    if (gb != null)
                                                                    {
                                                                        SetGroupBoxConfiguration(gb, UILabelSize.Normal);
                                                                    }
                                                                    else
                                                                    {

                                                                        // Also matches TabPage, FlowLayoutPanel and
                                                                        // TableLayoutPanel, which derive from Panel.
                                                                        p = c as Panel;
                                                                        if (p != null)
                                                                        {
                                                                            SetPanelConfiguration(p);
                                                                        }
                                                                        else
                                                                        {

                                                                            ms = c as MenuStrip;
                                                                            if (ms != null)
                                                                            {
                                                                                SetMenuStripConfiguration(ms);
                                                                            }
                                                                            else
                                                                            {
                                                                                // Last test; a UIDateTimePicker is handled here only
                                                                                // if it matched none of the types above.
                                                                                dtp = c as UIDateTimePicker;
                                                                                if (dtp != null)
                                                                                {
                                                                                    SetDateTimePickerConfiguration(dtp);
                                                                                }
                                                                            }

                                                                        }

                                                                    }

                                                                }

                                                            }
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }

                    // NOTE: We don't return so that we can continue to recursively iterate over the
                    // control heirarchy
                    ApplyConfiguration(c);

                }
            }
        }
        #endregion

        #region Utility Functions
        // Applies the specified style based on whether the user is overriding the value or not
        public void ApplyOverrideStyle(TextBox editBox, bool isOverride)
        {
            // True gives the overridden background (202,202,212); false restores the normal
            // control background, so calling it again with false undoes the highlight.
            if (isOverride == true)
            {
                editBox.BackColor = OverriddenCellColor;
            }
            else
            {
                editBox.BackColor = TextBoxBackgroundColor;
            }
        }

        // Applies the specified style based on whether the text has been modified
        public void ApplyUnderlineStyle(Label label, bool isUnderline)
        {
            // Swaps only the font; both fonts are Tahoma 10 regular, and the true case adds an
            // underline.
            if (isUnderline == true)
            {
                label.Font = ThinUnderlineLabelFont;
            }
            else
            {
                label.Font = ThinLabelFont;
            }
        }

        // Gets the appropriate label font based on the specified size
        private Font GetLabelSizeFont(UILabelSize size)
        {
            // Stays null for any size value not matched by a case below; callers check for null
            // and then keep the control's current font.
            Font f = null;

            // Each case goes through a getter, so a null field still resolves to a fallback; for
            // example Normal gives LabelFont, Tahoma 10 bold, and NormalThin gives Tahoma 10
            // regular.
            switch (size)
            {
                case UILabelSize.Normal:
                    f = LabelFont;
                    break;
                case UILabelSize.Small:
                    f = SmallLabelFont;
                    break;
                case UILabelSize.NormalThin:
                    f = ThinLabelFont;
                    break;
                case UILabelSize.Large:
                    f = LargeLabelFont;
                    break;
                case UILabelSize.VeryLarge:
                    f = VeryLargeLabelFont;
                    break;
                case UILabelSize.BoldNormal:
                    f = BoldLabelFont;
                    break;
                case UILabelSize.Size20:
                    f = LabelFont20;
                    break;
                case UILabelSize.Size24:
                    f = LabelFont24;
                    break;
                case UILabelSize.Size36:
                    f = LabelFont36;
                    break;
                case UILabelSize.Size48:
                    f = LabelFont48;
                    break;
            }

            return f;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Replacing the icon here changes what later SetFormConfiguration calls assign; setting
        /// null makes them leave the form icon unchanged.
        /// </summary>
        public Icon WindowIcon
        {
            set
            {
                _windowIcon = value;
            }
            get
            {
                return _windowIcon;
            }

        }

        // The default font to use if no other font has been set
        public Font DefaultFont
        {
            // The getters read _defaultFont on each call, so a new value here changes the result
            // of every getter whose own font field is null.
            set
            {
                _defaultFont = value;
            }
            get
            {
                return _defaultFont;
            }
        }

        // The font to use for buttons
        public Font ButtonFont
        {
            // Returns the field when set, otherwise the default font.
            get
            {
                if (_buttonFont != null)
                {
                    return _buttonFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // The font to use for controls
        public Font ControlFont
        {
            get
            {
                if (_controlFont != null)
                {
                    return _controlFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // The default label font
        public Font LabelFont
        {
            get
            {
                if (_normalLabelFont != null)
                {
                    return _normalLabelFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // A thiner label font
        public Font ThinLabelFont
        {
            get
            {
                if (_thinLabelFont != null)
                {
                    return _thinLabelFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // A thiner label font that is underlined
        public Font ThinUnderlineLabelFont
        {
            get
            {
                if (_thinUnderlineLabelFont != null)
                {
                    return _thinUnderlineLabelFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // The label font to use for small labels
        public Font SmallLabelFont
        {
            // Falls back to LabelFont rather than _defaultFont; with both _smallLabelFont and
            // _normalLabelFont null, this still ends at _defaultFont.
            get
            {
                if (_smallLabelFont != null)
                {
                    return _smallLabelFont;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // The label font to use for large labels
        public Font LargeLabelFont
        {
            get
            {
                if (_largeLabelFont != null)
                {
                    return _largeLabelFont;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // The label font to use for very large text
        public Font VeryLargeLabelFont
        {
            get
            {
                if (_veryLargeLabelFont != null)
                {
                    return _veryLargeLabelFont;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // Size 20 Font
        public Font LabelFont20
        {
            get
            {
                if (_labelFont20 != null)
                {
                    return _labelFont20;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // Size 24 Font
        public Font LabelFont24
        {
            get
            {
                if (_labelFont24 != null)
                {
                    return _labelFont24;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // Size 36 Font
        public Font LabelFont36
        {
            get
            {
                if (_labelFont36 != null)
                {
                    return _labelFont36;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // Size 48 Font
        public Font LabelFont48
        {
            get
            {
                if (_labelFont48 != null)
                {
                    return _labelFont48;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // The label font to use for bold labels
        public Font BoldLabelFont
        {
            get
            {
                if (_boldLabelFont != null)
                {
                    // The same object as LabelFont while the constructor's values stand.
                    return _boldLabelFont;
                }
                else
                {
                    return LabelFont;
                }
            }
        }

        // The font to use for tab controls
        public Font TabFont
        {
            get
            {
                if (_tabFont != null)
                {
                    return _tabFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // The font to use for menu strips
        public Font MenuStripFont
        {
            get
            {
                if (_menuStripFont != null)
                {
                    return _menuStripFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // The font to use for lead labels
        public Font LeadLabelFont
        {
            get
            {
                if (_leadLabelFont != null)
                {
                    return _leadLabelFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // A smaller lead label font
        public Font SmallLeadLabelFont
        {
            get
            {
                if (_smallLeadLabelFont != null)
                {
                    return _smallLeadLabelFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        /// <summary>
        /// Reads the same field as ControlTextColor, so the two always return the same color.
        /// </summary>
        public Color TextBoxTextColor
        {
            get
            {
                return _controlTextColor;
            }
        }

        // The backgrount color for text boxes
        public Color TextBoxBackgroundColor
        {
            // Reads the same field as ControlBackgroundColor, so text boxes and other controls
            // share one background.
            get
            {
                return _controlBackgroundColor;
            }
        }

        // The background color for all controls
        public Color ControlBackgroundColor
        {
            get
            {
                return _controlBackgroundColor;
            }
        }

        // The text color for all controls
        public Color ControlTextColor
        {
            get
            {
                return _controlTextColor;
            }
        }

        // The text color for controls
        public Color TextColor
        {
            get
            {
                return _textColor;
            }
        }

        // The text color for buttons
        public Color ButtonTextColor
        {
            get
            {
                return _buttonTextColor;
            }
        }

        // The background color for buttons
        public Color ButtonBackgroundColor
        {
            get
            {
                return _buttonBackgroundColor;
            }
        }

        // The color for buttons when the mouse hovers over them
        public Color ButtonMouseOverColor
        {
            get
            {
                return _buttonMouseOverColor;
            }
        }

        // The color for buttons when the mouse is down on them
        public Color ButtonDownColor
        {
            get
            {
                return _buttonDownColor;
            }
        }

        // The border color for buttons when the mouse is down on them
        public Color ButtonDownTrimColor
        {
            get
            {
                return _buttonDownTrimColor;
            }
        }

        public Color PatientInfoBorderColor
        {
            get
            {
                return _patientInfoBorderColor;
            }
        }

        public Color ButtonDisabledTextColor
        {
            get
            {
                return _buttonDisabledTextColor;
            }
        }

        // The height in pixels for a tab
        public int TabHeight
        {
            // Read by SetTabConfiguration as the tab header height.
            get
            {
                return _tabHeight;
            }
        }

        // tool tip font
        public Font ToolTipFont
        {
            // Unlike most font getters, this one has no fallback and returns null if the
            // constructor's font creation failed before the tool tip font was built.
            get
            {
                return _toolTipFont;
            }
        }

        // The color for the title bar controls (max, exit, etc.)
        public Color TitleBarTrimColor
        {
            get
            {
                return _titleBarTrimColor;
            }
        }

        // Color 1 for the title bar
        public Color TitleBarColor1
        {
            get
            {
                return _titleBarColor1;
            }
        }

        // Color 2 for the title bar
        public Color TitleBarColor2
        {
            get
            {
                return _titleBarColor2;
            }
        }

        // The title bar gradient angle
        public float TitleBarGradientAngle
        {
            // Read-only; set once to 90 by the constructor unless a subclass replaces the field.
            get
            {
                return _titleBarGradientAngle;
            }
        }

        // The font to use for title bars
        public Font TitleBarFont
        {
            get
            {
                // Returns the field when set, otherwise the default font.
                if (_titleBarFont != null)
                {
                    return _titleBarFont;
                }
                else
                {
                    return _defaultFont;
                }
            }
        }

        // The font color to use for title bars
        public Color TitleBarFontColor
        {
            get
            {
                return _titleBarFontColor;
            }
        }

        // The window frame color
        public Color WindowFrameColor
        {
            get
            {
                return _windowFrameColor;
            }
        }

        public Color UIBackgroundColor
        {
            get
            {
                return _uiBackgroundColor;
            }
        }

        public Color MenuStripColor
        {
            get
            {
                return _menuStripColor;
            }
        }

        public Color MenuStripTextColor
        {
            get
            {
                return _menuStripTextColor;
            }
        }

        public Color OverriddenCellColor
        {
            get
            {
                return _overriddenCellColor;
            }
        }

        /// <summary>
        /// Returns the family name the constructor used to build the themed fonts.
        /// </summary>
        public string FontFamily { get { return fontFamily; } }

        /// <summary>
        /// The control set and theme the program selected. Pribeza is the only one and the
        /// constructor always builds it, so these only record the choice.
        /// </summary>
        public static LocalUIConfiguration BasicSet { get; set; } = LocalUIConfiguration.UISetPribeza;
        /// <summary>
        /// Static, so one value is shared by every UIConfig instance.
        /// </summary>
        public static LocalUIConfiguration Theme { get; set; } = LocalUIConfiguration.UITPribeza;
        #region New Interface Stuff 8/1/2017


        /// <summary>
        /// Read-only access to the palette entries the constructor set; the role colors were copied
        /// from these at construction.
        /// </summary>
        public Color LightGreen { get { return _lightGreen; } }

        public Color PribezaBlue { get { return _pribezaBlue; } }
        public Color PribezaBlueGradientDark { get { return _pribezaBlueGradientDark; } }
        public Color PribezaBlueGradientLight { get { return _pribezaBlueGradientLight; } }

        public Color ButtonGradientDark { get { return _buttonGradientDark; } }
        public Color ButtonGradientLight { get { return _buttonGradientLight; } }

        public Color Gray { get { return _gray; } }
        public Color LightGray { get { return _lightGray; } }
        public Color VeryLightGray { get { return _veryLightGray; } }

        /// <summary>
        /// Green trace color and dark navy background exposed for other code to read; no method
        /// here applies them.
        /// </summary>
        public Color RealtimeECG { get { return _realtimeECG; } }
        public Color RealtimeBackground { get { return _realtimeBackground; } }

        /// <summary>
        /// Light red background (250,150,150); no Set...Configuration method applies it, so callers
        /// assign it themselves.
        /// </summary>
        public Color InvalidBackColor { get { return _invalidBackColor; } }
        #endregion


        #endregion
    }
}

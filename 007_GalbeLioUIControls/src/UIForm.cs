/*
 * A Form base class that stores a control-configuration object and a string source and exposes
 * them through several interfaces. LoadUIConfig builds a fresh configuration holding a new
 * UIConfig theme and the given string source. ApplyConfiguration then hands this form to that
 * configuration, and does nothing until one is set. The title comes from StringTag through
 * SetText, and the form's background and icon come from ApplyUIConfiguration.
 */
using System.Text;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIForm : Form, IApplyUIConfiguration, ISetText, ISetIGetString, ISetIUIControlConfiguration, IUIControlConfiguration
    {
        #region Fields
        private UIControlConfiguration _uiCfg;
        protected string _stringTag;
        #endregion

        #region Properties
        protected IGetString GetStringInterface
        {
            get;
            set;
        }

        protected UIControlConfiguration UIControlCfg
        {
            get
            {
                return _uiCfg;
            }
            set
            {
                _uiCfg = value;
            }
        }
        public string StringTag
        {
            get
            {
                return _stringTag;
            }
            set
            {
                _stringTag = value;
            }
        }
        #endregion

        #region Constructors
        public UIForm()
        {
            // Turns off automatic scaling, so control sizes and positions stay as laid out in
            // pixels.
            this.AutoScaleMode = AutoScaleMode.None;
        }
        #endregion

        #region Methods

        // Gets the original (non-language adjusted) text for a specified tag
        protected string GetString(string tag)
        {
            // Requires GetStringInterface to have been set by LoadUIConfig or SetIGetString first.
            return GetStringInterface.GetString(tag);
        }

        #region UIControl Configuration Interface Methods
        public void LoadUIConfig(IGetString getString)
        {
            // Each call replaces any earlier configuration with a new one built around a fresh
            // UIConfig.
            _uiCfg = new UIControlConfiguration();
            _uiCfg.GetString = getString;
            _uiCfg.UIConfiguration = new UIConfig();
            UIControlCfg = _uiCfg;
            GetStringInterface = getString;
        }
        void IUIControlConfiguration.ConfigureControls(Control control)
        {
            if (UIControlCfg != null)
            {
                UIControlCfg.ConfigureControls(control);
            }
        }
        #endregion

        public virtual void ApplyConfiguration()
        {
            // Does nothing until a configuration has been set.
            if (UIControlCfg != null)
            {
                UIControlCfg.ConfigureControls(this);
            }
        }


        void ISetIUIControlConfiguration.SetIUIControlConfiguration(UIControlConfiguration cfg)
        {
            UIControlCfg = cfg;
        }
        void ISetIGetString.SetIGetString(IGetString getString)
        {
            GetStringInterface = getString;
        }

        public virtual void ApplyConfigurationFrom(Control control)
        {
            IUIControlConfiguration iui = control as IUIControlConfiguration;
            if (iui != null)
            {
                // Lets another control's configuration style this form; a control that does not
                // implement the interface is ignored.
                iui.ConfigureControls(this);
            }
        }

        public virtual void ApplyConfigurationFrom(IUIControlConfiguration iui)
        {
            if (iui != null)
            {
                iui.ConfigureControls(this);
            }
        }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            cfg.SetFormConfiguration(this);
        }

        void ISetText.SetText(IGetUIString stringMgr)
        {
            // With an empty or null tag, the current title text is kept.
            if (!string.IsNullOrEmpty(_stringTag))
            {
                this.Text = stringMgr.GetString(_stringTag);
            }
        }

        #endregion
    }
}

/*
 * Base user control that holds a UIControlConfiguration and a string-lookup interface. Both are
 * either created by LoadUIConfig or supplied through the setter interfaces. The configuration is
 * then used to configure this control or any control passed in. Automatic scaling is turned off in
 * the constructor.
 */
using System.Text;
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIUserControl : UserControl, IApplyUIConfiguration, ISetIGetString, ISetIUIControlConfiguration, IUIControlConfiguration
    {
        public UIUserControl() : base()
        {
            this.AutoScaleMode = AutoScaleMode.None;
        }

        protected IGetString GetStringInterface
        {
            get;
            set;
        }

        /// <summary>
        /// Throws a NullReferenceException if neither LoadUIConfig nor SetIGetString has supplied
        /// the interface yet.
        /// </summary>
        protected string GetString(string tag)
        {
            return GetStringInterface.GetString(tag);
        }

        private UIControlConfiguration _uiCfg;
        protected UIControlConfiguration UIControlCfg
        {
            get { return _uiCfg; }
            set { _uiCfg = value; }
        }

        /// <summary>
        /// Creates a fresh configuration around a new UIConfig and passes the same getString both
        /// to that configuration and to this control's own GetString.
        /// </summary>
        public void LoadUIConfig(IGetString getString)
        {
            _uiCfg = new UIControlConfiguration();
            _uiCfg.GetString = getString;
            _uiCfg.UIConfiguration = new UIConfig();
            this.UIControlCfg = _uiCfg;
            this.GetStringInterface = getString;
        }

        void IUIControlConfiguration.ConfigureControls(Control control)
        {
            if (this.UIControlCfg != null)
            {
                this.UIControlCfg.ConfigureControls(control);
            }
        }

        /// <summary>
        /// Does nothing until a configuration has been loaded or set, and ConfigureControls follows
        /// the same rule.
        /// </summary>
        public virtual void ApplyConfiguration()
        {
            if (this.UIControlCfg != null)
            {
                this.UIControlCfg.ConfigureControls(this);
            }
        }

        void ISetIUIControlConfiguration.SetIUIControlConfiguration(UIControlConfiguration cfg)
        {
            this.UIControlCfg = cfg;
        }

        void ISetIGetString.SetIGetString(IGetString getString)
        {
            this.GetStringInterface = getString;
        }

        public virtual void ApplyConfigurationFrom(Control control)
        {
            // The given control's configuration is applied to this control. A control that does
            // not implement IUIControlConfiguration is ignored.
            IUIControlConfiguration cfg = control as IUIControlConfiguration;
            if (cfg != null)
            {
                cfg.ConfigureControls(this);
            }
        }
        public void ApplyUIConfiguration(UIConfig cfg)
        {
            cfg.SetUserControlConfiguration(this);
        }

    }
}

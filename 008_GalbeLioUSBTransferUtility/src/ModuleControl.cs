/*
 * A WinForms user control that a host fills with a logger, settings and a module configuration
 * through setter interfaces, and that hands itself to that configuration before the base class
 * applies its own configuration. ApplyConfiguration uses the configuration the control holds.
 * ApplyConfigurationFrom instead lets another control configure this one, if that control
 * implements IModuleConfiguration. The root variant creates its own ModuleConfiguration, and on
 * ApplyConfiguration it takes the logger, settings and configuration from it before following the
 * same path.
 */
using System.Media;

namespace GalbeLio.USBTransferUtility
{
    using GalbeLio.UIControls;
    using GalbeLio.ClientEventLog;
    using System.Windows.Forms;

    public class ModuleControl : UIUserControl, ISetILogger, ISetISettings, IModuleConfiguration, ISetIModuleConfiguration
    {
        protected ILogger Logger { get; set; }
        protected ISettings Settings { get; set; }
        protected IModuleConfiguration ModuleConfig { get; set; }

        public ModuleControl()
            : base()
        {
			// This module doesn't support high DPI screens very well, so
			//  turn off scaling.
            this.AutoScaleMode = AutoScaleMode.None;
        }

        public override void ApplyConfiguration()
        {
            // ModuleConfig stays null until SetIModuleConfiguration runs, and in that case only
            // the base configuration is applied.
            if(ModuleConfig != null)
            {
                ModuleConfig.ConfigureModule(this);
            }
            base.ApplyConfiguration();
        }
        /// <summary>
        /// Relays any control to the held configuration, so this module can stand in as a
        /// configurator for other controls; with none set the call does nothing.
        /// </summary>
        void IModuleConfiguration.ConfigureModule(Control control)
        {
            if (ModuleConfig != null)
            {
                ModuleConfig.ConfigureModule(control);
            }
        }

        public override void ApplyConfigurationFrom(System.Windows.Forms.Control control)
        {
            // A control that doesn't implement IModuleConfiguration gives null here, so only the
            // base step runs.
            IModuleConfiguration schemeControl = control as IModuleConfiguration;
            if (schemeControl != null)
            {
                schemeControl.ConfigureModule(this);
            }
            base.ApplyConfigurationFrom(control);
        }

        void ISetIModuleConfiguration.SetIModuleConfiguration(IModuleConfiguration cfg)
        {
            ModuleConfig = cfg;
        }

        void ISetILogger.SetILogger(GalbeLio.ClientEventLog.ILogger logger)
        {
            Logger = logger;
        }

        void ISetISettings.SetISettings(ISettings settings)
        {
            Settings = settings;
        }
    }

    public class RootModuleControl : ModuleControl
    {
        private ModuleConfiguration _moduleConfig = null;

        public RootModuleControl()
            : base()
        {
            _moduleConfig = new ModuleConfiguration();
        }

        public override void ApplyConfiguration()
        {
            // These assignments come before base.ApplyConfiguration because
            // ModuleControl.ApplyConfiguration reads ModuleConfig.
            ModuleConfig = Configuration;
            Logger = Configuration.Logger;
            Settings = Configuration.Settings;
            base.ApplyConfiguration();
        }

        protected ModuleConfiguration Configuration
        {
            get
            {
                return (_moduleConfig);
            }
        }
    }
}

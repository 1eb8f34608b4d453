/*
 * Pushes the logger, the settings and this configuration object into a control and all its
 * descendants that implement the matching setter interfaces.
 */
using System.Windows.Forms;

using GalbeLio.ClientEventLog;

namespace GalbeLio.USBTransferUtility
{
    public class ModuleConfiguration : IModuleConfiguration
    {
        #region IModuleConfiguration Members
        void IModuleConfiguration.ConfigureModule(Control control)
        {
            // Logger and Settings must be assigned before this call. If either is null, it is
            // simply not injected.
            SetUpAllModules(control, this.Logger, this.Settings, this);
        }

        public ILogger Logger { get; set; }
        public ISettings Settings { get; set; }
        #endregion

        /// <summary>
        /// Visits each parent before its children, depth first, so a control receives its
        /// dependencies before its child controls do. A control that implements several of the
        /// setter interfaces receives each of them.
        /// </summary>
        private void SetUpAllModules(Control control, ILogger logger, ISettings settings, IModuleConfiguration moduleConfig)
        {
            if (logger != null)
            {
                ISetILogger module = control as ISetILogger;
                if (module != null)
                    module.SetILogger(logger);
            }
            if (settings != null)
            {
                ISetISettings module = control as ISetISettings;
                if (module != null)
                    module.SetISettings(settings);
            }
            if (moduleConfig != null)
            {
                ISetIModuleConfiguration module = control as ISetIModuleConfiguration;
                if (module != null)
                    module.SetIModuleConfiguration(moduleConfig);
            }
            if (control.Controls != null)
            {
                foreach (Control c in control.Controls)
                {
                    SetUpAllModules(c, logger, settings, moduleConfig);
                }
            }
        }
    }
}

using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    /// <summary>
    /// Button with the configured button look and a caption from the translated text lookup.
    /// </summary>
    public class UIButton : Button, IApplyUIConfiguration, ISetText
    {
        #region Public properties
        public string StringTag { get; set; }

        public bool OverrideUIConfiguration { get; set; }
        #endregion

        #region Implementation of IApplyUIConfiguration
        /// <summary>
        /// Applies the shared button colours and font. Does nothing when overridden.
        /// </summary>
        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            if (!OverrideUIConfiguration)
            {
                cfg.SetButtonConfiguration(this);
            }
        }
        #endregion

        #region Implementation of ISetText
        /// <summary>
        /// Changes the caption only when StringTag is non-empty, so buttons without a tag keep
        /// their designer text.
        /// </summary>
        void ISetText.SetText(IGetUIString stringMgr)
        {
            if (!string.IsNullOrEmpty(StringTag))
            {
                Text = stringMgr.GetString(StringTag);
            }
        }
        #endregion
    }
}

/*
 * Walks a control tree and prepares each control from two optional sources: a string source for
 * text and a UIConfig for styling. ConfigureControls starts the recursive pass, and for each
 * control it first hands over the string source and sets text, then passes itself to controls that
 * ask for it, then applies styling. A MenuStrip is reached through its Items and SetUpMenuItem
 * instead of its child Controls. If either source is null, its steps are skipped.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    public class UIControlConfiguration : IUIControlConfiguration, IGetUIString
    {
        #region Constructors
        /// <summary>
        /// Leaves both sources null, so set the properties before ConfigureControls or only the
        /// ISetIUIControlConfiguration step will run.
        /// </summary>
        public UIControlConfiguration()
        {
        }

        public UIControlConfiguration(UIConfig uiCfg, IGetString getString)
        {
            UIConfiguration = uiCfg;
            GetString = getString;
        }
        #endregion

        #region Public properties
        public UIConfig UIConfiguration { set; get; }

        public IGetString GetString { set; get; }
        #endregion

        #region Implementation  of IGetUIString
        /// <summary>
        /// Lets this object be the IGetUIString given to SetText; it forwards to the GetString
        /// property, which the callers below check for null first.
        /// </summary>
        string IGetUIString.GetString(string tag)
        {
            return GetString.GetString(tag);
        }
        #endregion

        /// <summary>
        /// Menu items are not in any Controls collection, so they are reached here; entries that
        /// are not menu items, such as separators, are passed over and not descended into.
        /// </summary>
        public void SetUpMenuItem(ToolStripMenuItem mi)
        {
            if (GetString != null)
            {
                ISetText setText = mi as ISetText;
                if (setText != null)
                    setText.SetText(this);
            }
            if (UIConfiguration != null)
            {
                IApplyUIConfiguration applyCfg = mi as IApplyUIConfiguration;
                if (applyCfg != null)
                    applyCfg.ApplyUIConfiguration(UIConfiguration);
            }
            if (mi.DropDownItems != null)
            {
                foreach (var item in mi.DropDownItems)
                {
                    ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                    if (menuItem != null)
                        SetUpMenuItem(menuItem);
                }
            }
        }

        private void SetUpAllControls(Control control)
        {
            if (GetString != null)
            {
                ISetIGetString setString = control as ISetIGetString;
                if (setString != null)
                    setString.SetIGetString(GetString);
                ISetText setText = control as ISetText;
                if (setText != null)
                    setText.SetText(this);
            }
            // Runs even when both sources are null.
            ISetIUIControlConfiguration setCfg = control as ISetIUIControlConfiguration;
            if (setCfg != null)
            {
                setCfg.SetIUIControlConfiguration(this);
            }
            if (UIConfiguration != null)
            {
                IApplyUIConfiguration applyCfg = control as IApplyUIConfiguration;
                if (applyCfg != null)
                    applyCfg.ApplyUIConfiguration(UIConfiguration);
            }

            // A menu strip keeps its entries in Items, so its child Controls are not walked.
            MenuStrip ms = control as MenuStrip;
            if (ms != null)
            {
                if (ms.Items != null)
                {
                    foreach (var item in ms.Items)
                    {
                        ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                        if (menuItem != null)
                            SetUpMenuItem(menuItem);
                    }
                }
            }
            else
            {
                if (control.Controls != null)
                {
                    foreach (var subControl in control.Controls)
                    {
                        SetUpAllControls(subControl as Control);
                    }
                }
            }
        }

        #region Implementation of IUIControlConfiguration

        public void ConfigureControls(Control control)
        {
            SetUpAllControls(control);
        }

        void IUIControlConfiguration.ConfigureControls(Control control)
        {
            ConfigureControls(control);
        }
        #endregion
    }
}

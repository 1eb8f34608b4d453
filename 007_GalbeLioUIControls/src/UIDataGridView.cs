using System.Windows.Forms;


namespace GalbeLio.UIControls
{
    // abstraction of Microsoft's DataGridView class. The only reason for creating this derived class
    // is to provide a way to change the standard font by using our UIConfig machinery.
    public class UIDataGridView : DataGridView, IApplyUIConfiguration
    {
        private UILabelSize _size; // flag to indicate Normal vs Large font size
        public UIDataGridView()
        {
            _size = UILabelSize.Normal;
        }

        public UILabelSize LabelSize
        {
            get { return _size; }
            set { _size = value; }
        }

        void IApplyUIConfiguration.ApplyUIConfiguration(UIConfig cfg)
        {
            // The size flag is handed to UIConfig here; changing LabelSize afterwards has no
            // effect until configuration is applied again.
            cfg.SetDataGridConfiguration(this, _size);
        }
    }
}

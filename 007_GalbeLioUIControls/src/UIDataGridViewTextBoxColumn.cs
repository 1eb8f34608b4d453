/*
 * A data grid text column whose header text can be localized, looked up by its StringTag through
 * the string manager.
 */
using System.Windows.Forms;

namespace GalbeLio.UIControls
{
	internal class UIDataGridViewTextBoxColumn : DataGridViewTextBoxColumn, ISetText
	{
		private string _stringTag;

		public UIDataGridViewTextBoxColumn()
			: base()
		{
		}

		public string StringTag
		{
			get { return _stringTag; }
			set { _stringTag = value; }
		}

		void ISetText.SetText(IGetUIString stringMgr)
		{
			// An unset or empty tag leaves the current header text unchanged.
			if (!string.IsNullOrEmpty(_stringTag))
				HeaderText = stringMgr.GetString(_stringTag);
		}
	}
}

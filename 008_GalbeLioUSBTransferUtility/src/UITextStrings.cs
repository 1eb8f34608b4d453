/*
 * Adapts a StringManager to IGetString by forwarding each name lookup to it.
 */
using System.Text;
using GalbeLio.Strings;
using GalbeLio.UIControls;

namespace GalbeLio.USBTransferUtility
{
    public class UITextStrings : IGetString
    {
        private StringManager _strMgr;

        public UITextStrings(StringManager strMgr)
        {
            _strMgr = strMgr;
        }

        #region IGetString Members

        public string GetString(string name)
        {
            return _strMgr.GetString(name);
        }

        #endregion

        #region IGetString Members

        /// <summary>
        /// The explicit implementation does the same as the public method, so either call path
        /// returns the same text.
        /// </summary>
        string IGetString.GetString(string name)
        {
            return _strMgr.GetString(name);
        }

        #endregion
    }

}

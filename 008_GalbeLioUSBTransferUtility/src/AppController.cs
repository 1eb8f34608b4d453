/*
 * Declares an empty application controller class whose parameterless constructor does nothing and
 * which holds no state.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using GalbeLio;
using GalbeLio.TCPUtility;

namespace GalbeLio.USBTransferUtility
{
    public class AppController
    {
        public AppController()
        {
        }
    }
}

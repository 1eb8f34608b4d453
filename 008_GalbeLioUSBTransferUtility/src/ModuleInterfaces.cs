using System.Windows.Forms;

namespace GalbeLio.USBTransferUtility
{
    /// <summary>
    /// Kind of volume found at a drive root. A volume without a Records folder is not a Pribeza
    /// drive; Unknown is the same value, the one the form tests before showing itself.
    /// </summary>
    public enum PribezaDeviceType
    {
        NotPribeza,
        Unknown = NotPribeza,
        X50C,
        USBFlashDrive,
    }

    /// <summary>
    /// Application settings handed to the modules; marker only.
    /// </summary>
    public interface ISettings
    {
    }

    public interface IModuleConfiguration
    {
        void ConfigureModule(Control control);
    }

    public interface ISetISettings
    {
        void SetISettings(ISettings settings);
    }

    public interface ISetIModuleConfiguration
    {
        void SetIModuleConfiguration(IModuleConfiguration cfg);
    }
}

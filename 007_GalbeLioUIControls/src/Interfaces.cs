using System.Windows.Forms;

namespace GalbeLio.UIControls
{
    /// <summary>
    /// Implemented by controls that take their look from the shared configuration.
    /// </summary>
    public interface IApplyUIConfiguration
    {
        void ApplyUIConfiguration(UIConfig cfg);
    }

    /// <summary>
    /// Implemented by controls whose text comes from the translated text lookup.
    /// </summary>
    public interface ISetText
    {
        void SetText(IGetUIString stringMgr);
    }

    /// <summary>
    /// The translated text lookup passed to SetText.
    /// </summary>
    public interface IGetUIString
    {
        string GetString(string tag);
    }

    /// <summary>
    /// A program's source of translated text for a tag.
    /// </summary>
    public interface IGetString
    {
        string GetString(string tag);
    }

    /// <summary>
    /// Implemented by controls that keep the string source for their own lookups.
    /// </summary>
    public interface ISetIGetString
    {
        void SetIGetString(IGetString getString);
    }

    /// <summary>
    /// Configures a control and all its children.
    /// </summary>
    public interface IUIControlConfiguration
    {
        void ConfigureControls(Control control);
    }

    /// <summary>
    /// Implemented by controls that keep the configuration that reached them.
    /// </summary>
    public interface ISetIUIControlConfiguration
    {
        void SetIUIControlConfiguration(UIControlConfiguration cfg);
    }
}

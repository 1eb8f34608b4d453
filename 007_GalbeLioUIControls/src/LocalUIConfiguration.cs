namespace GalbeLio.UIControls
{
    /// <summary>
    /// The control set and theme a program selects in UIConfig.BasicSet and UIConfig.Theme.
    /// Pribeza is the only look, and UIConfig's constructor builds it.
    /// </summary>
    public enum LocalUIConfiguration
    {
        UISetPribeza,
        UITPribeza
    }
}

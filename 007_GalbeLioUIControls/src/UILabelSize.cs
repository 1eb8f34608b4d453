namespace GalbeLio.UIControls
{
    /// <summary>
    /// Caption sizes for labels and other captioned controls. UIConfig maps each to a font.
    /// </summary>
    public enum UILabelSize
    {
        Normal,
        Small,
        NormalThin,
        Large,
        VeryLarge,
        BoldNormal,
        Size20,
        Size24,
        Size36,
        Size48
    }
}

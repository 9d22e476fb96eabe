namespace Com.Cyvenex.H1.DictEnum
{
    /// <summary>
    /// Level guides of the modules that mark them by name, as their index in UIUserGuide.ShowedFlags.
    /// </summary>
    public enum GuideModuleEnum
    {
        SHOP = 2,
    }
}

namespace TemptaleApp.Resources.Languages
{
    /// <summary>
    /// The name the app's pages also use for its strings: every string of
    /// TemptaleApp.Resources.Resx.Resources is reached through it as well.
    /// </summary>
    public class AppResources : TemptaleApp.Resources.Resx.Resources
    {
    }
}

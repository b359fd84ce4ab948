/*
 * Five page kinds; because WebPage is fixed at 2, value 1 is unused.
 */
namespace TemptaleApp.Enums
{
    public enum RennerexPageType
    {
        HomePage,
        WebPage = 2,
        MapPage,
        Custom,
        OpenUri
    }
}

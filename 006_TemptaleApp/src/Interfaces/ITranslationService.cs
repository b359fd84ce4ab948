/*
 * Contract for looking up a localized string by its resource key.
 */
namespace TemptaleApp.Interfaces
{
    public interface ITranslationService
    {
        string GetStringResource(string key);
    }
}

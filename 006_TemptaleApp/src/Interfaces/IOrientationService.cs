/*
 * Contract for switching the screen between landscape and portrait orientation.
 */
namespace TemptaleApp.Interfaces;

public interface IOrientationService
{
    void Landscape();
    void Portrait();
}

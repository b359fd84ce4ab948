/*
 * Declares an empty, parameterless marker attribute usable only inside this assembly.
 */
namespace PropertyChanged
{
    internal sealed class DoNotNotifyAttribute : System.Attribute
    {
        public DoNotNotifyAttribute()
        {
        }
    }
}

// Stands in for SfEffectsView and SfEffects of the Syncfusion.Maui.Core package: a plain view that
// keeps the effects applied to it (there is no renderer here to draw a ripple or highlight).
namespace Syncfusion.Maui.Core
{
    [Flags]
    public enum SfEffects
    {
        None = 0,
        Selection = 1,
    }

    public class SfEffectsView : ContentView
    {
        /// <summary>
        /// Gets the effects applied since the last reset.
        /// </summary>
        public SfEffects AppliedEffects { get; private set; }

        public void ApplyEffects(SfEffects effects)
        {
            this.AppliedEffects |= effects;
        }

        public void Reset()
        {
            this.AppliedEffects = SfEffects.None;
        }
    }
}

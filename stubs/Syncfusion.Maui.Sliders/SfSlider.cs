// Stands in for SfSlider of the Syncfusion.Maui.Sliders package: a plain view holding a value kept between
// Minimum and Maximum and snapped to StepSize.
using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.Sliders
{
    public class SfSlider : ContentView
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(SfSlider), 0d, BindingMode.TwoWay, coerceValue: (b, v) => ((SfSlider)b).Coerce((double)v));

        public double Minimum { get; set; }

        public double Maximum { get; set; } = 1;

        public double Interval { get; set; }

        public double StepSize { get; set; }

        public bool ShowTicks { get; set; }

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        double Coerce(double value)
        {
            if (StepSize > 0)
                value = Minimum + System.Math.Round((value - Minimum) / StepSize) * StepSize;
            return System.Math.Clamp(value, Minimum, System.Math.Max(Minimum, Maximum));
        }
    }
}

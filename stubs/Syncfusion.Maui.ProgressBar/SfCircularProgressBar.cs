// Stands in for SfCircularProgressBar of the Syncfusion.Maui.ProgressBar package: a plain view that
// keeps its progress within Minimum..Maximum and the track and progress look.
using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.ProgressBar
{
    /// <summary>
    /// This stub draws nothing and only holds its values, so TrackFill, ProgressFill and both
    /// thicknesses have no visible effect, unlike Syncfusion's control, which renders the track and
    /// the progress ring.
    /// </summary>
    public class SfCircularProgressBar : View
    {
        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(SfCircularProgressBar), 0d, propertyChanged: OnRangeChanged);
        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(SfCircularProgressBar), 100d, propertyChanged: OnRangeChanged);
        public static readonly BindableProperty ProgressProperty = BindableProperty.Create(nameof(Progress), typeof(double), typeof(SfCircularProgressBar), 0d, BindingMode.TwoWay, coerceValue: CoerceProgress);
        public static readonly BindableProperty TrackFillProperty = BindableProperty.Create(nameof(TrackFill), typeof(Brush), typeof(SfCircularProgressBar), null);
        public static readonly BindableProperty ProgressFillProperty = BindableProperty.Create(nameof(ProgressFill), typeof(Brush), typeof(SfCircularProgressBar), null);
        public static readonly BindableProperty TrackThicknessProperty = BindableProperty.Create(nameof(TrackThickness), typeof(double), typeof(SfCircularProgressBar), 5d);
        public static readonly BindableProperty ProgressThicknessProperty = BindableProperty.Create(nameof(ProgressThickness), typeof(double), typeof(SfCircularProgressBar), 5d);

        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public double Maximum
        {
            get => (double)GetValue(MaximumProperty);
            set => SetValue(MaximumProperty, value);
        }

        /// <summary>The progress, kept between Minimum and Maximum.</summary>
        public double Progress
        {
            get => (double)GetValue(ProgressProperty);
            set => SetValue(ProgressProperty, value);
        }

        public Brush TrackFill
        {
            get => (Brush)GetValue(TrackFillProperty);
            set => SetValue(TrackFillProperty, value);
        }

        public Brush ProgressFill
        {
            get => (Brush)GetValue(ProgressFillProperty);
            set => SetValue(ProgressFillProperty, value);
        }

        public double TrackThickness
        {
            get => (double)GetValue(TrackThicknessProperty);
            set => SetValue(TrackThicknessProperty, value);
        }

        public double ProgressThickness
        {
            get => (double)GetValue(ProgressThicknessProperty);
            set => SetValue(ProgressThicknessProperty, value);
        }

        /// <summary>The share of the ring filled, 0 to 1.</summary>
        public double ProgressRatio => Maximum > Minimum ? (Progress - Minimum) / (Maximum - Minimum) : 0;

        static object CoerceProgress(BindableObject bindable, object value)
        {
            var bar = (SfCircularProgressBar)bindable;
            var progress = (double)value;
            if (progress < bar.Minimum)
                return bar.Minimum;
            if (progress > bar.Maximum)
                return bar.Maximum;
            return progress;
        }

        static void OnRangeChanged(BindableObject bindable, object oldValue, object newValue) =>
            bindable.CoerceValue(ProgressProperty);
    }
}

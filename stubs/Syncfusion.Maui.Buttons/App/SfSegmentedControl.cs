// Stands in for SfSegmentedControl of the Syncfusion.Maui.Buttons package: a row of segments made
// from ItemsSource (SfSegmentItem or plain text), one selected at a time; changing the selection
// raises SelectionChanged.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.Buttons
{
    public class SfSegmentItem
    {
        public string Text { get; set; }

        public ImageSource ImageSource { get; set; }

        public bool IsEnabled { get; set; } = true;

        public override string ToString() => Text;
    }

    public class SegmentTextStyle
    {
        public Color TextColor { get; set; }

        public FontAttributes FontAttributes { get; set; }

        public double FontSize { get; set; } = 14;
    }

    public class SelectionIndicatorSettings
    {
        public Brush Background { get; set; }

        public Color TextColor { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public int? OldIndex { get; internal set; }

        public int? NewIndex { get; internal set; }

        public SfSegmentItem OldValue { get; internal set; }

        public SfSegmentItem NewValue { get; internal set; }
    }

    public class SfSegmentedControl : View
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfSegmentedControl), null, propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int?), typeof(SfSegmentedControl), null, BindingMode.TwoWay, propertyChanged: OnSelectedIndexChanged);

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int? SelectedIndex
        {
            get => (int?)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        /// <summary>The segments shown, one per item of ItemsSource (text items become segments of that text).</summary>
        public ObservableCollection<SfSegmentItem> SegmentItems { get; private set; } = new ObservableCollection<SfSegmentItem>();

        /// <summary>
        /// From here down the settings are plain properties with no BindableProperty behind them,
        /// so a binding or a style cannot set them. The package's settings are bindable. Nothing
        /// here reads these settings either, so they change nothing shown.
        /// </summary>
        public double SegmentHeight { get; set; } = 40;

        public double SegmentWidth { get; set; }

        public int VisibleSegmentsCount { get; set; }

        public CornerRadius CornerRadius { get; set; }

        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; } = 1;

        public SegmentTextStyle TextStyle { get; set; } = new SegmentTextStyle();

        public SelectionIndicatorSettings SelectionIndicatorSettings { get; set; } = new SelectionIndicatorSettings();

        /// <summary>What a tap on a segment does: selects it, unless it is disabled.</summary>
        public void TapSegment(int index)
        {
            if (index < 0 || index >= SegmentItems.Count)
                throw new ArgumentOutOfRangeException(nameof(index));
            if (IsEnabled && SegmentItems[index].IsEnabled)
                SelectedIndex = index;
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (SfSegmentedControl)bindable;
            control.SegmentItems = newValue as ObservableCollection<SfSegmentItem>
                ?? new ObservableCollection<SfSegmentItem>((newValue as IEnumerable)?.Cast<object>().Select(o => o as SfSegmentItem ?? new SfSegmentItem { Text = o?.ToString() }) ?? Enumerable.Empty<SfSegmentItem>());
        }

        static void OnSelectedIndexChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (SfSegmentedControl)bindable;
            var oldIndex = (int?)oldValue;
            var newIndex = (int?)newValue;
            control.SelectionChanged?.Invoke(control, new SelectionChangedEventArgs
            {
                OldIndex = oldIndex,
                NewIndex = newIndex,
                OldValue = control.ItemAt(oldIndex),
                NewValue = control.ItemAt(newIndex)
            });
        }

        SfSegmentItem ItemAt(int? index) => index is int i && i >= 0 && i < SegmentItems.Count ? SegmentItems[i] : null;
    }
}

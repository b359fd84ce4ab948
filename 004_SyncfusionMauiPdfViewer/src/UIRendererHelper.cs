#nullable disable

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Sliders;
using Grid = Microsoft.Maui.Controls.Grid;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui;
using Syncfusion.Maui.Themes;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;

namespace Syncfusion.Maui.PdfViewer
{
    internal partial class ThicknessPalette : ContentView, IThemeElement
    {
        /// <summary>
        /// Represents the PdfViewer instance associated with the PDF file.
        /// </summary>
        private SfPdfViewer? pdfViewer;

        /// <summary>
        /// Minimum thickness of the annotation control
        /// </summary>
        private int MinimumEraserThickness = 10;

        /// <summary>
        /// Maximum thickness of the annotation control
        /// </summary>
        private int MaximumEraserThickness = 100;

        int minimumThickness = 1;
        int maximumThickness = 10;

        Grid thickness;

        SfSlider thicknessSlider;

        Border Thicknessborder;

        public ThicknessPalette()
        {
            // The theme is applied before the grid reads BorderBackgroundColor, so the first
            // layout already uses the theme colour.
            ApplyDynamicStyles();
            // The 8 padding above and below around the 48-high grid gives a 64-high panel.
            this.Padding = new Thickness(0, 8, 0, 8);

            thickness = new Grid()
            {
                HeightRequest = 48,
                Padding = new Thickness(8, 0, 0, 0),
                BackgroundColor = BorderBackgroundColor
            };

            // The slider allows whole steps from 1 to 10. Its value is two-way bound to the view
            // model's Thickness.
            thicknessSlider = new SfSlider
            {
                Minimum = minimumThickness,
                Maximum = maximumThickness,
                StepSize = 1,
                Interval = 1,
                ShowTicks = false,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 640,
                Padding = 1
            };

            // Two-way binding, so moving the slider writes Thickness back to the view model.
            thicknessSlider.SetBinding(SfSlider.ValueProperty, BindingHelper.CreateBinding<SecondaryAnnotationToolbarViewModel, double>("Thickness", item => item.Thickness, (item, value) => item.Thickness = value));

            // The 32x32 black square is added to the same grid cell as the slider, so it is drawn
            // on top of it at the start of the row.
            Thicknessborder = new Border()
            {
                HorizontalOptions = LayoutOptions.Start,
                HeightRequest = 32,
                WidthRequest = 32,
                BackgroundColor = Colors.Black
            };

            // This sets a local value after the binding is in place. The slider starts at 2, and
            // the two-way binding can push that 2 to the view model once a context is attached.
            thicknessSlider.Value = 2;

           
            thickness.Add(thicknessSlider);
            thickness.Add(Thicknessborder);
            this.Content = thickness;   
            
        }

     

        public void OnControlThemeChanged(string oldTheme, string newTheme)
        {

        }


        public void OnCommonThemeChanged(string oldTheme, string newTheme)
        {

        }


        /// <summary>
        /// Disposes the thickness setting items.
        /// </summary>
        internal void DisposeItem()
        {
           
        }

        #region dynamic resources

        /// <summary>
        /// #EEE8F4 is the panel background until a theme value replaces it.
        /// </summary>
        private static readonly BindableProperty BorderBackgroundColorProperty = BindableProperty.Create(nameof(BorderBackgroundColor), typeof(Color), typeof(ThicknessPalette), Color.FromArgb("#EEE8F4"), BindingMode.OneWay);

        #endregion
    }

    internal class ToolbarButtonIcon : Border, IThemeElement, IKeyboardListener
    {
        private static readonly BindableProperty ToolbarIconTextColorProperty = BindableProperty.Create(nameof(ToolbarIconTextColor), typeof(Color), typeof(ToolbarButtonIcon),Color.FromArgb("#49454F") , BindingMode.OneWay);
        internal Label IconLabel { get; set; }

        internal Label IconNameLabel { get; set; }

        public ToolbarButtonIcon(string label = "", Color? color = null, object? context = null)
        {
            // The theme is set up first so that the icon colour read below already reflects the
            // active theme.
            ApplyDynamicStyles();
           
            Grid grid = new Grid();
            // Bindings created below resolve against this context. Without a context, the colour
            // bindings are not created at all.
            if (context != null)
            {
                this.BindingContext = context;
            }

            // Check if a color is provided and no label is specified.
            if (color != null && string.IsNullOrEmpty(label))
            {
                // Create a new Ellipse instance.
                Ellipse thicknessEllipse = new Ellipse();

                // Check if a context is provided.
                if (context != null)
                {
                    // Set a binding for the Ellipse Fill property based on the provided context.
                    if (context is TextMarkupAnnotationSettings || context is StickyNoteAnnotationSettings)
                    {
                        thicknessEllipse.SetBinding(Shape.FillProperty, BindingHelper.CreateBinding<SecondaryAnnotationToolbarViewModel, Color>("Color", item => item.Color, (item, value) => item.Color = value));
                    }
                    else
                    {
                        thicknessEllipse.SetBinding(Shape.FillProperty, BindingHelper.CreateBinding<SecondaryAnnotationToolbarViewModel, Color>("FillColor", item => item.FillColor, (item, value) => item.Color = value));
                    }
                }
             
                // Set the ellipse's attributes.
                thicknessEllipse.Stroke = ToolbarIconTextColor;
                // This is a 24x24 ring with an 8 margin on each side, so the swatch takes up
                // 40x40. That matches the 40 HeightRequest of the border.
                thicknessEllipse.StrokeThickness = 2;
                thicknessEllipse.HeightRequest = 24;
                thicknessEllipse.WidthRequest = 24;
                thicknessEllipse.Margin = 8;
                thicknessEllipse.HorizontalOptions = LayoutOptions.Center;
                thicknessEllipse.VerticalOptions = LayoutOptions.Center;

                // Add the ellipse to the grid.
                grid.Add(thicknessEllipse);
            }
            else if (color != null && !string.IsNullOrEmpty(label))
            {
                // Create a new Ellipse instance.
                Ellipse thicknessEllipse = new Ellipse();

                // When a label is given, the ring's stroke follows the annotation colour through
                // the binding. The swatch is then shown as an outline rather than a fill.
                if (color != null && !string.IsNullOrEmpty(label))
                {
                    // Set a binding for the Ellipse Stroke property based on the provided context.
                    if (context != null) 
                    {
                        thicknessEllipse.SetBinding(Ellipse.StrokeProperty, BindingHelper.CreateBinding<SecondaryAnnotationToolbarViewModel, Color>("Color", item => item.Color, (item, value) => item.Color = value));
                    }
                }
                else
                {
                    thicknessEllipse.Stroke = ToolbarIconTextColor;
                }

                // Set the ellipse's attributes.
                thicknessEllipse.StrokeThickness = 2;
                thicknessEllipse.HeightRequest = 24;
                thicknessEllipse.WidthRequest = 24;
                thicknessEllipse.Margin = 8;
                thicknessEllipse.HorizontalOptions = LayoutOptions.Center;
                thicknessEllipse.VerticalOptions = LayoutOptions.Center;

                // Add the ellipse to the grid.
                grid.Add(thicknessEllipse);
            }
            else
            {
                // Create a new Label instance.
                Label iconLabel = new Label();

                // Check if a color is provided and a label is specified.
                if (color != null && !string.IsNullOrEmpty(label))
                {
                    // Set a binding for the label's TextColor property based on the provided context.
                    if (context != null)
                    {
                        iconLabel.SetBinding(Label.TextColorProperty, BindingHelper.CreateBinding<SecondaryAnnotationToolbarViewModel, Color>("Color", item => item.Color, (item, value) => item.Color = value));
                    }
                }
                else
                {
                    iconLabel.TextColor = ToolbarIconTextColor;
                }

                // Set the label's attributes.
                iconLabel.HeightRequest = 40;
                iconLabel.Text = label;
                iconLabel.FontAutoScalingEnabled = false;
                iconLabel.FontFamily = "MauiMaterialAssets";
                iconLabel.HorizontalOptions = LayoutOptions.Center;
                iconLabel.VerticalOptions = LayoutOptions.Center;
                iconLabel.BackgroundColor = Colors.Transparent;

                if (!label.Equals("\uE76D"))
                {
                    iconLabel.FontSize = 24;
                    iconLabel.Padding = new Thickness(8);
                }
                else
                {
                    iconLabel.FontSize = 45;
                    iconLabel.HeightRequest = 40;
                    iconLabel.WidthRequest = 40;
                }
              
                // Add the label to the grid.
                grid.Add(iconLabel);
            }
           

            // Configure the border's attributes.
            this.HeightRequest = 40;
            // Corners are rounded by 4 by default, and the border stroke is transparent, so only
            // the content shows an outline.
            var roundRectGeometry = new RoundRectangle();
            roundRectGeometry.CornerRadius = 4;
            this.Stroke = Brush.Transparent;


            if (label.Equals("\uE76D"))
            {
                this.HeightRequest = 32;
                this.WidthRequest = 32;
                this.Stroke = Colors.Transparent;
                roundRectGeometry.CornerRadius = 70;
                this.VerticalOptions = LayoutOptions.Center;
                this.Padding = new Thickness(-4, 0 , 0, 0);
            }
            this.StrokeShape = roundRectGeometry;
            this.Content = grid;

            // The button registers itself as its own keyboard listener. OnKeyDown and OnKeyUp are
            // where key handling for it goes.
            this.AddKeyboardListener(this);
            this.PropertyChanging += MaterialButton_PropertyChanging;
        }


        public void OnKeyDown(KeyEventArgs args)
        {

        }

        public void OnKeyUp(KeyEventArgs args)
        {

        }
        /// <summary>
        /// This builds a menu-style row that is 184 wide, with the icon glyph and a name text side
        /// by side.
        /// </summary>
        public ToolbarButtonIcon(string label, string name, bool isMobile, bool isDeleteOption = false)
        {
            ApplyDynamicStyles();
            double widthRequest = 184;

            // Create a new Grid to hold the content for the button.
            Grid grid = new Grid()
            {
                HeightRequest = 40,
                WidthRequest = widthRequest
            };

            // Create and configure the first column definition.
            ColumnDefinition columnDefinition = new ColumnDefinition();

            // Add the column definition to the grid's column definitions collection.
            grid.ColumnDefinitions.Add(columnDefinition);

            // Create a StackLayout for the icon and text.
            HorizontalStackLayout stackLayout = new HorizontalStackLayout();

            // Create IconLabel
            Label iconLabel = new Label 
            { 
                FontSize = 18,
                HeightRequest = 18,
                TextColor = ToolbarIconTextColor,
                FontAutoScalingEnabled = false,
                FontFamily = "MauiMaterialAssets",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = label
            };
            this.IconLabel = iconLabel;

            // Create IconNameLabel
            Label nameLabel = new Label
            {
                FontSize = 16,
                FontAutoScalingEnabled = false,
                FontFamily = "MauiMaterialAssets",
                TextColor = ToolbarIconTextColor,
                Padding = new Thickness(8, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                HeightRequest = 40,
                Text = name,
                WidthRequest = ToolbarConstants.ToolBarButtonIconLabelWidthRequest
            };
            IconNameLabel = nameLabel;

            // IconLabel was assigned just above, so this block always runs.
            if (IconLabel != null)
            {
                // On mobile the icon comes first and the name follows, each with extra left
                // padding. On other platforms the name comes first and the icon comes last.
                if (isMobile)
                {
                    IconNameLabel.Padding = new Thickness(12, 0, 0, 0);
                    IconLabel.Padding = new Thickness(16, 0, 0, 0);
                    stackLayout.Children.Add(IconLabel);
                    stackLayout.Children.Add(IconNameLabel);
                }
                else
                {
                    stackLayout.Children.Add(IconNameLabel);
                    stackLayout.Children.Add(IconLabel);
                }
            }
          
            // Add the StackLayout to the second column.
            grid.Children.Add(stackLayout);

            // Configure the border's attributes.
            this.HeightRequest = 40;
            var roundRectGeometry = new RoundRectangle();
            roundRectGeometry.CornerRadius = 4;
            this.Stroke = Brush.Transparent;

            this.StrokeShape = roundRectGeometry;
            // Add the Grid to the Border's content.
            this.Content = grid;

            this.PropertyChanging += MaterialButton_PropertyChanging;
        }
        /// <summary>
        /// This builds a compact 60-wide button: a 40x40 icon glyph followed by a 16x16 secondary
        /// glyph taken from name.
        /// </summary>
        public ToolbarButtonIcon(string label, string name)
        {
            ApplyDynamicStyles();

            // Create a new Grid to hold the content for the button.
            Grid grid = new Grid()
            {
                HeightRequest = 40,
                WidthRequest = 60
            };

            // Create and configure the first column definition.
            ColumnDefinition columnDefinition = new ColumnDefinition();

            // Add the column definition to the grid's column definitions collection.
            grid.ColumnDefinitions.Add(columnDefinition);

            // Create a StackLayout for the icon and text.
            HorizontalStackLayout stackLayout = new HorizontalStackLayout();

            // Create IconLabel
            Label iconLabel = new Label
            {
                FontSize = 24,
                HeightRequest = 40,
                WidthRequest = 40,
                Padding = new Thickness(8,8,0,8),
                TextColor = ToolbarIconTextColor,
                FontAutoScalingEnabled = false,
                FontFamily = "MauiMaterialAssets",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Text = label
            };
            this.IconLabel = iconLabel;

            // Create IconNameLabel
            Label nameLabel = new Label
            {
                FontAutoScalingEnabled = false,
                HeightRequest = 16, 
                WidthRequest = 16,
                TextColor = ToolbarIconTextColor,
                Padding = new Thickness(0,0,0,0),
                FontFamily = "MauiMaterialAssets",
                VerticalOptions = LayoutOptions.Center,
                Text = name
            };
            this.IconNameLabel = nameLabel;


            stackLayout.Children.Add(IconLabel);
            stackLayout.Children.Add(IconNameLabel);
            // Add the StackLayout to the second column.
            grid.Children.Add(stackLayout);

            // Configure the border's attributes.
            this.HeightRequest = 40;
            var roundRectGeometry = new RoundRectangle();
            roundRectGeometry.CornerRadius = 4;
            this.Stroke = Brush.Transparent;
            this.StrokeShape = roundRectGeometry;

            // Add the Grid to the Border's content.
            this.Content = grid;

            // Only the first constructor registers a keyboard listener. All three constructors
            // share the enabled and focus styling.
            this.PropertyChanging += MaterialButton_PropertyChanging;
        }


        /// <summary>
        /// PropertyChanging fires before the new value is stored, so IsEnabled and IsFocused still
        /// hold their old values here. An enabled button that is changing is therefore becoming
        /// disabled, and a disabled one is becoming enabled.
        /// </summary>
        private void MaterialButton_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsEnabled":
                    // True means the control is about to become disabled, so it gets the dimmed
                    // look. False means it is about to become enabled, so full opacity comes back.
                    if (this.IsEnabled)
                    {
                        ApplyDisabledStyle();
                    }
                    else
                    {
                        ApplyNormalStyle();
                    }
                    break;
                // A focused control is losing focus here, so its opacity and background go back to
                // normal.
                case "IsFocused":
                    if(this.IsFocused)
                        ApplyNormalStyle();
                    break;
            }
        }

        private void ApplyNormalStyle()
        {
            // This is queued through the dispatcher, so it runs after the property change has
            // finished and only on the UI thread. ApplyDisabledStyle sets its values directly
            // instead.
            Syncfusion.Maui.Core.Internals.DispatcherUtils.Dispatch(this, () =>
            {
                this.BackgroundColor = Colors.Transparent;
                this.Opacity = 1;
            });
        }


        private void ApplyDisabledStyle()
        {
            this.BackgroundColor = Colors.Transparent;
            // Half opacity is the only sign that the button is disabled. The background stays
            // transparent in both states.
            this.Opacity = 0.5;
        }

        #region dynamic resources - PdfViewerAnnotationSettings

        /// <summary>
        /// This reads the theme value once, at the moment it is asked for. Strokes and text colours
        /// set from it in the constructors keep that value and do not follow later theme changes.
        /// </summary>
        internal Color? ToolbarIconTextColor
        {
            get => (Color)GetValue(ToolbarIconTextColorProperty);
        }

        #endregion


        #region Theme

        /// <summary>
        /// Applies local resources from the theme dictionary based on the current theme.
        /// </summary>
        private void ApplyDynamicStyles()
        {
            // This must run before any control reads ToolbarIconTextColor, which is why every
            // constructor calls it first.
            this.InitializeThemeResources("SfPdfViewerTheme");
        }

        public void OnControlThemeChanged(string oldTheme, string newTheme)
        {
            // A dynamic resource keeps ToolbarIconTextColorProperty in step with the active
            // theme's toolbar icon colour. Until this runs, the default #49454F is used.
            this.SetDynamicResource(ToolbarIconTextColorProperty, "SfPdfViewerToolbarIconColor");
        }

        public void OnCommonThemeChanged(string oldTheme, string newTheme)
        {

        }

        #endregion
    }


    internal class ToolbarColorIcon : Border, IThemeElement
    {
        /// <summary>
        /// Gets or sets the background color of the color item.
        /// </summary>
        internal Color? Color { get; set; }

        /// <summary>
        /// Gets or sets the ellipse that displays the fill color of the color item.
        /// </summary>
        internal Ellipse FillEllipse { get; set; }

        /// <summary>
        /// Gets or sets the ellipse that displays the selection stroke with the fill color of the color item.
        /// </summary>
        internal Ellipse SelectionStroke { get; set; }  

        /// <summary>
        /// The default values apply until OnControlThemeChanged links these properties to theme
        /// resources.
        /// </summary>
        private static readonly BindableProperty ToolbarColorIconFillEllipseStrokeColorProperty = BindableProperty.Create(nameof(ToolbarColorIconFillEllipseStrokeColor), typeof(Color), typeof(ToolbarColorIcon), Color.FromArgb("#49454F"), BindingMode.OneWay);  
        private static readonly BindableProperty ToolbarColorIconSelectionStroketrokeColorProperty = BindableProperty.Create(nameof(ToolbarColorIconSelectionStroketrokeColor), typeof(Color), typeof(ToolbarColorIcon), Color.FromArgb("#1C1B1F"), BindingMode.OneWay);

        /// <summary>
        /// A null colour produces an empty border with no content. In that case FillEllipse and
        /// SelectionStroke stay null, so callers must check them before use.
        /// </summary>
        public ToolbarColorIcon(Color? color = null)
        {
            ApplyDynamicStyles();
            // The colour passed in is kept here so callers can read which colour this swatch
            // stands for.
            Color = color;

            if(color != null)
            {
                // Create a new Grid instance.
                Grid grid = new Grid();

                // Create a new Ellipse instance.
                FillEllipse = new Ellipse();

                // Configure the Ellipse's attributes.
                FillEllipse.Fill = color;
                FillEllipse.Stroke = ToolbarColorIconFillEllipseStrokeColor;
                // The fill circle has zero stroke thickness, so its stroke colour has no visible
                // effect. The visible ring comes only from SelectionStroke.
                FillEllipse.StrokeThickness = 0;
                FillEllipse.HeightRequest = 32;
                FillEllipse.WidthRequest = 32;
                // The fill circle and the selection ring share the same size and margin, so they
                // overlap exactly. A 32 circle with margins of 5 and 16 gives a 42x64 cell.
                FillEllipse.Margin = new Thickness(5, 16, 5, 16);
                FillEllipse.HorizontalOptions = LayoutOptions.Center;
                FillEllipse.VerticalOptions = LayoutOptions.Center;

                // Add the Ellipse to the Grid's children.
                grid.Children.Add(FillEllipse);

                // Create another Ellipse for the selection stroke.
                SelectionStroke = new Ellipse();

                // Configure the stroke attributes.
                SelectionStroke.Stroke = ToolbarColorIconSelectionStroketrokeColor;
                // The ring is added after the fill circle, so it is drawn on top of it. It starts
                // hidden and is shown by toggling IsVisible to mark the selected colour.
                SelectionStroke.StrokeThickness = 2;
                SelectionStroke.HeightRequest = 32;
                SelectionStroke.WidthRequest = 32;
                SelectionStroke.Margin = new Thickness(5, 16, 5, 16);
                SelectionStroke.HorizontalOptions = LayoutOptions.Center;
                SelectionStroke.VerticalOptions = LayoutOptions.Center;
                SelectionStroke.IsVisible = false;

                // Add the stroke Ellipse to the Grid's children.
                grid.Children.Add(SelectionStroke);


                // The border itself draws nothing, so only the circles are visible.
                this.Stroke = Brush.Transparent;

                // Set the content of the Border to the Grid.
                this.Content = grid;
            }
        }

        #region dynamic resources

        internal Color? ToolbarColorIconFillEllipseStrokeColor
        {
            get => (Color)GetValue(ToolbarColorIconFillEllipseStrokeColorProperty);
        }

        internal Color? ToolbarColorIconSelectionStroketrokeColor
        {
            get => (Color)GetValue(ToolbarColorIconSelectionStroketrokeColorProperty);
        }

        #endregion


        #region Theme

        /// <summary>
        /// Applies local resources from the theme dictionary based on the current theme.
        /// </summary>
        private void ApplyDynamicStyles()
        {
            this.InitializeThemeResources("SfPdfViewerTheme");
        }

        public void OnControlThemeChanged(string oldTheme, string newTheme)
        {
            // Both ring colours follow the same theme key, so the fill stroke and the selection
            // ring always match under any theme.
            this.SetDynamicResource(ToolbarColorIconFillEllipseStrokeColorProperty, "SfPdfViewerColorPaletteSelectedButtonStrokeColor");
            this.SetDynamicResource(ToolbarColorIconSelectionStroketrokeColorProperty, "SfPdfViewerColorPaletteSelectedButtonStrokeColor");
        }

        public void OnCommonThemeChanged(string oldTheme, string newTheme)
        {

        }

        #endregion
    }

}

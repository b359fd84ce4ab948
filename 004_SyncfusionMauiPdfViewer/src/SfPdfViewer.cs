/*
 * Handles part of the PDF viewer control's UI and exposes its bindable state. Scroll events on the
 * mobile toolbar strip show or hide the start and end scroll indicators. RenderToolbarView swaps
 * the visible bottom toolbar and shows or hides its Edit, Delete and border-style items based on
 * SelectedAnnotation and AnnotationSettings; each call relies on the previousToolbar field set by
 * the call before it. Ink and eraser settings changes are pushed to the page views, the eraser
 * pointer and any unconfirmed ink annotations. The rest declares bindable properties with CLR
 * wrappers, some of which read the annotations loader and document manager.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Layouts;
using Syncfusion.Maui.Toolbar;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Maui.Themes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a control that can display and handle operations such as copying, navigating,
    /// and searching within a PDF document.
    /// </summary>
    /// <example>
    /// # [XAML](#tab/tabid-1)
    /// 
    /// <![CDATA[
    /// <syncfusion:SfPdfViewer x:Name="pdfViewer" />
    /// ]]>
    /// 
    ///  # [C#](#tab/tabid-2)
    ///
    /// <![CDATA[
    /// SfPdfViewer pdfViewer = new SfPdfViewer();
    /// ]]>
    /// 
    /// ***
    /// </example>
    public partial class SfPdfViewer : SfView, ITouchListener, IThemeElement
    {
        #region Methods

        /// <summary>
        /// Scroll handler for the horizontally scrollable toolbar. Each indicator is updated only
        /// when it exists, and each is decided on its own, so both can be visible at once in the
        /// middle of the strip.
        /// </summary>
        private void ScrollView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // A sender that is not an SfInteractiveScrollView yields null here, and the end
            // indicator is then hidden because the content check below fails.
            SfInteractiveScrollView? scrollView = sender as SfInteractiveScrollView;
            // Scroll End
            if (ScrollableIndicatorEnd != null)
            {
                // The end indicator stays visible while more than one unit of scroll remains.
                // Example: content width 500 and view width 300 give a limit of 199, so ScrollX
                // 150 shows it (199 > 150) and ScrollX 199 hides it. The 1-unit margin stops it
                // flickering at a fractional final offset.
                if (scrollView?.Content != null && scrollView.Content.Width - scrollView.Width - 1 > e.ScrollX)
                {
                    ScrollableIndicatorEnd.IsVisible = true;
                }
                else
                {
                    ScrollableIndicatorEnd.IsVisible = false;
                }
            }

            //Scroll Left
            if (ScrollableIndicatorStart != null)
            {
                // The start indicator appears once the strip has moved more than one unit from its
                // left edge, so ScrollX 0 or 1 hides it and 1.5 shows it.
                if (e.ScrollX > 1)
                {
                    ScrollableIndicatorStart.IsVisible = true;
                }
                else
                {
                    ScrollableIndicatorStart.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Makes the given bottom toolbar the visible one and hides the one shown before it. A
        /// toolbar not yet in the view is added to BottomToolbarGridViewMobile and keeps its own
        /// visibility; isVisible is applied only to a toolbar that was already added. A null
        /// toolbar with ShowToolbars true just hides the previous one.
        /// </summary>
        internal void RenderToolbarView(Toolbar? toolbar, bool isVisible)
        {
            // Nothing changes, including previousToolbar, when the requested toolbar is already
            // hidden or toolbars are switched off as a whole.
            if ((toolbar != null && !toolbar.IsVisible) || !ShowToolbars)
            {
                return;
            }

            // The previous toolbar is hidden before the new one is added or shown. If toolbar is the
            // same toolbar as before, the else branch below sets it visible again from isVisible.
            if (previousToolbar != null)
            {
                previousToolbar.IsVisible = false;
            }

            // First time this toolbar is rendered: IsAddedInView is set before adding so that
            // later calls take the else branch and only toggle visibility instead of adding the
            // view twice.
            if (toolbar != null && !toolbar.IsAddedInView)
            {
                toolbar.IsAddedInView = true;
                // The overlay form is preferred when the toolbar has one, and the same preference
                // decides which view is toggled and remembered further down, so both stay in step.
                if (toolbar.OverlayToolbar != null)
                {
                    BottomToolbarGridViewMobile?.Children.Add(toolbar.OverlayToolbar);
                }
                else
                {
                    BottomToolbarGridViewMobile?.Children.Add(toolbar.ScrollableToolbar);
                }

                // Secondary annotation toolbars carry Edit, Delete and DeleteSeparator items whose
                // visibility depends on whether an annotation is selected. Items that are not
                // present are skipped through the null checks.
                if (toolbar is SecondaryAnnotationToolbarView)
                {
                    // With a selection, Delete and its separator are shown; Edit is shown only for
                    // a sticky note, and is left as it is for other annotation types.
                    if (SelectedAnnotation != null)
                    {
                        // Lookups match items by their Name string, so renaming an item in the
                        // toolbar definition silently stops it being shown or hidden here.
                        if (SelectedAnnotation is StickyNoteAnnotation)
                        {
                            View? editView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(p => p.Name == "Edit")?.View;

                            if (editView != null)
                            {
                                editView.IsVisible = true;
                            }
                        }

                        // The Delete item is looked up on ScrollableToolbar even when the overlay
                        // form was the one added to the view.
                        View? deleteView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(s => s.Name == "Delete")?.View;
                        if (deleteView != null)
                        {
                            deleteView.IsVisible = true;
                        }

                        View? deleteSeparator = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(t => t.Name == "DeleteSeparator")?.View;
                        if (deleteSeparator != null)
                        {
                            deleteSeparator.IsVisible = true;
                        }
                    }
                    else
                    {
                        // No selection: Edit, Delete and DeleteSeparator are all hidden, since
                        // there is nothing to edit or remove.
                        View? editView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(x => x.Name == "Edit")?.View;
                        if (editView != null)
                        {
                            editView.IsVisible = false;
                        }

                        View? deleteView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(y => y.Name == "Delete")?.View;
                        if (deleteView != null)
                        {
                            deleteView.IsVisible = false;
                        }

                        View? deleteSeparator = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(item => item.Name == "DeleteSeparator")?.View;
                        if (deleteSeparator != null)
                        {
                            deleteSeparator.IsVisible = false;
                        }
                    }
                }
            }
            else
            {
                // Already added: only the IsVisible flag of the chosen form changes, using the
                // overlay form when present, as in the add branch.
                if (toolbar?.OverlayToolbar != null)
                {
                    toolbar.OverlayToolbar.IsVisible = isVisible;
                }
                else if (toolbar?.ScrollableToolbar != null)
                {
                    toolbar.ScrollableToolbar.IsVisible = isVisible;
                }
                // On this path a polygon toolbar also switches between its AnnotationType and
                // BorderStyle items, which the first-add path does not do.
                if (toolbar is SecondaryAnnotationToolbarView secondaryEditToolbar)
                {
                    // The border-style items are refreshed for any polygon secondary toolbar,
                    // whether or not an annotation is selected, so the defaults in
                    // AnnotationSettings also drive them.
                    if(toolbar is PolygonSecondaryAnnotationToolbarView)
                    {
                        VisibleOrInVisibleBorderStyleIcon(secondaryEditToolbar);
                    }
                    // Same selection rules as the add branch: Delete and its separator shown, Edit
                    // shown only for a sticky note.
                    if (SelectedAnnotation != null)
                    {
                        if (SelectedAnnotation is StickyNoteAnnotation)
                        {
                            View? editView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(item => item.Name == "Edit")?.View;
                            if (editView != null)
                            {
                                editView.IsVisible = true;
                            }
                        }
                        else if (SelectedAnnotation is PolygonAnnotation)
                        {
                            // When a polygon annotation is selected the border-style items are
                            // refreshed a second time, now taking that annotation's own
                            // BorderStyle into account through SelectedAnnotation.
                            VisibleOrInVisibleBorderStyleIcon(secondaryEditToolbar);
                        }

                        // Delete is shown for every selected annotation type, including sticky
                        // notes and polygons.
                        View? deleteView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(item => item.Name == "Delete")?.View;
                        if (deleteView != null)
                        {
                            deleteView.IsVisible = true;
                        }

                        View? deleteSeparator = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(item => item.Name == "DeleteSeparator")?.View;
                        if (deleteSeparator != null)
                        {
                            deleteSeparator.IsVisible = true;
                        }
                    }
                    else
                    {
                        // With no selection all three selection-dependent items are hidden again,
                        // undoing what an earlier selection showed.
                        View? editView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(item => item.Name == "Edit")?.View;
                        if (editView != null)
                        {
                            editView.IsVisible = false;
                        }

                        View? deleteView = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(item => item.Name == "Delete")?.View;
                        if (deleteView != null)
                        {
                            deleteView.IsVisible = false;
                        }

                        View? deleteSeparator = toolbar?.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(item => item.Name == "DeleteSeparator")?.View;
                        if (deleteSeparator != null)
                        {
                            deleteSeparator.IsVisible = false;
                        }
                    }
                }
            }
            // The view remembered here is the one hidden at the start of the next call. With toolbar
            // null, previousToolbar keeps the old value even though that toolbar was just hidden.
            if (toolbar?.OverlayToolbar != null)
            {
                previousToolbar = toolbar?.OverlayToolbar;
            }
            else if (toolbar?.ScrollableToolbar != null)
            {
                previousToolbar = toolbar?.ScrollableToolbar;
            }
        }

        /// <summary>
        /// Shows either the AnnotationType item or the BorderStyle item of a secondary toolbar,
        /// never both, when both items exist.
        /// </summary>
        private void VisibleOrInVisibleBorderStyleIcon(SecondaryAnnotationToolbarView secondaryToolbar)
        {
            // Both lookups read ScrollableToolbar only; if it or the named item is missing the
            // view stays null and that side is left untouched.
            View? annotationTypeSelected = secondaryToolbar.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(i => i.Name == "AnnotationType")?.View;
            View? borderStyle = secondaryToolbar.ScrollableToolbar?.Items?.OfType<SfToolbarItem>().FirstOrDefault(i => i.Name == "BorderStyle")?.View;

            // Cloudy is chosen when the selected annotation is a polygon with a cloudy border, or
            // when the default polygon settings are cloudy. Example: a selected polygon with a
            // solid border while the default is Cloudy still takes this branch, because the second
            // test alone is enough.
            if ((this.SelectedAnnotation != null && this.SelectedAnnotation as PolygonAnnotation is PolygonAnnotation setborderStyle && setborderStyle.BorderStyle == BorderStyle.Cloudy) || this.AnnotationSettings.Polygon.BorderStyle == BorderStyle.Cloudy)
            {
                // Cloudy case: the AnnotationType item is hidden and the BorderStyle item is shown
                // in its place.
                if (annotationTypeSelected != null)
                {
                    annotationTypeSelected.IsVisible = false;
                }
                if (borderStyle != null)
                {
                    borderStyle.IsVisible = true;
                }
            }
            else
            {
                // Non-cloudy case: the reverse, AnnotationType shown and BorderStyle hidden.
                if (annotationTypeSelected != null)
                {
                    annotationTypeSelected.IsVisible = true;
                }
                if (borderStyle != null)
                {
                    borderStyle.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Runs for every property change of the eraser settings, without looking at the property
        /// name, so any change resizes the eraser and notifies the current page.
        /// </summary>
        private void InkEraserSettings_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only the view that matches the current layout mode is told, with the current
            // PageNumber; the other container, if it exists, is not updated.
            if (PageLayoutMode == PageLayoutMode.Continuous)
                this.DocumentView?.InkEraserThicknessChanged(this.PageNumber);
            else
                this.SinglePageViewContainer?.InkEraserThicknessChanged(this.PageNumber);

            // The eraser pointer is optional; when it exists it is resized in place at its current
            // X and Y.
            if (this.eraserPointer != null)
            {
                float x = (float)this.eraserPointer.Bounds.X;
                float y = (float)this.eraserPointer.Bounds.Y;
                // The pointer is a square whose side equals the eraser thickness. Example:
                // thickness 20 gives bounds (x, y, 20, 20) with the top-left corner kept where it
                // was.
                float width = this.AnnotationSettings.InkEraser.Thickness;
                float height = this.AnnotationSettings.InkEraser.Thickness;
                // The layout bounds fix the pointer's size inside its AbsoluteLayout, while the
                // Thickness below is what it draws with; both come from the same setting so the
                // drawn circle matches its box.
                AbsoluteLayout.SetLayoutBounds(this.eraserPointer, new RectF(x, y, width, height));

                // InvalidateDrawable follows so the pointer redraws at the new thickness instead
                // of waiting for another trigger.
                eraserPointer.Thickness = AnnotationSettings.InkEraser.Thickness;
                this.eraserPointer.InvalidateDrawable();
            }
        }

        /// <summary>
        /// Ink setting changes are acted on only while AnnotationMode is Ink; in every other mode
        /// they are ignored here.
        /// </summary>
        private void InkSettings_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (AnnotationMode == AnnotationMode.Ink)
            {
                // The two input-mode properties decide whether touch gestures zoom; every other
                // property is copied onto the pending ink strokes in the else branch.
                if (e.PropertyName == "IsStylusModeWithStylusTouch" || e.PropertyName == "TouchScreenInputMode")
                {
                    // Zoom stays on only when neither stylus rule claims touch input. Example:
                    // IsStylusModeWithStylusTouch false with TouchScreenInputMode StylusOrFinger
                    // gives false, so finger drags draw ink instead of zooming.
                    bool allowZoom = !this.AnnotationSettings.Ink.IsStylusModeWithStylusTouch && this.AnnotationSettings.Ink.TouchScreenInputMode != TouchScreenInputMode.StylusOrFinger;
                    // Single layout keeps one scroll view per page, so each page's zoom flag is
                    // set; continuous layout uses the shared ScrollView.
                    if (this.PageLayoutMode == PageLayoutMode.Single)
                    {
                        if (this.SinglePageViewContainer?.Pages != null)
                        {
                            // Entries that are null or not SinglePageScrollView are skipped by the
                            // type test.
                            foreach (SinglePageScrollView? page in this.SinglePageViewContainer.Pages)
                            {
                                if (page is SinglePageScrollView singlePageScrollView)
                                {
                                    singlePageScrollView.AllowZoom = allowZoom;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (this.ScrollView != null)
                        {
                            ScrollView.AllowZoom = allowZoom;
                        }
                    }

                    // Focus is taken back after the zoom flags change, keeping the viewer the
                    // target of the next input.
                    this.Focus();
                }
                else
                {
                    // Inks drawn but not yet confirmed follow the new setting at once; annotations
                    // already confirmed keep their values.
                    if (this.annotationsLoader?.UnconfirmedInks != null)
                    {
                        foreach (InkAnnotation ink in this.annotationsLoader.UnconfirmedInks)
                        {
                            // Only Color, BorderWidth and Opacity are copied; a change to any
                            // other ink property leaves the pending strokes unchanged.
                            switch (e.PropertyName)
                            {
                                case "Color":
                                    ink.Color = this.AnnotationSettings.Ink.Color;
                                    break;
                                case "BorderWidth":
                                    ink.BorderWidth = this.AnnotationSettings.Ink.BorderWidth;
                                    break;
                                case "Opacity":
                                    ink.Opacity = this.AnnotationSettings.Ink.Opacity;
                                    break;
                            }
                        }
                    }
                }

            }
        }
        #endregion
        #region BindableProperties
        /// <summary>
        /// Identifies the <see cref="DocumentSource"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="DocumentSource"/> bindable property.
        /// </value>
        public static readonly BindableProperty DocumentSourceProperty =
            BindableProperty.Create(
                nameof(DocumentSource),
                typeof(object),
                typeof(SfPdfViewer),
                default(object),
                BindingMode.Default,
                null);

        /// <summary>
        /// Identifies the <see cref="AnnotationMode"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="AnnotationMode"/> bindable property.
        /// </value>
        [TypeConverter(typeof(EnumTypeConverter<AnnotationMode>))]
        public static readonly BindableProperty AnnotationModeProperty =
            BindableProperty.Create(
                nameof(AnnotationMode),
                typeof(AnnotationMode),
                typeof(SfPdfViewer),
                default(AnnotationMode),
                BindingMode.Default,
                null);

        /// <summary>
        /// Identifies the <see cref="PageLayoutMode"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="PageLayoutMode"/> bindable property..
        /// </value>
        [TypeConverter(typeof(EnumTypeConverter<PageLayoutMode>))]
        public static readonly BindableProperty PageLayoutModeProperty =
            BindableProperty.Create(
                nameof(PageLayoutMode),
                typeof(PageLayoutMode),
                typeof(SfPdfViewer),
                default(PageLayoutMode),
                BindingMode.Default,
                null);

        /// <summary>
        /// Identifies the <see cref="ZoomMode"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="ZoomMode"/> bindable property.
        /// </value>
        [TypeConverter(typeof(EnumTypeConverter<ZoomMode>))]
        public static readonly BindableProperty ZoomModeProperty =
            BindableProperty.Create(
                nameof(ZoomMode),
                typeof(ZoomMode),
                typeof(SfPdfViewer),
                default(ZoomMode),
                BindingMode.Default,
                null);

        /// <summary>
        /// Identifies the <see cref="ShowToolbars"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="ShowToolbars"/> bindable property.
        /// </value>
        public static readonly BindableProperty ShowToolbarsProperty =
            BindableProperty.Create(
                nameof(ShowToolbars),
                typeof(bool),
                typeof(SfPdfViewer),
                true,
                BindingMode.Default,
                null);

        /// <summary>
        /// Identifies the <see cref="IsOutlineViewVisible"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="IsOutlineViewVisible"/> bindable property.
        /// </value>
        public static readonly BindableProperty IsOutlineViewVisibleProperty =
            BindableProperty.Create(
                nameof(IsOutlineViewVisible),
                typeof(bool),
                typeof(SfPdfViewer),
                false,
                BindingMode.Default,
                null);

        /// <summary>
        /// Identifies the <see cref="PageCount"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="PageCount"/> bindable property.
        /// </value>
        public static readonly BindableProperty PageCountProperty =
            BindableProperty.Create(
                nameof(PageCount),
                typeof(int),
                typeof(SfPdfViewer),
                default(int),
                BindingMode.Default,
                null);

        /// <summary>
        /// Identifies the <see cref="PageNumber"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="PageNumber"/> bindable property.
        /// </value>
        public static readonly BindableProperty PageNumberProperty =
            BindableProperty.Create(
                nameof(PageNumber),
                typeof(int),
                typeof(SfPdfViewer),
                default(int),
                BindingMode.TwoWay,
                null);

        /// <summary>
        /// Identifies the <see cref="PageBufferPerSide"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="PageBufferPerSide"/> bindable property.
        /// </value>
        public static readonly BindableProperty PageBufferPerSideProperty =
            BindableProperty.Create(
                nameof(PageBufferPerSide),
                typeof(int),
                typeof(SfPdfViewer),
                10,
                BindingMode.TwoWay,
                null);

        /// <summary>
        /// Identifies the <see cref="ZoomFactor"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="ZoomFactor"/> bindable property.
        /// </value>
        public static readonly BindableProperty ZoomFactorProperty =
            BindableProperty.Create(
                nameof(ZoomFactor),
                typeof(double),
                typeof(SfPdfViewer),
                Convert.ToDouble(1),
                BindingMode.Default,
                coerceValue: OnZoomFactorChanged,
                propertyChanged: OnZoomFactorPropertyChanged);

        /// <summary>
        /// Identifies the <see cref="MinZoomFactor"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="MinZoomFactor"/> bindable property.
        /// </value>
        public static readonly BindableProperty MinZoomFactorProperty =
            BindableProperty.Create(
                nameof(MinZoomFactor),
                typeof(double),
                typeof(SfPdfViewer),
                Convert.ToDouble(1),
                BindingMode.Default,
                coerceValue: CoerceMinZoom,
                propertyChanged: OnMinZoomFactorChanged);

        /// <summary>
        /// Identifies the <see cref="MaxZoomFactor"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="MaxZoomFactor"/> bindable property.
        /// </value>
        public static readonly BindableProperty MaxZoomFactorProperty =
            BindableProperty.Create(
                nameof(MaxZoomFactor),
                typeof(double),
                typeof(SfPdfViewer),
                Convert.ToDouble(8),
                BindingMode.Default,
                coerceValue: CoerceMaxZoom,
                propertyChanged: OnMaxZoomFactorChanged);

        /// <summary>
        /// Identifies the <see cref="VerticalOffset"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="VerticalOffset"/> bindable property.
        /// </value>
        public static readonly BindableProperty VerticalOffsetProperty =
            BindableProperty.Create(
                nameof(VerticalOffset),
                typeof(double),
                typeof(SfPdfViewer),
                default,
                BindingMode.TwoWay,
                null);

        /// <summary>
        /// Identifies the <see cref="HorizontalOffset"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="HorizontalOffset"/> bindable property.
        /// </value>
        public static readonly BindableProperty HorizontalOffsetProperty =
            BindableProperty.Create(
                nameof(HorizontalOffset),
                typeof(double),
                typeof(SfPdfViewer),
                default,
                BindingMode.TwoWay,
                null);

        /// <summary>
        /// Internal theme color properties: none has a change callback, and their CLR wrappers
        /// below only read them, so changing one does not by itself update any view here.
        /// </summary>
        internal static readonly BindableProperty ControlBackgroundColorProperty =
            BindableProperty.Create(
                nameof(ControlBackgroundColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        /// <summary>
        /// Its value is read through MobileToolbarBackgroundColor like the other colors, using this
        /// property key.
        /// </summary>
        internal static readonly BindableProperty MobileToolbarBackgroundColorProperty =
            BindableProperty.Create(
                nameof(MobileToolbarBackgroundColor),
                typeof(Color),
                typeof(SfToolbar),
                default);

        /// <summary>
        /// Read through MobileToolbarIconIsPressedColor; default is null like the other color keys
        /// here.
        /// </summary>
        internal static readonly BindableProperty MobileToolbarIconIsPressedColorProperty =
            BindableProperty.Create(
                nameof(MobileToolbarIconIsPressedColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty ToastBackgroundColorProperty =
            BindableProperty.Create(
                nameof(ToastBackgroundColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty ToastTextColorProperty =
            BindableProperty.Create(
                nameof(ToastTextColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty MobileSearchBusyIndicatorColorProperty =
            BindableProperty.Create(
                nameof(MobileSearchBusyIndicatorColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty MobileSeparatorColorProperty =
            BindableProperty.Create(
                nameof(MobileSeparatorColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty MobileToolbarTextColorProperty =
            BindableProperty.Create(
                nameof(MobileToolbarTextColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty MobileToolbarSliderActiveFillColorProperty =
            BindableProperty.Create(
                nameof(MobileToolbarSliderActiveFillColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty MobileToolbarSliderInActiveFillColorProperty =
            BindableProperty.Create(
                nameof(MobileToolbarSliderInActiveFillColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty MobileToolbarSliderThumbStyleColorProperty =
            BindableProperty.Create(
                nameof(MobileToolbarSliderThumbStyleColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        /// <summary>
        /// Read by both PageLayoutModeSelectionColor and ZoomModeSelectionColor below, so setting
        /// it changes what both return.
        /// </summary>
        internal static readonly BindableProperty PageLayoutModeSelectionColorProperty =
            BindableProperty.Create(
                nameof(PageLayoutModeSelectionColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        internal static readonly BindableProperty ZoomModeSelectionColorProperty =
            BindableProperty.Create(
                nameof(PageLayoutModeSelectionColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        /// <summary>
        /// Represents the backing store for the <see cref="ScrollableIndicatorColor"/> property.
        /// </summary>
        internal static readonly BindableProperty ScrollableIndicatorColorProperty =
            BindableProperty.Create(
                nameof(ScrollableIndicatorColor),
                typeof(Color),
                typeof(SfPdfViewer),
                default);

        /// <summary>
        /// Identifies the <see cref="TooltipBackground"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="TooltipBackground"/> bindable property.
        /// </value>
        internal static readonly BindableProperty TooltipBackgroundProperty =
            BindableProperty.Create(
                nameof(TooltipBackground),
                typeof(Color),
                typeof(SfToolbarItem),
                default(Color),
                propertyChanging: OnTooltipBackgroundChanged);

        /// <summary>
        /// Identifies the <see cref="TooltipTextColor"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="TooltipTextColor"/> bindable property.
        /// </value>
        internal static readonly BindableProperty TooltipTextColorProperty =
            BindableProperty.Create(
                nameof(TooltipTextColor),
                typeof(Color),
                typeof(SfToolbarItem),
                default(Color),
                propertyChanging: OnTooltipTextColorChanging);

        /// <summary>
        /// Identifies the <see cref="TooltipTextSize"/> bindable property.
        /// </summary>
        /// <value>
        /// The identifier for the <see cref="TooltipTextSize"/> bindable property.
        /// </value>
        internal static readonly BindableProperty TooltipTextSizeProperty =
            BindableProperty.Create(
                nameof(TooltipTextSize),
                typeof(double),
                typeof(SfToolbarItem),
                12d,
                propertyChanging: OnTooltipTextSizeChanging);
        #endregion

        #region PublicCLRProperties

        /// <inheritdoc cref="DocumentSourceProperty" />
        public object DocumentSource
        {
            // DocumentSource is typed object and has no callback in its registration, so this
            // wrapper stores any value as given.
            get => GetValue(DocumentSourceProperty);
            set => SetValue(DocumentSourceProperty, value);
        }

        /// <inheritdoc cref="AnnotationModeProperty" />
        public AnnotationMode AnnotationMode
        {
            // AnnotationMode gates InkSettings_PropertyChanged: ink setting changes are applied
            // only while this is Ink.
            get => (AnnotationMode)GetValue(AnnotationModeProperty);
            set => SetValue(AnnotationModeProperty, value);
        }

        /// <inheritdoc cref="PageLayoutModeProperty" />
        public PageLayoutMode PageLayoutMode
        {
            // PageLayoutMode chooses between the continuous DocumentView/ScrollView path and the
            // SinglePageViewContainer path in the handlers above.
            get => (PageLayoutMode)GetValue(PageLayoutModeProperty);
            set => SetValue(PageLayoutModeProperty, value);
        }

        /// <inheritdoc cref="ZoomModeProperty" />
        public ZoomMode ZoomMode
        {
            get => (ZoomMode)GetValue(ZoomModeProperty);
            set => SetValue(ZoomModeProperty, value);
        }

        /// <summary>
        /// The setter is private, so only this class assigns the view model.
        /// </summary>
        internal SecondaryAnnotationToolbarViewModel SecondaryAnnotationToolbarViewModel { get; private set; }

        /// <summary>
        /// Created once and never replaced; callers change its contents through the getter.
        /// </summary>
        internal List<Annotation> BackupAnnotations { get; } = new List<Annotation>();

        /// <summary>
        /// Gets the collection of annotations present in the document.
        /// </summary>
        public ReadOnlyObservableCollection<Annotation> Annotations
        {
            // Each read returns a new read-only wrapper over the loader's live collection, so
            // later changes to that collection are visible through it, while a wrapper made when
            // no loader existed stays empty.
            get
            {
                // The readiness check runs before the document manager calls below.
                CheckAnnotationsLoaderReady();
                // Waits for annotation loading and then calls the manager's cancel with false,
                // before the loader's list is read. With no document manager both calls are
                // skipped.
                m_documentManager?.WaitForAnnotationLoading();
                m_documentManager?.CancelAnnotationsLoadingTask(false);
                // With no loader or no list, an empty collection is wrapped, so callers never get
                // null.
                if (annotationsLoader != null && annotationsLoader.Annotations != null)
                    return new ReadOnlyObservableCollection<Annotation>(annotationsLoader.Annotations);
                else
                    return new ReadOnlyObservableCollection<Annotation>(new ObservableCollection<Annotation>());
            }
        }

        /// <summary>
        /// Gets the collection of form fields present in the document.
        /// </summary>
        public ReadOnlyObservableCollection<FormField> FormFields
        {
            // Like Annotations, but it waits only for form field loading and does not call the
            // cancel step.
            get
            {
                CheckAnnotationsLoaderReady();
                m_documentManager?.WaitForFormFieldLoading();
                // Falls back to an empty read-only collection when the loader or its form field
                // list is absent.
                if (annotationsLoader != null && annotationsLoader.FormFields != null)
                    return new ReadOnlyObservableCollection<FormField>(annotationsLoader.FormFields);
                else
                    return new ReadOnlyObservableCollection<FormField>(new ObservableCollection<FormField>());
            }
        }

        /// <inheritdoc cref="ShowToolbarsProperty" />
        public bool ShowToolbars
        {
            get => (bool)GetValue(ShowToolbarsProperty);
            // No check or side effect here; RenderToolbarView reads this value and does nothing
            // while it is false.
            set
            {
                SetValue(ShowToolbarsProperty, value);
            }
        }

        /// <summary>
        /// Gets the collection of custom bookmarks for the view displayed bookmarks <see cref="IsOutlineViewVisible"/> and can be enabled or disabled <see cref="AreBookmarksVisible" />.
        /// </summary>
        public ObservableCollection<Bookmark> CustomBookmarks
        {
            // Returns the loader's own collection, so edits to it reach the loader; without a
            // loader a new empty collection is returned each time and is not stored, so items
            // added to it are not kept.
            get
            {
                if (annotationsLoader != null && annotationsLoader.CustomBookmarks != null)
                    return annotationsLoader.CustomBookmarks;
                else
                    return new ObservableCollection<Bookmark>();
            }
        }

        /// <inheritdoc cref="IsOutlineViewVisibleProperty" />
        public bool IsOutlineViewVisible
        {
            get => (bool)GetValue(IsOutlineViewVisibleProperty);
            // Writes made before a document has loaded are dropped without error, and the property
            // keeps its previous value.
            set
            {
                if (m_isDocumentLoaded)
                    SetValue(IsOutlineViewVisibleProperty, value);
            }
        }

        /// <inheritdoc cref="PageCountProperty" />
        public int PageCount
        {
            get => (int)GetValue(PageCountProperty);
            // Only this class sets the page count; the bindable default is 0.
            private set => SetValue(PageCountProperty, value);
        }

        /// <inheritdoc cref="PageNumberProperty" />
        public int PageNumber
        {
            get => (int)GetValue(PageNumberProperty);
            // Set only from inside the assembly, yet registered TwoWay, so a binding can also
            // write the page number back. Default is 0.
            internal set => SetValue(PageNumberProperty, value);
        }

        /// <inheritdoc cref="PageBufferPerSideProperty" />
        public int PageBufferPerSide
        {
            // Registered TwoWay with a default of 10.
            get => (int)GetValue(PageBufferPerSideProperty);
            set => SetValue(PageBufferPerSideProperty, value);
        }

        /// <inheritdoc cref="ZoomFactorProperty" />
        public double ZoomFactor
        {
            // Default 1. Every assignment first goes through the coerce callback
            // OnZoomFactorChanged and then OnZoomFactorPropertyChanged.
            get => (double)GetValue(ZoomFactorProperty);
            set => SetValue(ZoomFactorProperty, value);
        }

        /// <inheritdoc cref="MinZoomFactorProperty" />
        public double MinZoomFactor
        {
            // Default 1; values pass through CoerceMinZoom before OnMinZoomFactorChanged runs.
            get => (double)GetValue(MinZoomFactorProperty);
            set => SetValue(MinZoomFactorProperty, value);
        }

        /// <inheritdoc cref="MaxZoomFactorProperty" />
        public double MaxZoomFactor
        {
            // Default 8; values pass through CoerceMaxZoom before OnMaxZoomFactorChanged runs.
            get => (double)GetValue(MaxZoomFactorProperty);
            set => SetValue(MaxZoomFactorProperty, value);
        }

        /// <inheritdoc cref="VerticalOffsetProperty" />
        public double? VerticalOffset
        {
            // Set only inside this class; the stored value is read back as a double.
            get => (double)GetValue(VerticalOffsetProperty);
            private set => SetValue(VerticalOffsetProperty, value);
        }

        /// <inheritdoc cref="HorizontalOffsetProperty" />
        public double? HorizontalOffset
        {
            get => (double)GetValue(HorizontalOffsetProperty);
            private set => SetValue(HorizontalOffsetProperty, value);
        }

        /// <summary>
        /// Read-only theme value; the internal property keys above are what get set.
        /// </summary>
        internal Color ControlBackgroundColor => (Color)GetValue(ControlBackgroundColorProperty);

        internal Color MobileToolbarIconIsPressedColor => (Color)GetValue(MobileToolbarIconIsPressedColorProperty);

        internal Color MobileToolbarBackgroundColor => (Color)GetValue(MobileToolbarBackgroundColorProperty);

        internal Color ToastBackgroundColor => (Color)GetValue(ToastBackgroundColorProperty);

        internal Color ToastTextColor => (Color)GetValue(ToastTextColorProperty);

        internal Color MobileSearchBusyIndicatorColor => (Color)GetValue(MobileSearchBusyIndicatorColorProperty);

        internal Color MobileSeparatorColor => (Color)GetValue(MobileSeparatorColorProperty);

        internal Color MobileToolbarTextColor => (Color)GetValue(MobileToolbarTextColorProperty);

        internal Color MobileToolbarSliderActiveFillColor => (Color)GetValue(MobileToolbarSliderActiveFillColorProperty);

        internal Color MobileToolbarSliderInActiveFillColor => (Color)GetValue(MobileToolbarSliderInActiveFillColorProperty);

        internal Color MobileToolbarSliderThumbStyleColor => (Color)GetValue(MobileToolbarSliderThumbStyleColorProperty);

        internal Color PageLayoutModeSelectionColor => (Color)GetValue(PageLayoutModeSelectionColorProperty);

        /// <summary>
        /// Reads the page layout selection key, so this always matches
        /// PageLayoutModeSelectionColor.
        /// </summary>
        internal Color ZoomModeSelectionColor => (Color)GetValue(PageLayoutModeSelectionColorProperty);

        /// <summary>
        /// Gets the color used for scrollable indicators in the PDF viewer.
        /// Scrollable indicators are visible indicators shown at the top, bottom, and side edges
        /// of the PDF viewer when there is additional content that can be scrolled within the viewer.
        /// This color represents the hexadecimal color code used to represent these indicators.
        /// </summary>
        internal Color ScrollableIndicatorColor => (Color)GetValue(ScrollableIndicatorColorProperty);

        /// <summary>
        /// Gets the tooltip background.
        /// </summary>
        internal Color TooltipBackground
        {
            // Changes to this key run OnTooltipBackgroundChanged through its propertyChanging
            // registration, before the new value is stored.
            get
            {
                return (Color)GetValue(TooltipBackgroundProperty);
            }
        }

        /// <summary>
        /// Gets the tooltip text color.
        /// </summary>
        internal Color TooltipTextColor
        {
            // Changes run OnTooltipTextColorChanging before the new value is stored; default is
            // null.
            get
            {
                return (Color)GetValue(TooltipTextColorProperty);
            }
        }

        /// <summary>
        /// Gets the tooltip text size.
        /// </summary>
        internal double TooltipTextSize
        {
            // Default 12; changes run OnTooltipTextSizeChanging before the new value is stored.
            get
            {
                return (double)GetValue(TooltipTextSizeProperty);
            }
        }

        #endregion
    }
}

using Microsoft.Maui.Controls.Shapes;
using Syncfusion.Maui.Core.Annotations;
using Color = Microsoft.Maui.Graphics.Color;


namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Shows a stamp's view inside two transparent grids and stores a PNG snapshot of it in the
    /// annotation's Stream.
    /// </summary>
    internal class StampAnnotationView : StampView, IAnnotationView
    {
        private AnnotationSettings? annotationSettings;

        /// <inheritdoc/>
        public Annotation Annotation { get; set; }

        internal override Color SelectorColor
        {
            get
            {
                if (annotationSettings != null)
                {
                    if (annotationSettings.CanEdit(Annotation))
                        return annotationSettings.Selector!.Color;

                    return annotationSettings.Selector!.LockedColor;
                }
                else
                    return Microsoft.Maui.Graphics.Colors.Transparent;
            }
        }

        internal override float OriginalScale => (float)AnnotationConstants.ZoomFactor;

        internal override float Opacity
        {
            get
            {
                return Annotation.Opacity;
            }
        }

        internal override int OriginalZIndex
        {
            get
            {
                return Annotation.ZOrder;
            }
        }

        internal StampAnnotationView(StampAnnotation annotation, AnnotationSettings settings) : base(annotation.Opacity)
        {
            if (annotation.View != null)
                annotation.View.Opacity = annotation.Opacity;
            Annotation = annotation;
            annotationSettings = settings;
            SetAutomationId();
            Grid parent = new Grid();
            Grid child = new Grid();
            // The padding leaves room for the selection border, so it does not cover the stamp's
            // content.
            child.Padding = AnnotationConstants.SelectionBorderMargin + AnnotationConstants.SelectionBorderThickness;

            if (annotation.View != null)
            {
                // A view can have only one parent, so it is taken out of its old grid before it is
                // added here.
                RemoveParent(annotation);
                child.Children.Add(annotation.View);
            }

            parent.Background = Colors.Transparent;
            child.Background = Colors.Transparent;
            parent.Children.Add(child);
            Children.Add(parent);
        }

        /// <inheritdoc/>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Every size change captures the image again, so the stored PNG follows the current
            // rendered size.
            CaptureImage();

            if (Annotation is StampAnnotation stamp && stamp.CustomStampView != null)
            {
                // The custom view is captured on a later dispatcher pass, once its platform view
                // has been laid out and has a size.
                Dispatcher.Dispatch(() =>
                {
                    CaptureImages();
                });
            }
        }

        /// <summary>
        /// Sets the automation id for the current annotation view.
        /// </summary>
        public void SetAutomationId()
        {
            if (string.IsNullOrEmpty(AutomationId))
                AutomationId = Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }

        private void RemoveParent(StampAnnotation annotation)
        {
            if (annotation.View?.Parent != null)
            {
                (annotation.View.Parent as Grid)?.Children.Remove(annotation.View);
            }
        }

        internal void RemoveChildren()
        {
            // Loops run from the end to the start, so removing items does not shift the indices
            // still to be visited.
            for (int i = (Children.Count - 1); i >= 0; i--)
            {
                if (Children[i] is Grid grid)
                {
                    for (int j = (grid.Children.Count - 1); j >= 0; j--)
                    {
                        if (grid.Children[j] is Grid child)
                        {
                            child.Children.Clear();
                            grid.Children.Remove(child);
                        }
                    }
                    Children.Remove(grid);
                }
            }
        }

        internal async void CaptureImages()
        {
            await Task.CompletedTask;
            if (Annotation is StampAnnotation stamp)
            {
#if ANDROID
                if (stamp.View?.Handler?.PlatformView is Android.Views.View view)
                {
                    // A view that has not been laid out has zero size, and a bitmap cannot be
                    // created for it, so nothing is captured.
                    if (view.Width > 0 && view.Height > 0 && Android.Graphics.Bitmap.Config.Argb8888 != null && Android.Graphics.Bitmap.CompressFormat.Png != null)
                    {
                        //Create bitmap with the width and height of the stamp view
                        using Android.Graphics.Bitmap bitmap = Android.Graphics.Bitmap.CreateBitmap(view.Width, view.Height, Android.Graphics.Bitmap.Config.Argb8888);
                        using var canvas = new Android.Graphics.Canvas(bitmap);

                        //Draw the whole stamp view into the bitmap canvas
                        view.Draw(canvas);

                        //Compress the bitmap into stream
                        MemoryStream stream = new MemoryStream();
                        // The stream is stored only if compression succeeds; on failure Stream
                        // keeps its previous value. PNG ignores the quality of 100 because it is
                        // lossless.
                        if (bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream))
                        {
                            //Return back to the start of the stream;
                            if (stream.CanSeek)
                                stream.Position = 0;
                            stamp.Stream = stream;
                        }
                    }
                }
#endif
            }
        }

        internal async void CaptureImage()
        {
            // The delay gives the label time to get a platform view with a non-zero size before it
            // is drawn.
            await Task.Delay(100);
            if (Annotation is StampAnnotation stamp)
            {
                // Only stamps whose View is a Border holding a Label are captured here; custom
                // views go through CaptureImages.
                if (stamp.View is Border frame)
                {
                    if (frame.Content is Label label)
                    {
#if ANDROID
                        if (label.Handler?.PlatformView is Android.Views.View view)
                        {
                            if (view.Width > 0 && view.Height > 0 && Android.Graphics.Bitmap.Config.Argb8888 != null)
                            {
                                //Create bitmap with the width and height of the label
                                Android.Graphics.Bitmap bitmap = Android.Graphics.Bitmap.CreateBitmap(view.Width, view.Height, Android.Graphics.Bitmap.Config.Argb8888);
                                if (bitmap != null)
                                {
                                    var canvas = new Android.Graphics.Canvas(bitmap);

                                    //Draw the whole label into the bitmap canvas
                                    view.Draw(canvas);

                                    //Compress the bitmap into stream
                                    if (Android.Graphics.Bitmap.CompressFormat.Png != null)
                                    {
                                        // A new stream replaces the old one before Compress runs,
                                        // so if compression fails the stamp is left with an empty
                                        // stream.
                                        stamp.Stream = new MemoryStream();
                                        bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stamp.Stream);
                                        //Return back to the start of the stream;
                                        if (stamp.Stream.CanSeek)
                                            stamp.Stream.Position = 0;
                                    }
                                }
                            }
                        }
#endif
                    }
                }
            }
        }
    }
}

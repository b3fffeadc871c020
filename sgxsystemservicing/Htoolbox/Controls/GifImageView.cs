/*
 * A WPF Image whose Source is bound to the ImageSource of the GifImage held in the Gif dependency
 * property, so each frame change the GifImage raises redraws the control. The GifImage's loading
 * follows the view's DataContext changes and its Loaded and Unloaded events.
 */
namespace sgxsystemservicing.Htoolbox.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    public class GifImageView : System.Windows.Controls.Image
    {
        /// <summary>
        /// The default value is a single GifImage created at registration and shared by all views
        /// that never set Gif; the change callback does not run for a default value, so Source is
        /// bound only after Gif is set.
        /// </summary>
        public static readonly DependencyProperty GifProperty =
            DependencyProperty.Register("Gif", typeof(GifImage), typeof(GifImageView),
            new PropertyMetadata(new GifImage(), new PropertyChangedCallback(GifImageChanged)));

        public GifImageView()
        {
            DataContextChanged += new DependencyPropertyChangedEventHandler(GifImageView_DataContextChanged);
            Loaded += new RoutedEventHandler(GifImageView_Loaded);
            Unloaded += new RoutedEventHandler(GifImageView_Unloaded);
        }

        private void GifImageView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldContext = e.OldValue as GifImage;
            var newContext = e.NewValue as GifImage;
           // Loading starts when the DataContext becomes a GifImage, and the one it replaces is
           // unloaded; setting Gif only rebinds Source.
           if (oldContext != null) oldContext.UnloadImage();
           if (newContext != null) newContext.LoadImage();
        }

        private void GifImageView_Unloaded(object sender, RoutedEventArgs e)
        {
            // The sender is this view, since the handlers are attached in its own constructor.
            var sen = sender as GifImageView;
            // Clears the frames of the object in Gif; Loaded loads them again.
            sen.Gif.UnloadImage();
        }

        private void GifImageView_Loaded(object sender, RoutedEventArgs e)
        {
            var sen = sender as GifImageView;
            sen.Gif.LoadImage();
        }

        public GifImage Gif
        {
            get
            {
                return (GifImage)GetValue(GifProperty);
            }

            set
            {
                SetValue(GifProperty, value);
            }
        }

        private static void GifImageChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            var iv = source as GifImageView;
            // Each new Gif value replaces the earlier binding on Source.
            iv.applyImage();
        }

        private void applyImage()
        {
            var ib = new System.Windows.Data.Binding();
            // The binding source is the Gif object itself, not the DataContext.
            ib.Source = Gif;
            ib.Path = new PropertyPath("ImageSource");
            SetBinding(SourceProperty, ib);
        }
    }
}

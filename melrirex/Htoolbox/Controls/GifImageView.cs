/*
 * An Image that shows a GifImage's current frame by binding its Source to that object's
 * ImageSource, which changes on each animation tick. Setting Gif rebinds Source; a DataContext
 * that is a GifImage is loaded and the one it replaces unloaded, while Loaded and Unloaded load
 * and unload the object held in Gif.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace melrirex.Htoolbox.Controls
{
    public class GifImageView : Image
    {
        public GifImageView()
        {
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(GifImageView_DataContextChanged);
            this.Loaded += new RoutedEventHandler(GifImageView_Loaded);
            this.Unloaded += new RoutedEventHandler(GifImageView_Unloaded);
        }


        /// <summary>
        /// Starts loading when the DataContext becomes a GifImage, and unloads the GifImage it
        /// replaces.
        /// </summary>
        private void GifImageView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            GifImage oldValue = e.OldValue as GifImage;
            GifImage newValue = e.NewValue as GifImage;
            if (oldValue != null)
            {
                oldValue.UnloadImage();
            }
            if (newValue != null)
            {
                // ロード(開始)
                newValue.LoadImage();
            }
        }

        private void GifImageView_Unloaded(object sender, RoutedEventArgs e)
        {
            GifImageView v = sender as GifImageView;
            // Unloading stops the GifImage's timer and drops its frames while the view is off
            // screen.
            v.Gif.UnloadImage();
        }

        /// <summary>
        /// Loads the frames of the Gif property again, so a view shown again after Unloaded animates.
        /// </summary>
        private void GifImageView_Loaded(object sender, RoutedEventArgs e)
        {
            GifImageView v = sender as GifImageView;
            v.Gif.LoadImage();
        }



        /// <summary>
        /// Each change of Gif calls GifImageChanged, which points Source at the new object; the
        /// default value is a single GifImage created with the metadata and shared by every view
        /// that leaves Gif unset.
        /// </summary>
        public static readonly DependencyProperty GifProperty =
            DependencyProperty.Register("Gif", typeof(GifImage), typeof(GifImageView),
                                               new PropertyMetadata(new GifImage(), GifImageChanged));

        public GifImage Gif
        {
            get { return (GifImage)GetValue(GifProperty); }
            set { SetValue(GifProperty, value); }
        }
        private static void GifImageChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            GifImageView v = source as GifImageView;
            v.applyImage();
        }

        private void applyImage()
        {
            // 描画対象を設定
            System.Windows.Data.Binding b = new System.Windows.Data.Binding("ImageSource");
            // With an explicit Source the binding follows Gif rather than DataContext; each
            // ImageSource change notification then refreshes Image.Source.
            b.Source = this.Gif;
            this.SetBinding(Image.SourceProperty, b);
        }
    }
}

/*
 * Decodes every frame of an image file on a worker task into frozen WPF bitmaps, optionally scaled
 * to a quarter of their size, and then cycles through them on the UI thread. LoadImage reads Path
 * and the mode, builds the frame list off the UI thread and hands it to the UI dispatcher, which
 * replaces _Images, resets Frame and starts the timer. Each timer tick advances Frame with
 * wraparound and raises a change for ImageSource, which bindings read. LoadNumber is shared by
 * LoadImage, UnloadImage and the dispatcher callback, so only the newest load publishes its
 * frames.
 */
namespace sgxsystemservicing.Htoolbox.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using System.Windows.Threading;
    using global::Htoolbox;

    public class GifImage : NotificationObject
    { 
        /// <summary>
        /// Ticks every 16 ms, about 62 frames per second; the file's own per-frame delays are never
        /// read.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer dispatcherTimer;

        /// <summary>
        /// Shrinked is the enum's zero value, so an instance built with the parameterless
        /// constructor decodes in Shrinked mode.
        /// </summary>
        public enum ImageMode
        {
            Shrinked,
            Original
        }

        private int FrameCount;
        /// <summary>
        /// Index into _Images, kept in the range 0 to FrameCount - 1 by the tick handler and reset
        /// to 0 on each load and unload.
        /// </summary>
        private int Frame = 0;
        /// <summary>
        /// Counts loads and unloads, so a load that an unload or a later load overtook shows
        /// nothing.
        /// </summary>
        private int LoadNumber;
        private BitmapSource[] _Images;
        private string _Path;
        private bool _Animating;
        private ImageMode _Mode;
        /// <summary>
        /// Read from Application.Current when the object is constructed, so an Application must
        /// already exist at that point.
        /// </summary>
        private System.Windows.Threading.Dispatcher UIDispatcher = System.Windows.Application.Current.Dispatcher;
        /// <summary>
        /// Leaves Path null, so Path has to be set before LoadImage is called.
        /// </summary>
        public GifImage()
        {
            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 16);
        }

        public BitmapSource ImageSource
        {
            get
            {
                // Null before the first load has published its frames and again after UnloadImage.
                if (_Images == null) return null;

                return _Images[Frame];
            }
        }

        public string Path
        {
            get { return _Path; }
            // Setting a new Path does not reload anything; the next LoadImage call reads it.
            set { SetProperty(ref _Path, value); }
        }

        public bool Animating
        {
            get { return _Animating; }
            set { SetProperty(ref _Animating, value); }
        }

        public void LoadImage()
        {
            // Incremented on the calling thread and captured, so the dispatcher step can tell
            // whether a newer load or unload came after it.
            int load = ++LoadNumber;
            // The task is not awaited; if reading the file throws, the dispatcher step never runs
            // and the frames already shown stay in place.
            System.Threading.Tasks.Task.Run(() =>
            {
                using System.Drawing.Image bitmap = System.Drawing.Image.FromFile(Path);

                // Uses the first dimension the file lists; for an animated GIF that is the time
                // dimension. FrameCount itself changes on the UI thread with the frames.
                System.Drawing.Imaging.FrameDimension dimension = new System.Drawing.Imaging.FrameDimension(bitmap.FrameDimensionsList[0]);
                // A single-frame file gives 1, so the timer shows the same image on every tick.
                int frameCount = bitmap.GetFrameCount(dimension);

                List<BitmapImage> images = new List<BitmapImage>();
                for (int i = 0; i < frameCount; ++i)
                {
                    // Changes which frame the following bitmap.Save call writes.
                    bitmap.SelectActiveFrame(dimension, i);

                    if (_Mode == ImageMode.Original)
                    {
                        using (MemoryStream stream = new MemoryStream())
                        {
                            // Each frame goes through BMP bytes into a WPF BitmapImage; OnLoad
                            // makes EndInit read the whole stream, so disposing it afterwards is
                            // fine, and Freeze lets the bitmap be used on the UI thread.
                            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                            stream.Position = 0;

                            BitmapImage image = new BitmapImage();
                            image.BeginInit();
                            image.StreamSource = stream;
                            image.CacheOption = BitmapCacheOption.OnLoad;
                            image.EndInit();
                            image.Freeze();

                            images.Add(image);
                        }
                    }
                    else if (_Mode == ImageMode.Shrinked)
                    {
                        //------------normalize image
                        double scaleX = 0.25;
                        // Both axes are scaled by a quarter, so a 400×300 frame becomes 100×75.
                        double scaleY = 0.25;

                        BitmapImage srcImage;
                        TransformedBitmap transBitmap;
                        using (var stream = new MemoryStream())
                        {
                            bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                            stream.Position = 0;

                            srcImage = new BitmapImage();
                            srcImage.BeginInit();
                            srcImage.StreamSource = stream;
                            srcImage.CacheOption = BitmapCacheOption.OnLoad;
                            srcImage.EndInit();
                            srcImage.Freeze();

                            transBitmap = new TransformedBitmap(
                                srcImage,
                                new ScaleTransform(scaleX, scaleY));
                        }
                        transBitmap.Freeze();//凍結(閉じ込める感じ)

                        // The scaled bitmap is encoded and decoded again, so the stored frame is a
                        // plain BitmapImage holding the scaled pixels.
                        using (MemoryStream stream = new MemoryStream())
                        {
                            BmpBitmapEncoder encoder = new BmpBitmapEncoder();
                            encoder.Frames.Add(BitmapFrame.Create(transBitmap));
                            encoder.Save(stream);
                            stream.Position = 0;

                            BitmapImage image = new BitmapImage();
                            image.BeginInit();
                            image.StreamSource = stream;
                            image.CacheOption = BitmapCacheOption.OnLoad;
                            image.EndInit();
                            image.Freeze();
                            images.Add(image);
                        }
                    }
                }

                this.UIDispatcher.Invoke(() =>
                {
                    // For example, a load numbered 1 followed by an unload that raises LoadNumber
                    // to 2 finds 1 != 2 here and discards its frames.
                    if (load != LoadNumber) return;
                    _Images = images.ToArray();
                    FrameCount = _Images.Length;
                    Frame = 0;
                    dispatcherTimer.Start();
                    Animating = true;

                    // Notifies bindings so the first frame shows before the first tick.
                    RaisePropertyChanged("ImageSource");
                });
            });
        }
        /// <summary>
        /// ImageSource returns null until the next load finishes, and Frame restarts at 0. A load
        /// still running stores nothing.
        /// </summary>
        public void UnloadImage()
        {
            // Invalidates any load still running, as described above.
            LoadNumber++;
            _Images = null;
            dispatcherTimer.Stop();
            Animating = false;
            Frame = 0;
        }

        /// <summary>
        /// Without a mode argument, frames are decoded at quarter size.
        /// </summary>
        public GifImage(string path, ImageMode mode = ImageMode.Shrinked)
        {
            _Path = path;
            _Mode = mode;

            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 16);
        }
        /// <summary>
        /// Update GIF Frame
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            Frame++;
            // With FrameCount 3, Frame runs 0, 1, 2, 0, and so on.
            if (Frame >= FrameCount) Frame = 0;
            RaisePropertyChanged("ImageSource");
        }
        /// <summary>
        /// Debug Save Image
        /// </summary>
        public void Save()
        {
            int count = 0;

            foreach (BitmapSource image in _Images)
            {
                // For a Path ending in anim.gif, this writes anim0.bmp, anim1.bmp and so on next
                // to it; FileMode.Create overwrites existing files.
                string fileName = System.IO.Path.GetFileNameWithoutExtension(Path) + count.ToString() + ".bmp";
                string directory = System.IO.Path.GetDirectoryName(Path);
                string path = System.IO.Path.Combine(directory, fileName);

                // A new encoder is created for each file, so every file holds exactly one frame.
                BmpBitmapEncoder encoder = new BmpBitmapEncoder();
                using (System.IO.FileStream stream = new System.IO.FileStream(path, System.IO.FileMode.Create))
                {
                    BitmapFrame frame = BitmapFrame.Create(image, null, null, null);
                    encoder.Frames.Add(frame);
                    encoder.Save(stream);
                }

                count++;
            }
        }

    }
}

/*
 * Loads every frame of an image file on a worker thread and cycles through them on the UI thread
 * as a bindable ImageSource. LoadImage decodes the frames at Path, either as they are or scaled to
 * a quarter, then swaps them in through UIDispatcher and starts a 16 ms DispatcherTimer whose
 * ticks advance Frame and raise ImageSource. UnloadImage clears the frames and stops the timer,
 * and the LoadNumber counter makes a load still running discard its result. Path and mode are read
 * on the worker thread, so they must be set before LoadImage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Drawing;
using System.Windows.Media.Imaging;
using Htoolbox;

namespace melrirex.Htoolbox.Controls
{
    public class GifImage : NotificationObject
    {
        /// <summary>
        /// 使用中のDispatcher
        /// </summary>
        private System.Windows.Threading.Dispatcher UIDispatcher = System.Windows.Application.Current.Dispatcher;

        private DispatcherTimer dispatcherTimer;
        /// <summary>
        /// Frame indexes _Images and wraps back to 0 on reaching FrameCount; the load callback
        /// resets both together with the array.
        /// </summary>
        int FrameCount;
        int Frame;
        /// <summary>
        /// Counts loads and unloads, so a load that an unload or a later load overtook shows
        /// nothing.
        /// </summary>
        int LoadNumber;
        BitmapSource[] _Images;
        /// <summary>
        /// 描画イメージ
        /// </summary>
        public BitmapSource ImageSource
        {
            get
            {
                if (_Images == null) return null;
                return _Images[Frame];
            }
        }

        private string _Path;
        /// <summary>
        /// 画像パス
        /// </summary>
        public string Path
        {
            get { return _Path; }
            set { SetProperty(ref _Path, value); }
        }
        private bool _Animating;
        /// <summary>
        /// 描画中か
        /// </summary>
        public bool Animating
        {
            get { return _Animating; }
            set { SetProperty(ref _Animating, value); }
        }

        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves it at its
        /// default, Shrinked, the first member.
        /// </summary>
        private ImageMode _Mode;
        public enum ImageMode
        {
            Shrinked,
            Original
        }



        /// <summary>
        /// GifImageの生成および初期化
        /// </summary>
        public GifImage()
        {
            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            // Each tick shows the next frame, so every frame stays about 16 ms, whatever delay the
            // file itself stores; the timer ticks on the dispatcher of the thread that builds this
            // object.
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 16);
        }

        /// <summary>
        /// 画像ロードおよび描画開始
        /// </summary>
        public void LoadImage()
        {
            // Example: load 1 starts, UnloadImage then makes LoadNumber 2, so the callback sees 1
            // != 2 and stores nothing.
            int load = ++LoadNumber;
            // 非同期で画像のロードおよび描画開始
            System.Threading.Tasks.Task.Run( () =>
                    {
                        // 画像ロード
                        using Image img = Image.FromFile(Path);
                        // Frames are counted and selected along the first frame dimension the file
                        // lists.
                        System.Drawing.Imaging.FrameDimension dimension = new System.Drawing.Imaging.FrameDimension(
                            img.FrameDimensionsList[0]
                        );
                        // FrameCount itself changes on the UI thread with the frames, since the
                        // timer may still be cycling a previous image.
                        int frameCount = img.GetFrameCount(dimension);

                        var images = new List<BitmapImage>();

                        for (int i = 0; i < frameCount; i++)
                        {
                            // Makes frame i the one that the following Save writes out; img is
                            // used only on this worker thread.
                            img.SelectActiveFrame(dimension, i);

                            if (_Mode == ImageMode.Original)
                            {
                                // そのまま
                                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                                {
                                    // Re-encoding the active frame as BMP into memory gives WPF a
                                    // stream it can decode; OnLoad reads all pixels during
                                    // EndInit, so the stream can be disposed when the using block
                                    // ends, and Freeze lets the UI thread use a bitmap made here.
                                    img.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                                    stream.Position = 0;
                                    BitmapImage result = new BitmapImage();
                                    result.BeginInit();
                                    result.StreamSource = stream;
                                    result.CacheOption = BitmapCacheOption.OnLoad;
                                    result.EndInit();
                                    result.Freeze();
                                    images.Add(result);
                                }
                            }
                            else if (_Mode == ImageMode.Shrinked)
                            {
                                // Both axes shrink to a quarter: a 400 x 300 frame becomes 100 x
                                // 75.
                                double scale_w = 0.25;
                                double scale_h = 0.25;
                                // 縮小
                                BitmapSource bitmap;
                                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                                {
                                    img.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                                    stream.Position = 0;
                                    BitmapImage b_img = new BitmapImage();
                                    b_img.BeginInit();
                                    b_img.StreamSource = stream;
                                    b_img.CacheOption = BitmapCacheOption.OnLoad;
                                    b_img.EndInit();
                                    b_img.Freeze();
                                    // TransformedBitmap still draws from b_img, so the scaled
                                    // result is encoded again below into a standalone BMP bitmap
                                    // with its own pixels.
                                    bitmap = new TransformedBitmap(b_img, new System.Windows.Media.ScaleTransform(scale_w, scale_h));
                                }
                                bitmap.Freeze();

                                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                                {
                                    BmpBitmapEncoder encoder = new BmpBitmapEncoder();
                                    encoder.Frames.Add(BitmapFrame.Create(bitmap));
                                    encoder.Save(stream);
                                    stream.Position = 0;
                                    BitmapImage result = new BitmapImage();
                                    result.BeginInit();
                                    result.StreamSource = stream;
                                    result.CacheOption = BitmapCacheOption.OnLoad;
                                    result.EndInit();
                                    result.Freeze();
                                    images.Add(result);

                                }
                            }

                            // 以下の画像描画対象設定以外はスレッドセーフ

                        }
                        // 画像設定
                        UIDispatcher.Invoke( () =>
                        {
                            // Invoke blocks the worker until this runs on the UI thread; the check
                            // drops a result that a later LoadImage or UnloadImage superseded.
                            if (load != LoadNumber) return;
                            // Swapped in on the UI thread so ImageSource never sees a half-built
                            // array; the count and the first frame go with it.
                            _Images = images.ToArray();
                            FrameCount = _Images.Length;
                            Frame = 0;

                            // 描画開始
                            dispatcherTimer.Start();
                            Animating = true;

                            // Raised once here for frame 0; each tick then raises it for the next
                            // frame.
                            RaisePropertyChanged("ImageSource");
                        });
                    });
        }

        /// <summary>
        /// 画像アンロードおよび描画停止
        /// </summary>
        public void UnloadImage()
        {
            // Frames are cleared before the timer stops; the getter handles the null in between. A
            // load still running stores nothing.
            LoadNumber++;
            _Images = null;
            dispatcherTimer.Stop();
            Animating = false;
            Frame = 0;
        }




        /// <summary>
        /// GifImageの生成
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="mode">描画モード</param>
        public GifImage(string path, ImageMode mode = ImageMode.Shrinked)
        {
            // 初期化
            _Path = path;
            _Mode = mode;

            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 16);
        }

        /// <summary>
        /// 描画タイミングで呼ばれる
        /// </summary>
        public void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            // With FrameCount 3, Frame runs 0, 1, 2, 0 and so on; ticks come only after a load has
            // started the timer and stop with UnloadImage.
            Frame++;
            if (Frame >= FrameCount) Frame = 0;

            RaisePropertyChanged("ImageSource");
        }

        /// <summary>
        /// Writes each held frame as its own BMP file next to Path, named after the file plus the
        /// frame index: for C:\a\cat.gif they are C:\a\cat0.bmp, C:\a\cat1.bmp and so on.
        /// FileMode.Create overwrites existing files, and in Shrinked mode the quarter-size frames
        /// are what gets written.
        /// </summary>
        public void Save()
        {
            int i = 0;
            foreach (var img in _Images)
            {
                var fn = System.IO.Path.GetFileNameWithoutExtension(Path) + i.ToString() + ".bmp";
                var dn = System.IO.Path.GetDirectoryName(Path);
                var pn = System.IO.Path.Combine(dn, fn);


                using (var stream = new System.IO.FileStream(pn, System.IO.FileMode.Create))
                {
                    BmpBitmapEncoder encoder = new BmpBitmapEncoder();
                    var frame = BitmapFrame.Create(img, null, null, null);
                    encoder.Frames.Add(frame);
                    encoder.Save(stream);
                }
                i++;
            }

        }
    }

}

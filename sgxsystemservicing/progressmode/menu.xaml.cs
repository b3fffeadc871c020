namespace sgxsystemservicing.progressmode
{
    using System;
    using System.IO;
    using System.Windows.Controls;
    using sgxsystemservicing.Htoolbox.Controls;

    /// <summary>
    /// The servicing progress page: shows the loading animation, progressmode/loading.gif beside
    /// the program.
    /// </summary>
    public partial class Menu : Page
    {
        public Menu()
        {
            InitializeComponent();
            // The view starts loading the frames when its DataContext becomes the GifImage.
            DataContext = new GifImage(Path.Combine(AppContext.BaseDirectory, "progressmode", "loading.gif"), GifImage.ImageMode.Original);
        }
    }
}

using System.Windows;

namespace nordaro
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
        /// <summary>
        /// The first window comes from StartupUri in App.xaml, so nothing is needed here.
        /// </summary>
        public App()
        {
        }
    }
}

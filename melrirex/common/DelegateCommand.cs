using System;
using System.Windows.Input;
using System.Windows.Data;

namespace melrirex.common
{
    /// <summary>
    /// This converter is used by the main window to set the heigth of the tiles to a fixed ratio,
    /// </summary>
    public class MaxHeightConverter : System.Windows.Data.IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            MainWindow window = (MainWindow)value;
            double controlHeight = 0;

            if (window.ActualWidth > window.ActualHeight)
            {
                // In landscape the height never drops below 800, e.g. 600 becomes 800, and
                // parameter "0.5" then gives 400.
                controlHeight = window.ActualHeight >= 800 ? window.ActualHeight : 800;
            }
            else
            {
                // Portrait or square windows use two thirds of the height, e.g. 900 gives about
                // 600.
                controlHeight = window.ActualHeight * 0.66666;
            }
            // Parameter must be a numeric string, parsed with the invariant culture so "0.5" reads
            // the same on every machine.
            return controlHeight * double.Parse((string)parameter, System.Globalization.CultureInfo.InvariantCulture);
        }

        public Object ConvertBack(Object value, Type targetTypes, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// A helper class to allow event handling on command for MVVM apps.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        /// <summary>
        /// Action to run when the command is selected
        /// </summary>
        public Action<Object> ExecuteHandler { get; set; }

        /// <summary>
        /// Is the command in a state whether execute should be called
        /// </summary>
        public Func<Object, bool> CanExecuteHandler { get; set; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(Object parameter)
        {
            // Without a handler the command is always enabled.
            return CanExecuteHandler == null || CanExecuteHandler(parameter);
        } 

        public void Execute(Object parameter)
        {
            if (ExecuteHandler != null)
                ExecuteHandler(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            // The local copy stays non-null even if the last handler unsubscribes after the check.
            EventHandler handler = CanExecuteChanged;
            if (handler != null)
                handler(this, null);
        }
    }
}

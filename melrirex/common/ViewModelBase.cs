using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace melrirex.common
{
    /// <summary>
    /// Base for view models. Validation messages are keyed by property name.
    /// </summary>
    internal class ViewModelBase : INotifyPropertyChanged, IDataErrorInfo
    {
        // バリデーションエラーメッセージ
        private Dictionary<string, string> _ErrorMessages = new Dictionary<string, string>();

        string IDataErrorInfo.Error
        {
            get
            {
                // Returns the same fixed text whatever the number of messages. Null means no
                // error.
                if (_ErrorMessages.Count <= 0)
                    return null;

                return "Has Error";
            }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                // Returns null for a property with no message, which WPF treats as valid.
                if (_ErrorMessages.ContainsKey(columnName))
                    return _ErrorMessages[columnName];

                return null;
            }
        }

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// RaisePropertyChanged
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied to a local so that an unsubscribe between the check and the
            // call cannot leave it null.
            PropertyChangedEventHandler eh = this.PropertyChanged;
            if (eh != null)
            {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// set value
        /// </summary>
        /// <typeparam name="T">type</typeparam>
        /// <param name="src">input value</param>
        /// <param name="dst">output value</param>
        /// <param name="name"> name of property (the calling property when omitted) </param>
        protected void setValue<T>(T src, ref T dst, [CallerMemberName] string name = "")
        {
            // For reference types src must not be null, since Equals is called on it. Equal values
            // raise no notification.
            if (!src.Equals(dst))
            {
                dst = src;
                RaisePropertyChanged(name);
            }
        }

        /// <summary>
        /// get command
        /// </summary>
        /// <param name="dst">output command</param>
        /// <param name="executeHandler">execute</param>
        /// <returns></returns>
        protected ICommand getCommand(ref ICommand dst, System.Action<object> executeHandler)
        {
            return getCommand(ref dst, executeHandler, null);
        }

        /// <summary>
        /// get command
        /// </summary>
        /// <param name="dst">output command</param>
        /// <param name="executeHandler">execute</param>
        /// <param name="canExecuteHandler">execute condition</param>
        /// <returns></returns>
        protected ICommand getCommand(ref ICommand dst, System.Action<object> executeHandler, System.Func<object, bool> canExecuteHandler)
        {
            // The command is created once and cached in dst. Later calls return that instance and
            // ignore the handlers passed.
            if (dst == null)
            {
                    dst = new DelegateCommand()
                    {
                        ExecuteHandler = executeHandler,
                        CanExecuteHandler = canExecuteHandler
                    };
            }

            return dst;
        }
    }
}

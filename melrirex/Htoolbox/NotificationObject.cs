using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Htoolbox {
    public class NotificationObject : INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;

        public NotificationObject() {
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        protected virtual void RaisePropertyChanged( [CallerMemberName] string propertyName = "" )
        {
            if (PropertyChanged != null) {
                PropertyChanged( this , new PropertyChangedEventArgs( propertyName ) );
            }
        }
        
        /// <summary>
        /// Returns false and raises nothing when the values are equal by Object.Equals, which
        /// accepts nulls. Otherwise it stores the value, then notifies.
        /// </summary>
        protected bool SetProperty<T>( ref T storage , T value , [CallerMemberName] string propertyName = "" ) {
            if ( Object.Equals( storage, value ) ) {
                return false;
            }

            storage = value;
            RaisePropertyChanged( propertyName );
            return true;
        }
    }
}

/*
 * Base for view models that raise PropertyChanged. SetProperty stores a new value and notifies
 * only when the value differs by the type's default equality, taking the property name from
 * CallerMemberName.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LorsaLia.Services
{
    /// <summary>
    /// Base of every view model: change notification and the busy flag that the RefreshViews bind.
    /// </summary>
    public class BaseViewModel<T> : INotifyPropertyChanged
    {
        bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        /// <summary>
        /// Returns false and raises nothing when the value is equal; for example, setting IsBusy to
        /// true twice notifies only once.
        /// </summary>
        protected bool SetProperty<TValor>(ref TValor campo, TValor valor, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<TValor>.Default.Equals(campo, valor))
                return false;
            campo = valor;
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // The null-conditional call skips the event when nothing has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

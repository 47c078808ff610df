/*
 * Code-behind for the assets page. The constructor creates an ObtenerTotalActivosViewModel, makes
 * it the binding context and hides the navigation bar. Page appearance and search-text changes are
 * forwarded to that view model, and tapping the image button shows a localized alert.
 */
using System;
using System.Collections.ObjectModel;
using LorsaLia.Activos.Model;
using LorsaLia.Activos.ViewModels;
using LorsaLia.Resources.Mensajes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Activos : ContentPage
    {
        ObtenerTotalActivosViewModel _totalActivos;

        public Activos()
        {
            InitializeComponent();
            // The field and BindingContext hold the same instance, so calls made through the field
            // act on what the page binds to.
            BindingContext = _totalActivos = new ObtenerTotalActivosViewModel();
            NavigationPage.SetHasNavigationBar(this, false);				
        }

        public  ObservableCollection<EObtenerActivo> EObtenerTotalActivos { get; }
        
        #region Overrides
        protected override void OnAppearing()
        {
            
            base.OnAppearing();
			_totalActivos.OnAppearing();			

        }
        #endregion

        /// <summary>
        /// Runs a search on each keystroke without passing e; searches are not awaited against each
        /// other, so several can overlap.
        /// </summary>
        private async void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            await _totalActivos.GetSearchResults();


        }

        async void ImageButton_Clicked(object sender, EventArgs e)
        {
            // Awaiting makes the handler finish only after the user dismisses the alert.
            await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjPRO, MensajesResource.BtnAceptar);
        }

        void ImageButton_Clicked_1(object sender, EventArgs e)
        {
           
        }
    }
}

/*
 * Code-behind for a Xamarin.Forms page that creates its view model, binds the page to it, hides
 * the navigation bar, and forwards each appearance to the view model.
 */
using LorsaLia.TomaFisica.Model.Encabezado;
using LorsaLia.TomaFisica.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TomaFisica : ContentPage
    {
        TomaFisicaViewModels _tomaFisica;
        public TomaFisica()
        {
            InitializeComponent();
            // The field keeps the bound instance so OnAppearing can reach it without casting
            // BindingContext.
            BindingContext = _tomaFisica = new TomaFisicaViewModels();
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This runs each time the page becomes visible, not just once.
            _tomaFisica.OnAppearing();
        }
    }
}

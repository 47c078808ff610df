using LorsaLia.TomaFisica.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.TomaFisica.Index
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivosTomaFisica : ContentPage
    {
        ActivoTomaFisicaViewModel _activosToma;

        /// <summary>
        /// Shell fills IdTomaFisica and CantidadActivos of the view model from the route's query.
        /// </summary>
        public ActivosTomaFisica()
        {
            InitializeComponent();
            BindingContext = _activosToma = new ActivoTomaFisicaViewModel(this);
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _activosToma.OnAppearing();
        }
    }
}

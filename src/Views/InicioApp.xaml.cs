using LorsaLia.TomaFisica.Index;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InicioApp : Shell
    {
        /// <summary>
        /// The signed-in main page; registers the routes that the view models navigate to.
        /// </summary>
        public InicioApp()
        {
            InitializeComponent();
            Routing.RegisterRoute(nameof(InformacionActivos), typeof(InformacionActivos));
            Routing.RegisterRoute(nameof(EdicionActivos), typeof(EdicionActivos));
            Routing.RegisterRoute(nameof(RegistroActivos), typeof(RegistroActivos));
            Routing.RegisterRoute(nameof(ActivosTomaFisica), typeof(ActivosTomaFisica));
        }
    }
}

/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its paired XAML, compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SolicitudRecuperarContrasena : ContentPage
    {
        public SolicitudRecuperarContrasena()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

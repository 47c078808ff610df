/*
 * Asks for sign-out confirmation as soon as the page is built; on yes it clears the saved
 * credentials and switches the app's main page to Login, on no it switches to InicioApp.
 */
using LorsaLia.Resources.Mensajes;
using LorsaLia.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CerrarSesion : ContentPage
    {
        public CerrarSesion()
        {
            InitializeComponent();

            // Load is async void, so the constructor returns before the user answers.
            Load();
        }

        private async void Load()
        {
            // DisplayAlert yields true when the BtnSi button is pressed and false on No.
            if (await DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjSalir, MensajesResource.BtnSi, "No"))
            {
                btnCerrarSesion_Clicked(this, EventArgs.Empty);
                App.Current.MainPage = new Login();
            }
            else
            {
                App.Current.MainPage = new InicioApp();
            }
        }

        /// <summary>
        /// Clears the stored credentials; the confirmed sign-out in Load runs it too.
        /// </summary>
        private void btnCerrarSesion_Clicked(object sender, EventArgs e)
        {
            Configuraciones.UltimoCorreo = "";
            Configuraciones.UltimaContrasena = "";
            Configuraciones.UltimoRecordarContrasena = "0  ";
        }
    }
}

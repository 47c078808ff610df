/*
 * Login page logic: the constructor restores remembered credentials from Configuraciones, and the
 * login click validates the fields, sends the email with a hashed password through LoginViewModel,
 * then stores the chosen Usuario in Application.Current.Properties["Usuario"] and replaces the
 * main page with InicioApp. When the account has several companies, an action sheet picks one. The
 * checkbox handler and the click handler both write the remembered settings that the constructor
 * reads.
 */
using LorsaLia.Enums;
using LorsaLia.Models;
using LorsaLia.Resources.Login;
using LorsaLia.Utilities;
using LorsaLia.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Login : ContentPage
	{
        private readonly LoginViewModel loginViewModel = null;
        public Login()
		{
			InitializeComponent ();
            // The page and the view model share one instance, and the view model is given this
            // page.
            BindingContext = loginViewModel = new LoginViewModel(this);
            // Only the flag value "1" restores the fields; any other value leaves them as the XAML
            // sets them.
            if (LorsaLia.Services.Configuraciones.UltimoRecordarContrasena == "1")
            {
                EntEmail.Text = LorsaLia.Services.Configuraciones.UltimoCorreo;
                EntPassword.Text = LorsaLia.Services.Configuraciones.UltimaContrasena;
                ChkRecordarConrasena.IsChecked = LorsaLia.Services.Configuraciones.UltimoRecordarContrasena == "1";
            }
		}

        async void btn_login_Clicked(object sender, EventArgs e)
        {
            try
            {
                // If either field fails the text check, the alert shows and the email format check
                // is skipped.
                if (Utilidades.ValidarTexto(EntEmail.Text) || Utilidades.ValidarTexto(EntPassword.Text))
                {
                    await DisplayAlert(CodigosRespuestaEnum.AlertaNotOk, LoginResources.MsjCampReq, LoginResources.Aceptar);
                    return;
                }

                bool validar = Utilidades.ValidarCorreo(EntEmail.Text);

                if (!validar)
                {
                    await DisplayAlert(CodigosRespuestaEnum.AlertaNotOk, LoginResources.FormatInv, LoginResources.Aceptar);
                    return;
                }

                // Saving here again stores text edited after the box was ticked; an unticked box
                // leaves stored values untouched.
                if (ChkRecordarConrasena.IsChecked)
                {
                    LorsaLia.Services.Configuraciones.UltimoCorreo = EntEmail.Text;
                    LorsaLia.Services.Configuraciones.UltimaContrasena = EntPassword.Text;
                    LorsaLia.Services.Configuraciones.UltimoRecordarContrasena = "1";
                }

                // Only the SHA3-512 hash of the password is sent; the email goes as typed.
                Credenciales credenciales = new Credenciales() { contrasena = Utilidades.EncriptarSHA3_512(EntPassword.Text), correo = EntEmail.Text };
                LoginRespuesta loginRespuesta = loginViewModel.IniciarSesion(credenciales);
                if (loginRespuesta.ValidUserResult.State)
                {
                    // Data is turned into a string and parsed as a JSON list of users; an empty
                    // list makes usuarios[0] throw into the catch below.
                    List<Usuario> usuarios = JsonConvert.DeserializeObject<List<Usuario>>(loginRespuesta.ValidUserResult.Data.ToString());
                    if (usuarios.Count > 1)
                    {
                        // No cancel or destroy buttons are given, so the options are only the
                        // company names.
                        var action = await DisplayActionSheet(LoginResources.SelecEmp, null, null, loginViewModel.ObtenerEmpresas(usuarios));
                        // A dismissed sheet returns null, so the login page stays.
                        if (action != null && action != string.Empty)
                        {
                            foreach (Usuario usuario in usuarios)
                            {
                                // The first user whose company name matches the chosen option is
                                // stored.
                                if (usuario.NombreEmpresa == action)
                                {
                                    Application.Current.Properties["Usuario"] = usuario;
                                    break;
                                }
                            }
                            Application.Current.MainPage = new InicioApp();
                        }
                    }
                    else
                    {
                        Application.Current.Properties["Usuario"] = usuarios[0];
                        Application.Current.MainPage = new InicioApp();
                    }

                }
                else
                {
                    // The server's own description is shown when the state is false.
                    await DisplayAlert(CodigosRespuestaEnum.AlertaNotOk, loginRespuesta.ValidUserResult.Description, LoginResources.Aceptar);
                }

                
            }
            catch (Exception ex)
            {
                await DisplayAlert(CodigosRespuestaEnum.AlertaNotOk, ex.ToString(), LoginResources.Aceptar);
            }

            
            
        }

        /// <summary>
        /// Unticking blanks the saved email and password and sets the flag to a value other than
        /// "1", so the constructor no longer restores them.
        /// </summary>
        private void ChkRecordarConrasena_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            if (ChkRecordarConrasena.IsChecked)
            {
                LorsaLia.Services.Configuraciones.UltimoCorreo = EntEmail.Text;
                LorsaLia.Services.Configuraciones.UltimaContrasena = EntPassword.Text;
                LorsaLia.Services.Configuraciones.UltimoRecordarContrasena = "1";
            }
            else
            {
                LorsaLia.Services.Configuraciones.UltimoCorreo = "";
                LorsaLia.Services.Configuraciones.UltimaContrasena = "";
                LorsaLia.Services.Configuraciones.UltimoRecordarContrasena = "0  ";
            }
                
        }
    }
}

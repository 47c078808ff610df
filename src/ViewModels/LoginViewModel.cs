/*
 * View model behind the login page: it sends credentials to the login service, lists the company
 * names of returned users, and runs the forgot-password flow bound to CambioContrasenna.
 * IniciarSesion and ObtenerEmpresas are plain methods the page calls, and both turn exceptions
 * into a return value. The password flow is async and uses the page passed to the constructor for
 * its prompt and alerts. That flow first looks the e-mail up, stores the found account in Correo,
 * NombreU and IdPerfil, and only then builds the mail request from those properties.
 */
using System;
using System.ComponentModel;
using LorsaLia.Models;
using LorsaLia.Enums;
using LorsaLia.Services;
using Xamarin.Forms;
using LorsaLia.Resources.Mensajes;
using LorsaLia.EnvioCorreo.Model;
using LorsaLia.Utilities;

namespace LorsaLia.ViewModels
{
    public class LoginViewModel : BaseViewModel<ECorreoValidacionResult>
    {
        #region definicion de variables
        readonly Servicio Servicio;
        WebServicesBase _webService;
        Page page;
        #endregion

        #region Definicion de funciones
        public LoginViewModel(Page paginas)
        {
            Servicio = new Servicio();
            _webService = new WebServicesBase();
            CambioContrasenna = new Command(async () => await CambioContrasena());
            page = paginas;
        }

        /// <summary>
        /// Calls the login method synchronously through Servicio and parses the JSON reply. Any
        /// exception, from the call or from the parse, becomes a reply with State false, no Data
        /// and the exception text as Description.
        /// </summary>
        public LoginRespuesta IniciarSesion(Credenciales credenciales)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<LoginRespuesta>(Servicio.Post(credenciales, new ParametrosServicioE { Metodo = MetodosEnum.Login.InicioSesion, UrlBase = UrlBaseEnum.UrlBase }));
            }
            catch (Exception ex)
            {
                return new LoginRespuesta { ValidUserResult = new ResponseService { Data = null, Description = ex.ToString(), State = false } };
            }
        }

        /// <summary>
        /// Maps each user to its company name in list order. A null list or null item throws, which
        /// is caught and gives an empty array.
        /// </summary>
        public string[] ObtenerEmpresas(System.Collections.Generic.List<Usuario> usuarios)
        {
            try
            {
                System.Collections.Generic.List<string> Empresas = new System.Collections.Generic.List<string>();
                foreach (Usuario item in usuarios)
                {
                    Empresas.Add(item.NombreEmpresa);
                }

                return Empresas.ToArray();
            }
            catch (Exception ex)
            {

                ex.Message.ToString();
                return new string[] { };
            }
        }
        #endregion

        #region Definicion de comandos
        public Xamarin.Forms.Command ExecuteCommand { get; }
        public Command CambioContrasenna { get; }
        #endregion

        #region Definicion de propiedades
        string correo;
        public string Correo
        {
            get { return correo; }
            set { SetProperty(ref correo, value); }
        }

        string nombreU;
        public string NombreU
        {
            get { return nombreU; }
            set { SetProperty(ref nombreU, value); }
        }
        int idPerfil;
        public int IdPerfil
        {
            get { return idPerfil; }
            set { SetProperty(ref idPerfil, value); }
        }

        #endregion

        #region Definicion de metodos
        /// <summary>
        /// Prompts for an e-mail, looks it up with ConsultaCorreo, then asks EnviarCorreoPassword
        /// to mail that account. Each path that gets past the prompt ends in one alert: mail sent,
        /// address not found, or send or call failed.
        /// </summary>
        async System.Threading.Tasks.Task CambioContrasena()
        {
            string mail = await page.DisplayPromptAsync(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjIngCorreo, "OK", "Cancel");
            // Cancel gives null and ends here with no alert.
            if (mail == null)
                return;
            try
            {
                ECorreoValidacionIng data = new ECorreoValidacionIng();
                data.correo = mail.Trim();
                // Both calls use the same base URL with the service method name appended.
                string Url = ValoresServicioWeb.urlActivoporCategoria + "ConsultaCorreo";

                ECorreoValidacionResult respons = await _webService.PostAsync<ECorreoValidacionIng, ECorreoValidacionResult>(Url, data);
                if (respons.ConsultaCorreoResult.State)
                {
                    // Each record overwrites the three properties, so the last one is the one
                    // mailed. An empty list leaves their earlier values in place.
                    foreach (EConsultaCorreo item in respons.ConsultaCorreoResult.EConsultaCorreo)
                    {
                        Correo = item.Correo;
                        NombreU = item.Usuario;
                        IdPerfil = item.IdPerfil;
                    }
                    // The send request is built from the properties filled by the lookup, not from
                    // the typed text.
                    ECorreoEnvioIng datacorreoEnvio = new ECorreoEnvioIng();
                    datacorreoEnvio.correoUsuario = Correo;
                    datacorreoEnvio.idperfil = IdPerfil;
                    datacorreoEnvio.usuario = NombreU;
                    string urlenvio = ValoresServicioWeb.urlActivoporCategoria + "EnviarCorreoPassword";
                    ECorroEnvioResult resultenvio = await _webService.PostAsync<ECorreoEnvioIng, ECorroEnvioResult>(urlenvio, datacorreoEnvio);
                    if (resultenvio.EnviarCorreoPasswordResult.State)
                    {
                        await page.DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjVerCorreo, MensajesResource.BtnAceptar);
                    }
                    else
                    {
                        await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
                    }
                }
                else
                {
                    await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MsjErrorIngCorreo, MensajesResource.BtnAceptar);
                }
            }
            catch (Exception)
            {
                // Network failures and a null result object both land here and give the generic
                // error.
                await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
        }
        #endregion
    }
}

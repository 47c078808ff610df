/*
 * View model for the profile page: it loads the country list and the signed-in user's profile from
 * the web service into observable collections and bindable properties, saves edits, uploads a new
 * photo and requests a password-change mail. The user comes from the Usuario object held in
 * Application.Current.Properties under "Usuario", which must be set before the load, save and mail
 * methods run. ExecuteLoadItems should run before UpdateItems or EnvioCorreo, since those send the
 * birth date, e-mail and name it fills in. Every service call except the photo upload catches its
 * own errors and shows a generic alert through the page given to the constructor.
 */
using System;
using System.Collections.ObjectModel;
using LorsaLia.Models;
using Xamarin.Forms;
using LorsaLia.Models.Perfil;
using LorsaLia.Resources.Mensajes;
using LorsaLia.Services;
using System.Threading.Tasks;
using LorsaLia.Utilities;
using LorsaLia.EnvioCorreo.Model;

namespace LorsaLia.ViewModels
{
    public class PerfilViewModel : BaseViewModel<EPerfilConsulta>
    {
        #region definicion de comandos
        public Command SaveNewItems { get; }
        public Command LoadItemsCommand { get; }
        public Command EnvioContrasena { get; }
        #endregion

        #region definicion de variables
        WebServicesBase _webService;
        /// <summary>
        /// Falls back to a new UsuarioInfoRecord when DependencyService has no IUsers
        /// implementation registered.
        /// </summary>
        public IUsers DataUsers => DependencyService.Get<IUsers>() ?? new UsuarioInfoRecord();
        int idUser;
        public ObservableCollection<EObtenerPais> EObtenerPaises { get; }
        /// <summary>
        /// Holds every profile record from the last ExecuteLoadItems call, while the scalar
        /// properties show only the last record.
        /// </summary>
        public ObservableCollection<EPerfilConsulta> EObtenerPerfil { get; }

        #endregion
        Page page;
        #region definicion de propiedades
        public int IdUser
        {
            get { return idUser; }
            set { SetProperty(ref idUser, value); }
        }

        string codigoArea;
        public string CodigoArea
        {
            get { return codigoArea; }
            set { SetProperty(ref codigoArea, value); }
        }
        DateTime fechaNacimiento;
        public DateTime FechaNacimiento
        {
            get { return fechaNacimiento; }
            set { SetProperty(ref fechaNacimiento, value); }
        }

        string imagenPerfil;
        public string ImagenPerfil
        {
            get { return imagenPerfil; }
            set { SetProperty(ref imagenPerfil, value); }
        }
        string identificacion;
        public string Identificacion
        {
            get { return identificacion; }
            set { SetProperty(ref identificacion, value); }
        }
        string numero;
        public string Numero
        {
            get { return numero; }
            set { SetProperty(ref numero, value); }
        }
        string correo;
        public string Correo
        {
            get { return correo; }
            set { SetProperty(ref correo, value); }
        }
        string nombre;
        public string Nombre
        {
            get { return nombre; }
            set { SetProperty(ref nombre, value); }
        }
        int pais;
        public int Pais
        {
            get { return pais; }
            set { SetProperty(ref pais, value); }
        }
        #endregion

        #region definicion de constructores
        /// <summary>
        /// The page is kept for alerts and dialogs, and nothing is fetched until ExecuteLoadPaises
        /// or ExecuteLoadItems is called.
        /// </summary>
        public PerfilViewModel(Page perfiles)
        {
            EObtenerPaises = new ObservableCollection<EObtenerPais>();
            EObtenerPerfil = new ObservableCollection<EPerfilConsulta>();
            SaveNewItems = new Command(async () => await UpdateItems());
            EnvioContrasena = new Command(async () => await EnvioCorreo());
            _webService = new WebServicesBase();
            page = perfiles;
        }
        #endregion
        /// <summary>
        /// Rebuilds the country list from the service. The list is cleared first, so a failed call
        /// leaves it empty, and shows the error alert.
        /// </summary>
        public async Task ExecuteLoadPaises()
        {
            EObtenerPaises.Clear();
            // A fresh client is made for each country load, replacing the one created in the
            // constructor.
            _webService = new WebServicesBase();

            IsBusy = true;
            try
            {
                string UrlOPContratoPservicio = ValoresServicioWeb.urlActivoporCategoria + "ObtenerPaises";
                EPaisesResult respuestaServicio = await _webService.PostAsync<EPaisesResult>(UrlOPContratoPservicio);
                foreach (EObtenerPais item in respuestaServicio.ObtenerPaisesResult.EObtenerPaises)
                {
                    EObtenerPaises.Add(item);
                }

            }
            catch (Exception)
            {
                await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Loads the session user's profile, fills the collection and the bound properties, and
        /// turns the stored photo value into something an image can show.
        /// </summary>
        public async Task ExecuteLoadItems()
        {
            IsBusy = true;
            try
            {
                EPerfilConsultaIn EPerfil = new EPerfilConsultaIn();
                // The session value must exist under "Usuario" and be a Usuario. A missing key or
                // another type throws inside the try and shows the error alert.
                EPerfil.IdPerfilUsuario = ((Usuario)Xamarin.Forms.Application.Current.Properties["Usuario"]).IdPerfilUsuario;
                IdUser = EPerfil.IdPerfilUsuario;
                // Cleared only after the user id is read, so a missing session leaves the old
                // records in place.
                EObtenerPerfil.Clear();
                string UrlOPContratoPservicio = ValoresServicioWeb.urlActivoporCategoria + "ObtenerPerfil";
                EPerfilConsultaResult respuestaServicio = await _webService.PostAsync<EPerfilConsultaIn, EPerfilConsultaResult>(UrlOPContratoPservicio, EPerfil);
                // A null result or null list throws and shows the error alert, and any records
                // already added stay.
                foreach (EPerfilConsulta item in respuestaServicio.ObtenerPerfilResult.EPerfilConsulta)
                {
                    EObtenerPerfil.Add(item);
                    Nombre = item.FullName;
                    Numero = item.Numero;
                    Correo = item.Correo;
                    FechaNacimiento = item.FechaNacimiento;
                    CodigoArea = item.CodigoArea;
                    // Writes the backing field rather than Pais, so the Pais setter does not run.
                    pais = item.IdPais;
                    Identificacion = item.Identificiacion;
                    ImagenPerfil = item.ImagenPerfil;
                    if (ImagenPerfil != null && ImagenPerfil.Contains("http"))//valida si en el string de la foto del perfil contiene http
                    {
                        ImagenPerfil = ImagenPerfil.Replace("http:", "https:");//en el string conteo http, en su lugar pone un https
                    }
                    else if (ImagenPerfil == "" || ImagenPerfil == null)
                    {
                        ImagenPerfil = "Icono_Perfil_Blanco.png";
                    }
                    else
                    {
                        // A bare file name is placed under the photo folder for this user id, e.g.
                        // id 42 gives UrlFoto + "42/" + the name.
                        ImagenPerfil = ValoresServicioWeb.UrlFoto + EPerfil.IdPerfilUsuario.ToString() + "/" + ImagenPerfil;
                    }
                }
            }
            catch (Exception)
            {
                await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Uploads a photo to the sports service and ignores the reply. A failure reaches the
        /// caller, and IsBusy is always cleared afterwards.
        /// </summary>
        public async Task CambiarFoto(FotoPerfil fotoPerfil)
        {
            IsBusy = true;
            try
            {
                string UrlOPContratoPservicio = ValoresServicioWeb.URLSWSports + "SubirFotoPerfil";
                await _webService.PostAsync<FotoPerfil, CambiarFotoRespuesta>(UrlOPContratoPservicio, fotoPerfil);

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Saves phone, birth date, the country field and identification for the session user and
        /// reports the outcome in an alert. Nombre, Correo and ImagenPerfil are not sent.
        /// </summary>
        async Task UpdateItems()
        {
            IsBusy = true;
            // Milliseconds since 1970-01-01 plus six hours, wrapped in the /Date(ms-0600)/ JSON
            // date form. For example, 1970-01-02 00:00 gives 86,400,000 + 21,600,000 =
            // "/Date(108000000-0600)/". Dates before 1970 give a negative number.
            long date = (long)(fechaNacimiento - new DateTime(1970, 1, 1)).TotalMilliseconds + 6 * 3600000;
            string dateInicio = "/Date(" + date.ToString() + "-0600)/";
            try
            {
                EPerfilActualizarIn actualiza = new EPerfilActualizarIn();
                actualiza.telefono = Numero;
                actualiza.fechaNacimiento = dateInicio;
                // idPais is filled from CodigoArea, not from Pais.
                actualiza.idPais = CodigoArea;
                actualiza.identificacion = Identificacion;
                // Read from the session again rather than taken from IdUser.
                actualiza.idPerfilUsuario = ((Usuario)Xamarin.Forms.Application.Current.Properties["Usuario"]).IdPerfilUsuario;
                string UrlOPContratoPservicio = ValoresServicioWeb.urlActivoporCategoria + "ActualizarPerfil";
                EPerfilActualizarResult respuestaServicio = await _webService.PostAsync<EPerfilActualizarIn, EPerfilActualizarResult>(UrlOPContratoPservicio, actualiza);
                if (respuestaServicio.ActualizarPerfilResult.State)
                {
                    await page.DisplayAlert(MensajesResource.TituloInfo, MensajesResource.MsjActualExito, MensajesResource.BtnAceptar);
                }
                else
                {
                    await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
                }
            }
            catch (Exception)
            {
                await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Asks for confirmation, then asks the service to mail a password change link using the
        /// e-mail and name already loaded into this view model. A failed call shows the error alert.
        /// </summary>
        async Task EnvioCorreo()
        {
            // Only the BtnSi answer returns true. Any other answer sends nothing and shows no
            // further alert.
            var CambioContrasena = await page.DisplayAlert(MensajesResource.TituloMsjFotoSelect, MensajesResource.MsjCambioContrasena, MensajesResource.BtnSi, "No");
            if (CambioContrasena)
            {
                try
                {
                    ECorreoEnvioIng datacorreoEnvio = new ECorreoEnvioIng();
                    // Correo and Nombre hold whatever was last loaded by ExecuteLoadItems or set
                    // through their bindings.
                    datacorreoEnvio.correoUsuario = Correo;
                    datacorreoEnvio.idperfil = ((Usuario)Xamarin.Forms.Application.Current.Properties["Usuario"]).IdPerfilUsuario;
                    datacorreoEnvio.usuario = Nombre;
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
                catch (Exception)
                {
                    await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
                }
            }
        }
        /// <summary>
        /// Reply shape for the photo upload, used only as the type CambiarFoto parses into. Its
        /// string result is not read by the code here.
        /// </summary>
        public class CambiarFotoRespuesta
        {
            public string SubirFotoPerfilResult { get; set; }
        }
    }
}

/*
 * Backs a page that registers a new activo. Three public loaders fill the category, estado and
 * ubicacion lists from the web service, and the SaveActivos command posts the bound fields as an
 * EActivoInsertarIn. Each loader clears its collection, replaces _webService and toggles the
 * shared IsBusy flag; SaveActivo posts with whichever _webService instance exists at that moment.
 * Every failure surfaces only as an alert on the Page given to the constructor. Nothing in this
 * class calls the loaders.
 */
using LorsaLia.Activos.Model;
using LorsaLia.Activos.Model.ActivosInsertar;
using LorsaLia.Activos.Model.Categorias;
using LorsaLia.Activos.Model.Estados;
using LorsaLia.Activos.Model.Ubicaciones;
using LorsaLia.Models;
using LorsaLia.Resources.Mensajes;
using LorsaLia.Services;
using LorsaLia.Utilities;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LorsaLia.Activos.ViewModels
{
    /// <summary>
    /// SetProperty and IsBusy come from BaseViewModel; SetProperty is what raises change
    /// notification for the bound properties below.
    /// </summary>
    public class RegistroActivosViewModel : BaseViewModel<InsertarActivosResult>
    {
        /// <summary>
        /// Every loader replaces this before its request. SaveActivo creates none of its own, so it
        /// uses the constructor's instance or the one the last loader created.
        /// </summary>
        WebServicesBase _webService;

        /// <summary>
        /// These collections are get-only and created once in the constructor, so bindings keep the
        /// same instance; the loaders refresh them with Clear and Add instead of assigning a new
        /// collection.
        /// </summary>
        public ObservableCollection<ECategoriaActivo> EObtenerCategorias { get; }
        public ObservableCollection<InsertarActivosResult> EObtenerActivos { get; }
        public ObservableCollection<EUbicacionActivo> EObtenerUbicaciones { get; }
        public ObservableCollection<EEstadosActivo> EObtenerEstados { get; }
        /// <summary>
        /// Built without a can-execute predicate.
        /// </summary>
        public Command SaveActivos { get; }

        /// <summary>
        /// Copied unchanged into costoActivo of the insert request.
        /// </summary>
        public decimal CostoActivo
        {
            get => costoActivo;
            set => SetProperty(ref costoActivo, value);
        }
        /// <summary>
        /// Converted to /Date(...)/ text only at save time; the DateTime itself is never sent.
        /// </summary>
        public DateTime FechaCompra
        {
            get => fechaCompra;
            set => SetProperty(ref fechaCompra, value);
        }
        public String NumFactura
        {
            get => numFactura;
            set => SetProperty(ref numFactura, value);
        }
        /// <summary>
        /// Sent as descEstado, separately from IdEstado; neither value is checked against the
        /// other.
        /// </summary>
        public String DesEstado
        {
            get => desEstado;
            set => SetProperty(ref desEstado, value);
        }
        public String DesCategoria
        {
            get => desCategoria;
            set => SetProperty(ref desCategoria, value);
        }
        public String DescCorta
        {
            get => descCorta;
            set => SetProperty(ref descCorta, value);
        }
        public String NumSerie
        {
            get => numSerie;
            set => SetProperty(ref numSerie, value);
        }
        public String Modelo
        {
            get => modelo;
            set => SetProperty(ref modelo, value);
        }
        public String Marca
        {
            get => marca;
            set => SetProperty(ref marca, value);
        }
        public String NumActivo
        {
            get => numActivo;
            set => SetProperty(ref numActivo, value);
        }
        /// <summary>
        /// Sent to the service as placaActivo.
        /// </summary>
        public String NumEtiqueta
        {
            get => numEtiqueta;
            set => SetProperty(ref numEtiqueta, value);
        }
        /// <summary>
        /// This keeps the int default 0 until it is set, and 0 is sent unchanged.
        /// </summary>
        public int IdEstado
        {
            get => idEstado;
            set => SetProperty(ref idEstado, value);
        }
        public int IdCategoria
        {
            get => idCategoria;
            set => SetProperty(ref idCategoria, value);
        }
        public int IdUbicacion
        {
            get => idUbicacion;
            set => SetProperty(ref idUbicacion, value);
        }
        private string numActivo;
        private string numEtiqueta;
        private int idEstado;
        private int idCategoria;
        private int idUbicacion;
        private string marca;
        private string modelo;
        private string numSerie;
        private string descCorta;
        private string desCategoria;
        private string desEstado;
        private string numFactura;
        private DateTime fechaCompra;
        private decimal costoActivo;

        /// <summary>
        /// Every alert in this class is shown on this page.
        /// </summary>
        Page page;



        public RegistroActivosViewModel(Page activosView)
        {
            _webService = new WebServicesBase();
            // config ObservableCollections
            EObtenerCategorias = new ObservableCollection<ECategoriaActivo>();
            EObtenerUbicaciones = new ObservableCollection<EUbicacionActivo>();
            EObtenerEstados = new ObservableCollection<EEstadosActivo>();
            EObtenerActivos = new ObservableCollection<InsertarActivosResult>();



            //Guarda el activo
            SaveActivos = new Command(async () => await SaveActivo());

            // The loaders and SaveActivo call DisplayAlert on this reference.
            page = activosView;

            // Assigned through the backing field, so SetProperty is bypassed; a save made without
            // editing the date sends the time this object was created.
            fechaCompra = DateTime.Now;
        }

        /// <summary>
        /// Reloads categories from the service; on any failure the list stays empty and the error
        /// alert is shown.
        /// </summary>
        public async Task ExecuteLoadCategory()
        {
            EObtenerCategorias.Clear();
            // Replacing the instance here also changes which instance SaveActivo posts with
            // afterwards.
            this._webService = new WebServicesBase();
            // IsBusy is a single flag shared with the other loaders and SaveActivo, so whichever
            // of them finishes first clears it while the others may still be running.
            IsBusy = true;
            try
            {
                String url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerCategorias";
                ECategoriasResult eCat = await _webService.PostAsync<ECategoriasResult>(url);
                // Throws into the catch if the result or its inner list is null, leaving the
                // collection empty.
                foreach (ECategoriaActivo cat in eCat.ObtenerCategoriasResult.ECategoriaActivos)
                {
                    EObtenerCategorias.Add(cat);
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
        /// Follows the same steps as ExecuteLoadCategory for estados: it clears the list, posts
        /// ObtenerEstados and adds the entries in reply order. A null reply or list throws into the
        /// catch and leaves the list empty.
        /// </summary>
        public async Task ExecuteLoadEstados()
        {
            EObtenerEstados.Clear();
            this._webService = new WebServicesBase();
            IsBusy = true;
            try
            {
                // All four operations in this class share the urlActivoporCategoria base and
                // differ only in the appended operation name.
                String url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerEstados";
                EEstadosReult eEstados = await _webService.PostAsync<EEstadosReult>(url);
                foreach (EEstadosActivo estado in eEstados.ObtenerEstadosResult.EEstadosActivos)
                {
                    EObtenerEstados.Add(estado);
                }
            }
            catch (Exception)
            {
                // The alert is awaited before finally runs, so IsBusy stays true until the user
                // dismisses it.
                await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Follows the same steps for ubicaciones and posts ObtenerUbicaciones; on failure the list
        /// is left empty.
        /// </summary>
        public async Task ExecuteLoadUbicaciones()
        {
            EObtenerUbicaciones.Clear();
            this._webService = new WebServicesBase();
            IsBusy = true;
            try
            {
                String url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerUbicaciones";
                EUbicacionesResult eUbicaciones = await _webService.PostAsync<EUbicacionesResult>(url);
                foreach (EUbicacionActivo ubicacion in eUbicaciones.ObtenerUbicacionesResult.EUbicacionActivos)
                {
                    EObtenerUbicaciones.Add(ubicacion);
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
         /// Validates the asset number, builds the insert request from the bound fields and shows
         /// one of three alerts.
         /// </summary>
         async Task SaveActivo()
        {
            // IsBusy is set before validation, so the early-return branch must clear it itself
            // because it exits before the try/finally.
            IsBusy = true;

            // The this qualifier is required because the local string on the next line shadows the
            // field. Milliseconds since 1970-01-01 are taken from the DateTime as stored, with no
            // UTC conversion, and the cast truncates fractions; for example, 1970-01-02 00:00
            // gives 86400000.
            long mill = (long)(this.fechaCompra - new DateTime(1970, 1, 1)).TotalMilliseconds;
            // For that example the result is /Date(86400000-0600)/. The offset is fixed text
            // rather than read from the device, and a date before 1970 yields a negative count.
            string fechaCompra = "/Date(" + mill.ToString() + "-0600)/";
            // Only null or empty text is rejected, so a whitespace-only number passes and goes to
            // the service.
            if (NumActivo == "" || NumActivo == null)
            {
                IsBusy = false;
                await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MsjIngNumActiv, MensajesResource.BtnAceptar);
                return;
            }
            try
            {
                // Most values are read from backing fields; idPerfilEmpresa comes from application
                // properties and the date comes from the local string.
                EActivoInsertarIn eIn = new EActivoInsertarIn();
                eIn.numActivo = numActivo;
                eIn.placaActivo = numEtiqueta;
                eIn.idEstado = idEstado;
                eIn.idCategoria = idCategoria;
                eIn.idUbicacion = idUbicacion;
                // Requires a Usuario stored under "Usuario" in the application properties; a
                // missing key or other type throws into the catch, which shows the error alert.
                eIn.idPerfilEmpresa = ((Usuario)Xamarin.Forms.Application.Current.Properties["Usuario"]).IdPerfilEmpresa;
                eIn.marca = marca;
                eIn.modelo = modelo;
                eIn.numSerie = numSerie;
                eIn.descCorta = descCorta;
                eIn.descCategoria = desCategoria;
                eIn.descEstado = desEstado;
                eIn.numFactura = numFactura;
                // This is the local /Date(...)/ string, not the DateTime field.
                eIn.fechaCompra = fechaCompra;
                eIn.costoActivo = costoActivo;



                EObtenerActivos.Clear();
                String url = ValoresServicioWeb.urlActivoporCategoria + "InsertarActivos";
                // consumo del WebService
                EActivoInsertarResult eOut = await _webService.PostAsync<EActivoInsertarIn, EActivoInsertarResult>(url, eIn);
                // The duplicate case is matched by exact Description text before State is read, so
                // it gets MsjErrorExist whatever State holds; any other wording falls through to
                // the State check.
                if (eOut.InsertarActivosResult.Description == "Ya existe un registro con el número de activo ingresado")
                {
                    await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MsjErrorExist, MensajesResource.BtnAceptar);

                }
                else
                {
                    // State false gives the generic error alert, and true gives the success alert.
                    // The bound fields are left as they are either way.
                    if (!eOut.InsertarActivosResult.State)
                    {
                        await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);

                    }
                    else
                    {
                        await page.DisplayAlert(MensajesResource.TituloInfo, MensajesResource.MsjExito, MensajesResource.BtnAceptar);
                    }
                }
            }
            catch (Exception)
            {
                // This catch also covers a missing Usuario entry and any failure from PostAsync.
                await page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                // This finally is reached only after validation passes; the validation branch has
                // already cleared IsBusy itself.
                IsBusy = false;
            }

        }
    }
}

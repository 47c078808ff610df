/*
 * Backs an asset edit form. Shell navigation fills IdActivo. ExecuteLoadItemsCommand fetches that
 * asset and copies its fields into bindable properties. Three catalog loaders fill category, state
 * and location lists from parameterless service calls. SaveUpdate reads the properties back,
 * builds an update request with the purchase date in the "/Date(...)/" JSON form and reports the
 * outcome through alerts on the Page given to the constructor. All methods share IsBusy and the
 * _webService field.
 */
using LorsaLia.Activos.Model.ActivosPorID;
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
    /// Maps the IdActivo query parameter, as sent by the edit navigation in
    /// ObtenerTotalActivosViewModel, onto IdActivo.
    /// </summary>
    [QueryProperty(nameof(IdActivo), nameof(IdActivo))]
    public  class EdicionActivosViewModel : BaseViewModel<EObtenerActivosporID>
    {
        /// <summary>
        /// Each catalog loader replaces this with a new instance, and the load and save methods use
        /// whichever instance is current.
        /// </summary>
        private WebServicesBase _webService;
        /// <summary>
        /// Backing fields for the form. SaveUpdate reads them through their properties, except
        /// fechaCompra, which it reads directly.
        /// </summary>
        private string idActivo,numActivo,numEtiqueta;
        private int idEstado,idCategoria,idUbicacion;
        private string marca,modelo,numSerie,descCorta,desCategoria,desEstado,numFactura;
        private DateTime fechaCompra;
        private decimal costoActivo;
     
        /// <summary>
        /// Holds the loaded asset; the form properties are copied from its entries.
        /// </summary>
        public ObservableCollection<EObtenerActivosporID> EActivosPorID { get; }
        /// <summary>
        /// Catalog list, cleared and refilled by ExecuteLoadCategory; the two below belong to
        /// ExecuteLoadEstados and ExecuteLoadUbicaciones.
        /// </summary>
        public ObservableCollection<ECategoriaActivo> EObtenerCategorias { get; }
        public ObservableCollection<EEstadosActivo> EObtenerEstados { get; }
        public ObservableCollection<EUbicacionActivo> EObtenerUbicaciones { get; }
        public Command SaveActivosActualiza { get; }

        public Command LoadItemsCommand { get; }

        Page page;


        public string IdActivo
        {
            get => idActivo;
            set => SetProperty(ref idActivo, value);
        }

        public decimal CostoActivo
        {
            get => costoActivo;
            set => SetProperty(ref costoActivo, value);
        }
        public DateTime FechaCompra
        {
            get => fechaCompra;
            set => SetProperty(ref fechaCompra, value);
        }
        public string NumFactura
        {
            get => numFactura;
            set => SetProperty(ref numFactura, value);
        }
        public string DesEstado
        {
            get => desEstado;
            set => SetProperty(ref desEstado, value);
        }
        public string DesCategoria
        {
            get => desCategoria;
            set => SetProperty(ref desCategoria, value);
        }
        public string DescCorta
        {
            get => descCorta;
            set => SetProperty(ref descCorta, value);
        }
        public string NumSerie
        {
            get => numSerie;
            set => SetProperty(ref numSerie, value);
        }
        public string Modelo
        {
            get => modelo;
            set => SetProperty(ref modelo, value);
        }
        public string Marca
        {
            get => marca;
            set => SetProperty(ref marca, value);
        }
        public string NumActivo
        {
            get => numActivo;
            set => SetProperty(ref numActivo, value);
        }
        public string NumEtiqueta
        {
            get => numEtiqueta;
            set => SetProperty(ref numEtiqueta, value);
        }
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

        /// <summary>
        /// Creates the four collections once, so bindings keep the same instances.
        /// </summary>
        public EdicionActivosViewModel(Page activos)
        {
            EActivosPorID = new ObservableCollection<EObtenerActivosporID>();
            _webService = new WebServicesBase();
            EObtenerCategorias = new ObservableCollection<ECategoriaActivo>();
            EObtenerUbicaciones = new ObservableCollection<EUbicacionActivo>();
            EObtenerEstados = new ObservableCollection<EEstadosActivo>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());

            this.SaveActivosActualiza = new Command(async () => await SaveUpdate());
            this.page = activos;
        }

        /// <summary>
        /// Posts IdActivo to ObtenerActivosPorID and copies each returned asset into the editable
        /// properties. State is not read here: the list is walked as returned, and a null response
        /// or list throws into the catch alert.
        /// </summary>
        public async Task ExecuteLoadItemsCommand()
        {
            IsBusy = true;
            // This runs before the try. Null gives 0, and non-numeric text throws before IsBusy is
            // reset. "007" is sent as "7".
            int id = Convert.ToInt32(idActivo);
            try
            {
                EActivosPorIDIn json = new EActivosPorIDIn();
                json.idActivo = Convert.ToString(id);
                
                // Cleared only after the request body is built. If the call fails, the collection
                // stays empty and the properties keep their earlier values.
                EActivosPorID.Clear();
                string url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerActivosPorID";
                var activosResult = await _webService.PostAsync<EActivosPorIDIn, EActivoPorIDResult>(url, json);
                foreach (var activo in activosResult.ObtenerActivosPorIDResult.EObtenerActivosporID)
                {
                    EActivosPorID.Add(activo);
                    // Every property is overwritten per item, so with several results the form
                    // shows the last one. SetProperty raises the change notifications for the
                    // bound controls.
                    this.NumActivo = activo.NumActivo;
                    this.NumEtiqueta = activo.NumEtiqueta;
                    this.DescCorta = activo.DescripcionCorta;
                    this.IdCategoria = activo.IdCategoria;
                    this.DesCategoria = activo.DescripcionCategoria;
                    this.IdEstado = activo.IdEstado;
                    this.DesEstado = activo.DescripcionEstado;
                    this.IdUbicacion = activo.IdUbicacion;
                    this.Marca = activo.Marca;
                    this.Modelo = activo.Modelo;
                    this.NumSerie = activo.Serie;
                    // The cast turns the service value into the decimal used by CostoActivo and by
                    // the update request.
                    this.CostoActivo =(decimal) activo.CostoActivo;
                    this.NumFactura = activo.NumeroFactura;
                    this.FechaCompra = activo.FechaCompra;
                    
                }
               
            }
            catch (Exception e)
            {
                await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }

        }


        /// <summary>
        /// Clears EObtenerCategorias before raising IsBusy, then fills it from ObtenerCategorias
        /// using the PostAsync overload that sends no request body. Each catalog loader resets
        /// IsBusy in its own finally, so when they run together the first to finish clears it while
        /// the others are still loading.
        /// </summary>
        public async Task ExecuteLoadCategory()
        {
            EObtenerCategorias.Clear();
            // A fresh WebServicesBase replaces the shared field, and later calls from the other
            // methods use it.
            _webService = new WebServicesBase();

            IsBusy = true;
            try
            {

                string url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerCategorias";
                var result = await _webService.PostAsync<ECategoriasResult>(url);

                foreach (var categorias in result.ObtenerCategoriasResult.ECategoriaActivos)
                {
                    EObtenerCategorias.Add(categorias);
                }
            }
            catch (Exception ex)
            {
                await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }


        }

        /// <summary>
        /// Follows the same pattern as ExecuteLoadCategory for the state catalog; a failure leaves
        /// the list empty and shows the alert.
        /// </summary>
        public async Task ExecuteLoadEstados()

        {
            EObtenerEstados.Clear();
            _webService = new WebServicesBase();

            IsBusy = true;
            try
            {

                string url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerEstados";
                var result = await _webService.PostAsync<EEstadosReult>(url);

                foreach (var estados in result.ObtenerEstadosResult.EEstadosActivos)
                {
                    EObtenerEstados.Add(estados);
                }
            }
            catch (Exception ex)
            {
                await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }

        }

        /// <summary>
        /// Follows the same pattern for the location catalog.
        /// </summary>
        public async Task ExecuteLoadUbicaciones()

        {
            EObtenerUbicaciones.Clear();
            _webService = new WebServicesBase();

            IsBusy = true;
            try
            {
                string url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerUbicaciones";
                var result = await _webService.PostAsync<EUbicacionesResult>(url);

                foreach (var ubicaciones in result.ObtenerUbicacionesResult.EUbicacionActivos)
                {
                    EObtenerUbicaciones.Add(ubicaciones);
                }
            }
            catch (Exception ex)
            {
                await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }

        }

        /// <summary>
        /// Posts the form to ActualizarActivos. The alert shown depends on the response State.
        /// </summary>
        private async Task SaveUpdate()
        {

            IsBusy = true;
            // Milliseconds come from the stored wall-clock value with no time-zone conversion, the
            // long cast drops fractions, and -0600 is a fixed suffix. One day after the epoch
            // gives "/Date(86400000-0600)/". An unset DateTime gives
            // "/Date(-62135596800000-0600)/".
            var fechaStr = "/Date(" + (long)(fechaCompra - new DateTime(1970, 1, 1))
                .TotalMilliseconds + "-0600)/";



            // Only null or empty is rejected; whitespace passes. The check sits outside the try,
            // so IsBusy is cleared by hand before returning.
            if (NumActivo == "" || NumActivo == null)
            {
                IsBusy = false;
                await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MsjIngNumActiv, MensajesResource.BtnAceptar);
                return;
            }
            try
            {
                // IdActivo is sent as received from navigation, not normalized through int as in
                // the load, and placaActivo takes the tag number.
                var json = new Activos.Model.ActivosActualizar.EActivoActualizarIn
                {
                    idActivo = this.IdActivo,
                    numActivo = this.NumActivo,
                    placaActivo = this.NumEtiqueta,
                    descCorta = this.DescCorta,
                    idCategoria = this.IdCategoria,
                    descCategoria = this.DesCategoria,
                    idEstado = this.IdEstado,
                    descEstado = this.DesEstado,
                    idUbicacion = this.IdUbicacion,
                    marca = this.Marca,
                    modelo = this.Modelo,
                    numSerie = this.NumSerie,
                    costoActivo = this.CostoActivo,
                    numFactura = this.NumFactura,
                    fechaCompra = fechaStr
                };
               

                string url = ValoresServicioWeb.urlActivoporCategoria + "ActualizarActivos";
                // State is read inside the ActualizarActivosResult wrapper, as in the other
                // responses.
                var result = await _webService.PostAsync<Activos.Model.ActivosActualizar.EActivoActualizarIn,
                        Activos.Model.ActivosActualizar.EActivoActualizarResult>(url, json);
                // On success the info alert is shown and the method returns, with the finally
                // still clearing IsBusy. A false State shows the generic error alert.
                if (result.ActualizarActivosResult.State)
                {
                    await this.page.DisplayAlert(MensajesResource.TituloInfo, MensajesResource.MsjActivActual, MensajesResource.BtnAceptar);
                    return;
                }
                else
                {
                    await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
                }
            }
            catch (Exception e)
            {
                await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {

                IsBusy = false;
            }

        }





    }
}

/*
 * Runs the screen for one physical count: it loads the assets still to be found, matches a typed
 * or scanned plate and posts that asset as found, and reads, inserts or updates an observation for
 * each asset. Shell navigation sets IdTomaFisica and CantidadActivos, and the IdTomaFisica setter
 * starts the first load. Each post goes through WebServicesBase.PostAsync to
 * ValoresServicioWeb.urlActivoporCategoria plus a method name. The bound list is cleared before
 * posting and, once a reply is shown, reloaded through ExecuteLoadItems.
 */
using LorsaLia.Activos.Model;
using LorsaLia.Models;
using LorsaLia.Services;
using LorsaLia.TomaFisica.Model.ActivoporCateg;
using LorsaLia.TomaFisica.Model.ActualizaActivoTomaObserv;
using LorsaLia.TomaFisica.Model.ConsultaActivoTomaObserv;
using LorsaLia.TomaFisica.Model.InsertarActivoToma;
using LorsaLia.TomaFisica.Model.InsertarActivoTomaObserv;
using LorsaLia.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Input;
using Xamarin.Forms;
using ZXing;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace LorsaLia.TomaFisica.ViewModels
{
    /// <summary>
    /// Shell copies the IdTomaFisica and CantidadActivos query string values into these properties
    /// on navigation. TomaFisicaViewModels builds that route from the selected count, so both
    /// values arrive as strings.
    /// </summary>
    [QueryProperty(nameof(IdTomaFisica), nameof(IdTomaFisica))]
    [QueryProperty(nameof(CantidadActivos), nameof(CantidadActivos))]
    public class ActivoTomaFisicaViewModel : BaseViewModel<EActivoporCategoria>
    {
        /// <summary>
        /// Shared client for all four service calls; each call posts a request object and
        /// deserializes the reply into the given result type.
        /// </summary>
        private WebServicesBase _webService;
        /// <summary>
        /// Bound list of the assets the service still reports for this count. It is cleared before
        /// every request, and only ExecuteLoadItems adds to it.
        /// </summary>
        public ObservableCollection<EActivoporCategoria> EActivosTomasFisicas { get; }
        public Command SaveCommand { get; }
        public Command<EActivoporCategoria> SaveObservationCommand { get; }
        private string idTomaFisica;
        /// <summary>
        /// Encontrados is the target count minus the assets still listed; NoEncontrados and
        /// ActivosNoEncontrados both hold the number still listed.
        /// </summary>
        private int encontrados;
        private int noencontrados;
        private string valorBusqueda;
        private string _tagCode;
        private int activosNoEncontrado;
        /// <summary>
        /// Starts at "0" so Convert.ToInt32 has a number before navigation supplies the real target
        /// count.
        /// </summary>
        private string cantidadActivosout = "0";
        public EObtenerActivo _selectActivo2;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Page that hosts every alert and prompt this view model shows; it comes from the
        /// constructor.
        /// </summary>
        private Page page;
        public ICommand TagScannCommand { get; private set; }
        public Command<EActivoporCategoria> ItemSelect { get; }
        /// <summary>
        /// Target number of assets in the count, kept as text because it arrives from the query
        /// string; callers parse it with Convert.ToInt32.
        /// </summary>
        public string CantidadActivos
        {
            get { return cantidadActivosout; }
            set { SetProperty(ref cantidadActivosout, value); }
        }
        /// <summary>
        /// Plate text typed by the user or filled by a scan; SelectItem compares it with
        /// PlacaActivo using exact, case-sensitive string equality.
        /// </summary>
        public string ValorBusqueda
        {
            get { return valorBusqueda; }
            set { SetProperty(ref valorBusqueda, value); }
        }
        /// <summary>
        /// Setting the id starts a reload every time, even when the value is unchanged. The setter
        /// returns before the data arrives because ExecuteLoadItems is async void.
        /// </summary>
        public string IdTomaFisica
        {
            get
            {
                return idTomaFisica;
            }
            set
            {
                SetProperty(ref idTomaFisica, value);
                this.ExecuteLoadItems(value);
            }
        }
        public int Encontrados
        {
            get
            {
                return encontrados;
            }
            set
            {
                SetProperty(ref encontrados, value);
            }
        }
        public int NoEncontrados
        {
            get
            {
                return noencontrados;
            }
            set
            {
                SetProperty(ref noencontrados, value);
            }
        }

        public int ActivosNoEncontrados
        {
            get
            {
                return activosNoEncontrado;
            }
            set
            {
                SetProperty(ref activosNoEncontrado, value);
            }
        }
        /// <summary>
        /// Raises its notification through the local PropertyChanged event instead of SetProperty,
        /// and it is only written when a scan returns no text.
        /// </summary>
        public string TagCode
        {
            get { return _tagCode; }
            set { _tagCode = value; OnPropertyChanged(nameof(TagCode)); }
        }

        public ActivoTomaFisicaViewModel(Page activostomaView)
        {
            EActivosTomasFisicas = new ObservableCollection<EActivoporCategoria>();

            _webService = new WebServicesBase();

            SaveCommand = new Command(async () => await SelectItem());

            SaveObservationCommand = new Command<EActivoporCategoria>(SelectItemObserv);
            TagScannCommand = new Command(InsertAssetScann);
            page = activostomaView;

            ItemSelect = new Command<EActivoporCategoria>(OnItemSelected);
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Opens the ZXing scanner modally and posts nothing itself. A successful read fills
        /// ValorBusqueda, and a read with no text sets TagCode to the invalid-scan message instead.
        /// </summary>
        private void InsertAssetScann()
        {
            var opts = new MobileBarcodeScanningOptions
            {
                PossibleFormats = new List<BarcodeFormat> {
                        BarcodeFormat.QR_CODE,   BarcodeFormat.DATA_MATRIX,
                        BarcodeFormat.CODE_128,  BarcodeFormat.EAN_13,
                        BarcodeFormat.CODABAR,   BarcodeFormat.CODE_39,
                        BarcodeFormat.CODE_93,   BarcodeFormat.All_1D,
                        BarcodeFormat.AZTEC,     BarcodeFormat.EAN_8,
                        BarcodeFormat.EAN_13,    BarcodeFormat.ITF,
                        BarcodeFormat.MAXICODE,  BarcodeFormat.PDF_417,
                        BarcodeFormat.RSS_14,    BarcodeFormat.RSS_EXPANDED,
                        BarcodeFormat.UPC_A,     BarcodeFormat.UPC_E,
                        BarcodeFormat.UPC_EAN_EXTENSION, BarcodeFormat.MSI,
                        BarcodeFormat.PLESSEY,   BarcodeFormat.IMB,

                    }
            };

            var scannerPage = new ZXingScannerPage(opts)
            {
                Title = Resources.Mensajes.MensajesResource.Escaner
            };

            var cancelButton = new ToolbarItem
            {
                Text = Resources.Mensajes.MensajesResource.Close
            };

            // Stops the camera before closing, and pops on the main thread because Xamarin.Forms
            // navigation belongs there.
            cancelButton.Clicked += (sender, e) =>
            {

                scannerPage.IsScanning = false;
                Device.BeginInvokeOnMainThread(() =>
                   {
                       Application.Current.MainPage.Navigation.PopModalAsync();
                   });

            };

            scannerPage.ToolbarItems.Add(cancelButton);

            //Retorna a la vista anterior cuando se escanea el activo para realizar la busqueda del mismo
            scannerPage.OnScanResult += (result) =>
            {
                // Stop scanning
                scannerPage.IsScanning = false;

                // The pop and the property writes that update bindings are posted to the main
                // thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.Navigation.PopModalAsync();

                    // A read with no text leaves ValorBusqueda unchanged, so any earlier plate
                    // stays in place.
                    if (String.IsNullOrEmpty(result.Text))
                    {
                        //Si el scaner es erroneo ó no lee nada en el tag
                        TagCode = Resources.Mensajes.MensajesResource.ScanNoValid;
                        return;
                    }
                    //Si el scaner es correcto se asigna el valor de la busqueda al objeto seleccionado
                    ValorBusqueda = result.Text;

                });
            };

            Application.Current.MainPage.Navigation.PushModalAsync(new NavigationPage(scannerPage)
            {
                BarTextColor = Xamarin.Forms.Color.FromHex("ffffff"),
                BarBackgroundColor = Xamarin.Forms.Color.FromHex("444444")
            });
        }

        /// <summary>
        /// Fetches the assets of the given count that are still to be found and derives the
        /// counters from them. For example, CantidadActivos "10" with 3 returned assets gives
        /// Encontrados 7 and NoEncontrados 3. The method is async void, so callers continue at
        /// once. Any failure, including a non-numeric id or a reply without a list, ends in the
        /// error alert.
        /// </summary>
        public async void ExecuteLoadItems(string pidTomaFisica)
        {
            // Set here and cleared in finally, so the busy indicator also turns off after a
            // failure.
            IsBusy = true;

            try
            {
                //Modelo se ingreso para la consulta
                EIdTomaFisica pIdTomaFisica = new EIdTomaFisica();
                //Se toma idtomafisica que posteriormente se ingresa en la consulta
                pIdTomaFisica.idTomaFisica = Convert.ToInt32(pidTomaFisica);
                // Emptied before the request, so no earlier assets stay on screen while waiting or
                // after a failure.
                EActivosTomasFisicas.Clear();
                string urlBase = ValoresServicioWeb.urlActivoporCategoria + "ConsultaActivosPorCategoriaToma";
                var listActivoTomaActivos = (await _webService.PostAsync<EIdTomaFisica, EConsultaActivosPorCategoriaTomaResult>(urlBase, pIdTomaFisica));

                foreach (EActivoporCategoria item in listActivoTomaActivos.ConsultaActivosPorCategoriaTomaResult.EActivoporCategoria)
                {
                    EActivosTomasFisicas.Add(item);
                }

                ActivosNoEncontrados = listActivoTomaActivos.ConsultaActivosPorCategoriaTomaResult.EActivoporCategoria.Count;
                // cantidadActivosout is read only after the await, so it uses whatever target
                // count is set by then. With the initial "0" and 5 assets listed, Encontrados
                // becomes -5.
                Encontrados = (Convert.ToInt32(cantidadActivosout) - ActivosNoEncontrados);
                NoEncontrados = ActivosNoEncontrados;
            }
            catch (Exception)
            {
                await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloError, Resources.Mensajes.MensajesResource.MensajeIngError, Resources.Mensajes.MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Marks the view busy when it appears; in this class only ExecuteLoadItems clears the
        /// flag, in its finally block.
        /// </summary>
        public void OnAppearing()
        {
            IsBusy = true;
        }

        /// <summary>
        /// Posts the asset whose plate equals ValorBusqueda as found in the current count, then
        /// reloads. The first two checks only show a message and do not stop the lookup below. That
        /// lookup runs whenever the text is not blank and the list holds items.
        /// </summary>
        async Task SelectItem()
        {
            //Si la busqueda ya termino en cantidad en la toma final aparece un mensaje
            if (Encontrados == Convert.ToInt32(CantidadActivos))
            {
                await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloInfo, Resources.Mensajes.MensajesResource.MensajeActivosEncontrados, Resources.Mensajes.MensajesResource.BtnAceptar);
            }
            //Cuando no se ingreso ningun codigo del activo aparece el mensaje
            else if (String.IsNullOrEmpty(ValorBusqueda))
            {
                await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloError, Resources.Mensajes.MensajesResource.MensajeIngNull, Resources.Mensajes.MensajesResource.BtnAceptar);
            }
            //Si se ingreso correctamente el codigo del activo
            if (!String.IsNullOrWhiteSpace(ValorBusqueda) && EActivosTomasFisicas.Count > 0)
            {

                //Recorre la consulta que se hace inicialmente con los datos ingresados por placa de activo
                int placa = EActivosTomasFisicas.Where(x => x.PlacaActivo == valorBusqueda).Select(x => x.IdActivo).FirstOrDefault();

                // FirstOrDefault yields 0 when no plate matches. So no match, or any IdActivo
                // below 1, shows the not-registered message and nothing is posted.
                if (placa < 1)
                {

                    await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloError, Resources.Mensajes.MensajesResource.MensajeSinRegistro, Resources.Mensajes.MensajesResource.BtnAceptar);
                }
                else
                {
                    try
                    {
                        // Toma los parametros para el modelo EActivoToma, para posteriormente ser ingresados
                        EActivoToma pActivosToma = new EActivoToma();
                        pActivosToma.IdTomaFisica = IdTomaFisica; //Id de la toma fisica seleccionada
                        // Reads the Usuario stored in Application.Current.Properties; a missing or
                        // differently typed entry throws into the catch below.
                        pActivosToma.IdPerfilActive = ((Usuario)Application.Current.Properties["Usuario"]).IdPerfilActive; // Id del perfil de usuario
                        pActivosToma.IdActivo = placa; // Id del activo encontrado del recorrido que se hizo con la consulta
                        // Cleared before the post; if the request throws, the list stays empty
                        // because the catch does not reload.
                        EActivosTomasFisicas.Clear();
                        string urlBase = ValoresServicioWeb.urlActivoporCategoria + "InsertarActivoToma"; //Url del WS creado para la aplicacion
                        var response = await _webService.PostAsync<EActivoToma, EResultActivoToma>(urlBase, pActivosToma);

                        // A reply without this nested result leaves it null, so reading State
                        // throws into the catch.
                        if (response.InsertarActivosTomaResult.State)
                        {
                            await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloInfo, Resources.Mensajes.MensajesResource.IngExitoso, Resources.Mensajes.MensajesResource.BtnAceptar);
                        }
                        else
                        {
                            await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloError, Resources.Mensajes.MensajesResource.MensajeIngError, Resources.Mensajes.MensajesResource.BtnAceptar);
                        }
                        // Reloads whatever the State was, only after the awaited alert is
                        // dismissed, and the call is not awaited.
                        ExecuteLoadItems(idTomaFisica);
                    }
                    catch (Exception)
                    {
                        await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloError, Resources.Mensajes.MensajesResource.MensajeIngError, Resources.Mensajes.MensajesResource.BtnAceptar);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the selected asset's observation in this count. If the lookup's State is true,
        /// it prompts with the stored text and posts an update; otherwise it prompts with an empty
        /// field and posts an insert. Both branches reload after their result alert. Any exception,
        /// including a null item or a missing Usuario, ends in the error alert.
        /// </summary>
        async void SelectItemObserv(EActivoporCategoria itemSelect)
        {
            try
            {
                var Idactivo = itemSelect.IdActivo;

                EActivoTomaObservIng pActivoTomaObservIng = new EActivoTomaObservIng();
                pActivoTomaObservIng.IdActivo = Idactivo;
                pActivoTomaObservIng.IdTomaFisica = IdTomaFisica;


                string urlBase = ValoresServicioWeb.urlActivoporCategoria + "ConsultaActivoObserv";
                var responseConsultar = await _webService.PostAsync<EActivoTomaObservIng, EConsultaActivoTomaObsResult>(urlBase, pActivoTomaObservIng);

                //Si encuentra la respectiva observacion de un activo mediante el id del activo y el id de la toma
                //Luego actualiza, caso contrario inserta una nueva observacion a un activo.

                if (responseConsultar.ConsultarObservacionesResult.State)
                {
                    string observacion = responseConsultar.ConsultarObservacionesResult.Observacion;
                    // After the buttons, the arguments leave the placeholder and keyboard at their
                    // defaults, set no length limit with -1 and prefill the field with the stored
                    // observation.
                    string result = await page.DisplayPromptAsync(Resources.Mensajes.MensajesResource.TituloMsjFotoSelect, Resources.Mensajes.MensajesResource.MsjIngresoObserv, "OK", "Cancel", null, -1, null, observacion);
                    // Cancel gives null: the observation is kept as it is.
                    if (result == null)
                        return;

                    // Unlike the insert branch, this body leaves IdPerfilActive at 0, and OK on an
                    // empty field still sends an empty observation.
                    EActivoTomaObservIng pActivoTomaObservIngInsert = new EActivoTomaObservIng();
                    pActivoTomaObservIngInsert.IdActivo = Idactivo;
                    pActivoTomaObservIngInsert.observacion = result;
                    pActivoTomaObservIngInsert.IdTomaFisica = IdTomaFisica;
                    EActivosTomasFisicas.Clear();
                    //Actualiza el Activo seleccionado en la aplicacion tabla
                    urlBase = ValoresServicioWeb.urlActivoporCategoria + "ActualizaActivoObserv";
                    var response = await _webService.PostAsync<EActivoTomaObservIng, EConsultaActivoTomaObsResult>(urlBase, pActivoTomaObservIngInsert);
                    if (response.ActualizarObservacionesResult.State)
                    {
                        await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloMsjFotoSelect, Resources.Mensajes.MensajesResource.MsjActualizaActivoObserv, Resources.Mensajes.MensajesResource.BtnAceptar);
                    }
                    else
                    {
                        await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloMsjFotoSelect, Resources.Mensajes.MensajesResource.MensajeIngError, Resources.Mensajes.MensajesResource.BtnAceptar);
                    }
                    ExecuteLoadItems(idTomaFisica);


                }
                else
                {
                    // The field starts empty because the lookup found no observation to edit.
                    string ingresadoObservaciones = await page.DisplayPromptAsync(Resources.Mensajes.MensajesResource.TituloMsjFotoSelect, Resources.Mensajes.MensajesResource.MsjIngresoObserv, "OK", "Cancel", null, -1, null, "");
                    // Cancel gives null: no observation is inserted.
                    if (ingresadoObservaciones == null)
                        return;
                    EActivoTomaObservIng pActivoTomaObservIngInsert = new EActivoTomaObservIng();
                    pActivoTomaObservIngInsert.IdTomaFisica = IdTomaFisica;
                    pActivoTomaObservIngInsert.IdPerfilActive = ((Usuario)Application.Current.Properties["Usuario"]).IdPerfilActive;
                    pActivoTomaObservIngInsert.IdActivo = Idactivo;
                    pActivoTomaObservIngInsert.observacion = ingresadoObservaciones;
                    EActivosTomasFisicas.Clear();
                    urlBase = ValoresServicioWeb.urlActivoporCategoria + "InsertaActivoTomaObserv";
                    var response = await _webService.PostAsync<EActivoTomaObservIng, EConsultaActivoTomaObsResult>(urlBase, pActivoTomaObservIngInsert);
                    // If the reply leaves InsertarObservacionesResult null, reading State throws
                    // into the catch below.
                    if (response.InsertarObservacionesResult.State)
                    {
                        await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloMsjFotoSelect, Resources.Mensajes.MensajesResource.MsjIngExitActivoToma, Resources.Mensajes.MensajesResource.BtnAceptar);
                    }
                    else
                    {
                        await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloMsjFotoSelect, Resources.Mensajes.MensajesResource.MensajeIngError, Resources.Mensajes.MensajesResource.BtnAceptar);
                    }
                    ExecuteLoadItems(idTomaFisica);
                }
            }
            catch (Exception)
            {
                await page.DisplayAlert(Resources.Mensajes.MensajesResource.TituloError, Resources.Mensajes.MensajesResource.MensajeIngError, Resources.Mensajes.MensajesResource.BtnAceptar);
            }
        }

        /// <summary>
        /// Navigates to the asset detail route, passing the asset id in the query string; a null
        /// selection does nothing.
        /// </summary>
        async void OnItemSelected(EActivoporCategoria itemSelect)
        {
            if (itemSelect == null)
                return;

            await Shell.Current.GoToAsync($"InformacionActivos?IdActivo={itemSelect.IdActivo}");
        }
    }
}

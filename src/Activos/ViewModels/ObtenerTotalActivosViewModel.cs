/*
 * Lists the assets of the signed-in user's company profile and routes the user onward from that
 * list. ExecuteLoadItems and GetSearchResults both empty EObtenerTotalActivos and refill it from
 * the service, taking IdPerfilEmpresa from the Usuario stored in Application.Current.Properties.
 * Choosing an item navigates through Shell to the detail or edit route with IdActivo in the query
 * string. AddNewItem opens the registration route. InsertAssetScann shows a modal barcode scanner
 * whose result lands in TagCode. Alerts go through Application.Current.MainPage because no Page is
 * held.
 */
using LorsaLia.Activos.Model;
using LorsaLia.Activos.Model.FiltroActivos;
using LorsaLia.Activos.Model.ObtenerActivos;
using LorsaLia.Models;
using LorsaLia.Resources.Mensajes;
using LorsaLia.Services;
using LorsaLia.Utilities;
using LorsaLia.Views;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;


namespace LorsaLia.Activos.ViewModels
{
    public class ObtenerTotalActivosViewModel : BaseViewModel<EObtenerActivo>
    {
        private WebServicesBase _webService;
        /// <summary>
        /// Public field backing SelectItem; writing it directly skips both notification and
        /// navigation.
        /// </summary>
        public EObtenerActivo _selectActivo;
        private string valorSearch;
        /// <summary>
        /// _tagCode receives the last scanned text through TagCode.
        /// </summary>
        private string valorBusqueda, _tagCode;
        public ObservableCollection<EObtenerActivo> EObtenerTotalActivos { get; }
        public Command<EObtenerActivo> ItemSelect { get; }
        public Command<EObtenerActivo> ItemSelectForUpdate { get; }
        public Command LoadItemsCommand { get; }
        public Command SearchItems { get; }
        public Command FiltroLista { get; }
        public Command OnAddItem { get; }
        public Command ScanItem { get; }


        public ObtenerTotalActivosViewModel()
        {
            this.EObtenerTotalActivos = new ObservableCollection<EObtenerActivo>();
            this._webService = new WebServicesBase();
            this.LoadItemsCommand = new Command(async () => await this.ExecuteLoadItems());
            this.FiltroLista = new Command(async () => await GetSearchResults());
            // ItemSelect opens the detail page and ItemSelectForUpdate opens the edit page; both
            // ignore null items.
            ItemSelect = new Command<EObtenerActivo>(OnItemSelected);
            ItemSelectForUpdate = new Command<EObtenerActivo>(OnItemSelectedForUpdate);
            OnAddItem = new Command(AddNewItem);
            ScanItem = new Command(InsertAssetScann);

        }

        public string ValorSearch
        {
            get => valorSearch;
            set => SetProperty(ref valorSearch, value);
        }

        /// <summary>
        /// The setter calls OnItemSelected on every assignment, even when SetProperty sees no
        /// change. Assigning null does nothing more, while any non-null item opens its detail page.
        /// </summary>
        public EObtenerActivo SelectItem
        {
            get => _selectActivo;
            set
            {
                SetProperty(ref _selectActivo, value);
                this.OnItemSelected(value);
            }
        }

        public string TagCode
        {
            get => _tagCode;
            set
            {
                // Raises PropertyChanged on every set, even when the text is unchanged.
                _tagCode = value;
                OnPropertyChanged();
            }
        }


        public string ValorBusqueda
        {
            get => valorBusqueda;
            set => SetProperty(ref valorBusqueda, value);
        }

        private async Task ExecuteLoadItems()
        {
            // Read before the try. If "Usuario" is missing from Application.Current.Properties,
            // KeyNotFoundException leaves the command with IsBusy still true, as the RefreshView or
            // OnAppearing set it.
            int perfilEmpresa = ((Usuario)Application.Current.Properties["Usuario"]).IdPerfilEmpresa;
            try
            {
                ETotalActivosIn json = new ETotalActivosIn();
                json.idPerfilEmpresa = Convert.ToString(perfilEmpresa);
               
                // Cleared before the request, so the list is empty while the request runs and
                // stays empty if it fails.
                this.EObtenerTotalActivos.Clear();
                string path = ValoresServicioWeb.urlActivoporCategoria + "ObtenerActivosTotal";
                var activosResult =
                    await this._webService.PostAsync<ETotalActivosIn, ETotalActivosResult>(path,json);

                foreach (var activo in activosResult.ObtenerActivosTotalResult.EObtenerActivos)
                {
                    this.EObtenerTotalActivos.Add(activo);
                }
               
            }
            catch (Exception e)
            {
                await Application.Current.MainPage.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
            finally
            {
                // This method only lowers IsBusy; OnAppearing is what raises it in this class.
                this.IsBusy = false;
            }
        }
        async void OnItemSelected(EObtenerActivo item) {
            if (item == null)
                return;
            // For an item with id 15 this builds InformacionActivos?IdActivo=15, which Shell hands
            // to ActivoPorIDViewModel.IdActivo through its QueryProperty.
            await Shell.Current.GoToAsync($"InformacionActivos?{nameof(ActivoPorIDViewModel.IdActivo)}={item.IdActivo}");





        }
        public void OnAppearing()
        {
            this.IsBusy = true;
            // Clearing the selection lets the same row be chosen again later. Through the setter
            // this calls OnItemSelected(null), which returns at once.
            SelectItem = null;
        }

        /// <summary>
        /// An empty or null search value reloads the full list. Otherwise ObtenerActivos is asked
        /// for matches within the user's company profile. A failed request shows the error alert.
        /// </summary>
        public async Task GetSearchResults()
        {
            // Whitespace is not trimmed, so " " is sent to the service as a search value.
            if (ValorSearch == null || ValorSearch == "")
            {
                await ExecuteLoadItems();
                return;
            }
            // This path neither raises nor clears IsBusy.
            try
            {
                EFiltrarActivosIn json = new EFiltrarActivosIn();
                json.valor = ValorSearch;
                // Unlike ExecuteLoadItems, the profile id is sent as an int, and a missing Usuario
                // here is caught and shown as the alert.
                json.IdPerfilEmpresa = ((Usuario)Application.Current.Properties["Usuario"]).IdPerfilEmpresa;

                EObtenerTotalActivos.Clear();
                string path = ValoresServicioWeb.urlActivoporCategoria + "ObtenerActivos";
                var activosResult =
                    await this._webService.PostAsync<EFiltrarActivosIn, ETotalActivosResult>(path,json);

                // The result type is the same as for the full load, but the list is read from
                // ObtenerActivoResult.
                foreach (var activo in activosResult.ObtenerActivoResult.EObtenerActivos)
                {
                    this.EObtenerTotalActivos.Add(activo);
                }
            }
            catch (Exception)
            {
                await Application.Current.MainPage.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);
            }
        }

        async void AddNewItem(object obj)
        {
            // The route name is taken from the RegistroActivos type.
            await Shell.Current.GoToAsync(nameof(RegistroActivos));
        }

        async void OnItemSelectedForUpdate(EObtenerActivo item)
        {
            if (item == null)
                return;
            await Shell.Current.GoToAsync($"EdicionActivos?{nameof(EdicionActivosViewModel.IdActivo)}={item.IdActivo}");
            
           
        }

        void InsertAssetScann()
        {

            // The scanner is limited to the listed formats, covering both 2D codes and the 1D set.
            var scanPage = new ZXingScannerPage(new MobileBarcodeScanningOptions
            {
                PossibleFormats = new List<ZXing.BarcodeFormat>()
                {
                    ZXing.BarcodeFormat.QR_CODE,
                    ZXing.BarcodeFormat.DATA_MATRIX,
                    ZXing.BarcodeFormat.CODE_128,
                    ZXing.BarcodeFormat.EAN_13,
                    ZXing.BarcodeFormat.CODABAR,
                    ZXing.BarcodeFormat.CODE_39,
                    ZXing.BarcodeFormat.CODE_93,
                    ZXing.BarcodeFormat.All_1D,
                    ZXing.BarcodeFormat.AZTEC,
                    ZXing.BarcodeFormat.EAN_8,
                    ZXing.BarcodeFormat.EAN_13,
                    ZXing.BarcodeFormat.ITF,
                    ZXing.BarcodeFormat.MAXICODE,
                    ZXing.BarcodeFormat.PDF_417,
                    ZXing.BarcodeFormat.RSS_14,
                    ZXing.BarcodeFormat.RSS_EXPANDED,
                    ZXing.BarcodeFormat.UPC_A,
                    ZXing.BarcodeFormat.UPC_E,
                    ZXing.BarcodeFormat.UPC_EAN_EXTENSION,
                    ZXing.BarcodeFormat.MSI,
                    ZXing.BarcodeFormat.PLESSEY,
                    ZXing.BarcodeFormat.IMB
                }
            })
            {
                Title = MensajesResource.Escaner
            };
            var toolbar = new ToolbarItem { Text =  MensajesResource.Close };
            // Close stops the camera and pops the modal on the main thread.
            toolbar.Clicked += (sender, e) =>
            {
                scanPage.IsScanning = false;
                Device.BeginInvokeOnMainThread(() => { Application.Current.MainPage.Navigation.PopModalAsync(); });
            };
            scanPage.ToolbarItems.Add(toolbar);
            // The handler stops scanning first, then pops the modal and stores the text on the
            // main thread, where bound UI may be updated.
            scanPage.OnScanResult += (result) =>
            {
                // Stop scanning
                scanPage.IsScanning = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.Navigation.PopModalAsync();

                    // A null or empty read stores "".
                    TagCode = string.IsNullOrEmpty(result.Text) ? "" : result.Text;
                });
            };
            // Wrapping the scanner in a NavigationPage gives it a bar for the title and the Close
            // item. The push is not awaited.
            Application.Current.MainPage.Navigation.PushModalAsync(new NavigationPage(scanPage) { BarTextColor = Color.FromHex("ffffff"), BarBackgroundColor = Color.FromHex("444444") });
        }
    }
}

/*
 * Loads one asset by id and exposes it for a detail page. Shell navigation fills IdActivo from the
 * query string. ExecuteLoadItemsCommand, run through LoadItemsCommand, posts that id to
 * ObtenerActivosPorID, refills EActivosPorID and copies the asset number into NumActiv. The Page
 * passed to the constructor is used only to show error alerts.
 */
using LorsaLia.Activos.Model.ActivosPorID;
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
    /// Maps the IdActivo query parameter, as sent by GoToAsync in ObtenerTotalActivosViewModel,
    /// onto IdActivo.
    /// </summary>
    [QueryProperty(nameof(IdActivo), nameof(IdActivo))]
    public class ActivoPorIDViewModel : BaseViewModel<EObtenerActivosporID>
    {
        private WebServicesBase _webService;

        private string idActivo,numActiv;

        public ObservableCollection<EObtenerActivosporID> EActivosPorID { get; }
        public Command LoadItemsCommand { get; }

        Page page;

        public string IdActivo
        {
            get => idActivo;
            set => SetProperty(ref idActivo, value);
        }

        public string NumActiv
        {
            get => numActiv;
            set => SetProperty(ref numActiv, value);
        }

        public ActivoPorIDViewModel(Page activosPorID)
        {
            EActivosPorID = new ObservableCollection<EObtenerActivosporID>();
            _webService = new WebServicesBase();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());

            this.page = activosPorID;
        }

        public async Task ExecuteLoadItemsCommand()
        {
            IsBusy = true;
            // This runs before the try. A null id becomes 0, and non-numeric text throws before
            // the finally can reset IsBusy. The int round trip also normalizes the id, so "007" is
            // sent as "7".
            int id = Convert.ToInt32(idActivo);
            try
            {
                EActivosPorIDIn json = new EActivosPorIDIn();
                json.idActivo = Convert.ToString(id);
                EActivosPorID.Clear();
                string url = ValoresServicioWeb.urlActivoporCategoria + "ObtenerActivosPorID";
                var activosResult = await _webService.PostAsync<EActivosPorIDIn,EActivoPorIDResult>(url, json);
                // A false State shows the error alert and returns, and the finally still clears
                // IsBusy.
                if (!activosResult.ObtenerActivosPorIDResult.State)
                {
                    await this.page.DisplayAlert(MensajesResource.TituloError, MensajesResource.MensajeIngError, MensajesResource.BtnAceptar);

                    return;
                }
                foreach (var item in activosResult.ObtenerActivosPorIDResult.EObtenerActivosporID)
                {
                    EActivosPorID.Add(item);
                    // With several items NumActiv ends as the last one's number, and an empty list
                    // leaves it unchanged.
                    this.NumActiv = item.NumActivo;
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
        /// Only raises IsBusy; nothing here loads data.
        /// </summary>
        public void OnAppearing()
        {
            IsBusy = true;

        }

    }
}

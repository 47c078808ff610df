using LorsaLia.Models;
using LorsaLia.Services;
using LorsaLia.TomaFisica.Index;
using LorsaLia.TomaFisica.Model.Encabezado;
using LorsaLia.Utilities;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LorsaLia.TomaFisica.ViewModels
{
    /// <summary>
    /// Lists the counts for the logged-in user's profile and opens the one chosen.
    /// </summary>
    public class TomaFisicaViewModels : BaseViewModel<ETomaFisica>
    {
        public ObservableCollection<ETomaFisica> ETomasFisicas { get; }
        public Command LoadItemsCommand { get; }

        public Command<ETomaFisica> ItemTapped { get; }

        private WebServicesBase _webService;
        private ETomaFisica _selectToma;
        public TomaFisicaViewModels()
        {
            ETomasFisicas = new ObservableCollection<ETomaFisica>();
            _webService = new WebServicesBase();

            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());

            ItemTapped = new Command<ETomaFisica>(OnItemSelected);

        }

        async Task ExecuteLoadItemsCommand()
        {
            IsBusy = true;
            // Needs a Usuario stored under "Usuario" in Application.Current.Properties. This read
            // comes before the try block.
            int id = ((Usuario)Application.Current.Properties["Usuario"]).IdPerfilActive;
            try
            {
                ETomaEncabezadoIn pencabezadoin = new ETomaEncabezadoIn();
                pencabezadoin.idPerflActivo = id;
                ETomasFisicas.Clear();
                //URL del WS que se creo para la consulta
                string urlBase = ValoresServicioWeb.urlActivoporCategoria + "ConsultaTomaFisica";
                var listTomasFisicas = (await _webService.PostAsync<ETomaEncabezadoIn, EConsultaTomaFisicaResult>(urlBase, pencabezadoin));

                foreach (ETomaFisica item in listTomasFisicas.ConsultaTomaFisicaResult.ETomaFisica)
                {
                    //Se agregan las consultas al objeto creado
                    ETomasFisicas.Add(item);
                }
            }
            catch (Exception)
            {
                await Application.Current.MainPage.DisplayAlert(Resources.Mensajes.MensajesResource.TituloError, Resources.Mensajes.MensajesResource.MensajeIngError, Resources.Mensajes.MensajesResource.BtnAceptar);
            }
            finally
            {
                IsBusy = false;
            }
        }

        //Se toma el objeto de la consulta en una tabla donde retorna listview
        public ETomaFisica SelectedItem
        {
            get => _selectToma;
            set
            {
                // Assigning a value navigates at once; null causes no navigation.
                SetProperty(ref _selectToma, value);
                //Se toma el objeto en el momento que se selecciona y toma el id para luego 
                //Cuando se llama el metodo a otra vista
                OnItemSelected(value);

            }
        }

        public void OnAppearing()
        {
            IsBusy = true;
            // Clears the selection when the page shows again, without navigating.
            SelectedItem = null;
        }

        //LLama al metodo que se ingreso la vista que lo pide para realizar la busqueda o para retornar la vista
        //Si el objeto es nulo no lo direcciona
        async void OnItemSelected(ETomaFisica item)
        {
            // Example: IdTomaFisica 5 with CantidadActivos 12 builds
            // "ActivosTomaFisica?IdTomaFisica=5&CantidadActivos=12", and both values arrive as
            // query properties on the asset page's view model.
            if (item == null)
                return;

            //Una el concepto de ruta con la cadena adjunta a la ruta completa que será necesaria para recibir la selección
            await Shell.Current.GoToAsync($"{nameof(ActivosTomaFisica)}?{nameof(ActivoTomaFisicaViewModel.IdTomaFisica)}={item.IdTomaFisica}&{nameof(ActivoTomaFisicaViewModel.CantidadActivos)}={item.CantidadActivos}");
        }
    }
}

/*
 * Asset registration page: binds to a view model, fills the location, state and category pickers
 * from it, and copies each picker choice and the purchase date into the view model's fields. A
 * header button clears the text entries and resets the date.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorsaLia.Activos.Model.Ubicaciones;
using LorsaLia.Activos.ViewModels;
using LorsaLia.Activos.Model.Categorias;
using LorsaLia.Activos.Model.Estados;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistroActivos : ContentPage
    {
        RegistroActivosViewModel _registro;
        public RegistroActivos()
        {
            InitializeComponent();
            // The view model is handed this page, and the same instance is stored in the field
            // that the event handlers write through.
            BindingContext = _registro = new RegistroActivosViewModel(this);
            NavigationPage.SetHasNavigationBar(this, false);

            // LoadSelects is async void, so the constructor does not wait; the three lists load
            // one after another after construction returns.
            LoadSelects();
            
            DateofBought.Date = DateTime.Now; //Ingresa la fecha actual
        }

        async void LoadSelects()
        {
            await _registro.ExecuteLoadUbicaciones();
            await _registro.ExecuteLoadEstados();
            await _registro.ExecuteLoadCategory();
        }

        

        /// <summary>
        /// Each picker handler copies only the chosen item's id into the view model, not the whole
        /// item.
        /// </summary>
        void pickerCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = pickerCategory.SelectedItem as ECategoriaActivo;
            _registro.IdCategoria = item.IdCategoria;
        }

        void pickerEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = pickerEstado.SelectedItem as EEstadosActivo;
            _registro.IdEstado = item.IdEstado;
        }

        void pickerUbicacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = pickerUbicacion.SelectedItem as EUbicacionActivo;
            _registro.IdUbicacion = item.IdUbicacion;
        }

        void DatePicker_DateSelected(System.Object sender, Xamarin.Forms.DateChangedEventArgs e)
        {
            _registro.FechaCompra = DateofBought.Date;
        }

        /// <summary>
        /// Only entry texts and the date are reset; picker selections and the ids already in the
        /// view model stay as they were.
        /// </summary>
        void ImageButton_Clicked(System.Object sender, System.EventArgs e)
        {
            numeroActivo.Text = "";
            numeroEtiqueta.Text = "";
            DescripcionCorta.Text = "";
            descripcionCategoria.Text = "";
            descripcionEstado.Text = "";
            marcaActivo.Text = "";
            modeloActivo.Text = "";
            numeroSerie.Text = "";
            // Cost goes back to "0" instead of empty, so the field keeps a numeric value.
            activoCosto.Text = "0";
            numeroFactura.Text = "";
            DateofBought.Date = DateTime.Now;
        }
    }
}

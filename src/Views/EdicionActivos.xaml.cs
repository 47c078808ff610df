/*
 * Drives a page that edits one asset record through a view model. The view model is both the
 * binding context and the object the event handlers write into. After construction, the page loads
 * the location, state and category lists and the items. It then selects the matching entry in each
 * picker. Picker, date and clear events copy user input into the view model or reset the page's
 * fields.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ZXing.Net.Mobile.Forms;

using LorsaLia.Activos.ViewModels;
using LorsaLia.Activos.Model;
using LorsaLia.Activos.Model.Ubicaciones;
using LorsaLia.Activos.Model.Estados;
using LorsaLia.Activos.Model.Categorias;
using System;
using System.Linq;
using LorsaLia.Activos;
using LorsaLia.Resources;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EdicionActivos : ContentPage
    {
        EdicionActivosViewModel _editor;

        public EdicionActivos()
        {
            InitializeComponent();

            // The page hands itself to the view model, and the same instance is kept in _editor so
            // the handlers below update what the bindings show.
            BindingContext = _editor = new EdicionActivosViewModel(this);
            NavigationPage.SetHasNavigationBar(this, false);

            // LoadSelects is async void and not awaited, so the constructor returns and the page
            // can appear before the pickers are filled.
            LoadSelects();
        }

        async void LoadSelects()
        {
            await _editor.ExecuteLoadUbicaciones();
            await _editor.ExecuteLoadEstados();
            await _editor.ExecuteLoadCategory();
            // The pickers are matched against the view model's ids only after all four loads
            // finish, so each list is populated before its lookup runs.
            await _editor.ExecuteLoadItemsCommand();

            // Each picker selects the item whose id is the record's, wherever it stands in its list.
            pickerCategory.SelectedItem = _editor.EObtenerCategorias.FirstOrDefault(c => c.IdCategoria == _editor.IdCategoria);
            pickerEstado.SelectedItem = _editor.EObtenerEstados.FirstOrDefault(c => c.IdEstado == _editor.IdEstado);
            pickerUbicacion.SelectedItem = _editor.EObtenerUbicaciones.FirstOrDefault(c => c.IdUbicacion == _editor.IdUbicacion);
        }

        void pickerCategory_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            var selectedItem = pickerCategory.SelectedItem as ECategoriaActivo;
            // This also runs when LoadSelects assigns SelectedItem, which writes the same id back
            // to the view model.
            _editor.IdCategoria = selectedItem.IdCategoria;
        }

        void pickerUbicacion_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            var selectedItem = pickerUbicacion.SelectedItem as EUbicacionActivo;
            _editor.IdUbicacion = selectedItem.IdUbicacion;
        }

        void pickerEstado_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            var selectedItem = pickerEstado.SelectedItem as EEstadosActivo;
            _editor.IdEstado = selectedItem.IdEstado;
        }

        void DateofBought_DateSelected(System.Object sender, Xamarin.Forms.DateChangedEventArgs e)
        {
            // Reads the control's current date, so FechaCompra always matches what the picker
            // shows.
            _editor.FechaCompra = DateofBought.Date;
        }

        void btn_borrar_Clicked(System.Object sender, System.EventArgs e)
        {
            // Clearing only resets the visible entries, putting the cost at "0" and the date at
            // now; picker selections and the view model's ids are left unchanged.
            numeroEtiqueta.Text = "";
            DescripcionCorta.Text = "";
            descripcionCategoria.Text = "";
            descripcionEstado.Text = "";

            marcaActivo.Text = "";
            modeloActivo.Text = "";
            numeroSerie.Text = "";
            activoCosto.Text = "0";
            numeroFactura.Text = "";
            DateofBought.Date = DateTime.Now;
        }
    }
}

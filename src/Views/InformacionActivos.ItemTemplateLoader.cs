/*
 * Builds one card of asset details for a list item: a padded StackLayout that holds a white Grid
 * with two columns and fourteen rows. Each row pairs a bold title in column 0 with a value label
 * in column 1. The title text is read once from the Activos resource strings. The value label is
 * bound to one property of EObtenerActivosporID. The value labels have no source of their own, so
 * they read whatever BindingContext reaches the returned StackLayout. Row definitions, row indexes
 * and field order must stay in step whenever a field is added or moved.
 */
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views {
    public partial class InformacionActivos : global::Xamarin.Forms.ContentPage {
        private sealed partial class ItemTemplateLoader {
            /// <summary>
            /// Builds and returns a new view tree on every call; nothing is cached or shared
            /// between calls, so each item that uses this template gets its own labels and
            /// bindings. All fourteen rows and twenty-eight labels are attached before the return.
            /// Nothing here sets a BindingContext, so the value cells stay empty until one is
            /// assigned to the returned object.
            /// </summary>
            internal object LoadDataTemplate() {
                // Root of the card and the object that is returned. A BindingContext set on it
                // flows down through the grid to every value label, which is why none of the
                // bindings below names a source.
                var tarjeta = new global::Xamarin.Forms.StackLayout();
                // Gives the card its own name scope, so name lookups inside one card resolve only
                // against that card and never reach labels built by another call.
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(tarjeta, new global::Xamarin.Forms.Internals.NameScope());
                // Uniform padding of 20 on the left, top, right and bottom. For a card 360 units
                // wide, the grid gets 360 - 20 - 20 = 320 units of width. Two stacked cards show
                // 20 + 20 = 40 units between their white grids, plus any spacing the list adds.
                tarjeta.Padding = new global::Xamarin.Forms.Thickness(20);
                // Holds every title and value label. It becomes the StackLayout's only child and
                // is added at the end, once all labels are in place.
                var cuadricula = new global::Xamarin.Forms.Grid();
                // Only the grid is white. The StackLayout gets no background here, so its 20-unit
                // padding shows whatever lies behind the card and frames each white block.
                cuadricula.BackgroundColor = global::Xamarin.Forms.Color.White;
                // Two units between adjacent rows. With fourteen rows there are thirteen gaps, so
                // 13 × 2 = 26 units of the grid's height go to row spacing. Column spacing keeps
                // the Grid default.
                cuadricula.RowSpacing = 2;
                // First of fourteen row definitions. They are added in the same order as the
                // fields below, and a label's Grid.Row index is its position in this collection:
                // index 0 is this row and index 13 is the last one added.
                var filaNumActivo = new global::Xamarin.Forms.RowDefinition();
                // Star is one proportional share. Every row uses the same weight, so when the grid
                // has a fixed height the rows divide it evenly instead of each sizing to its own
                // text.
                filaNumActivo.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaNumActivo);
                var filaNumEtiqueta = new global::Xamarin.Forms.RowDefinition();
                filaNumEtiqueta.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaNumEtiqueta);
                // Row map in order: 0 NumActivo, 1 NumEtiqueta, 2 DescripcionCorta, 3
                // NombreCategoria, 4 DescripcionCategoria, 5 NombreEstado, 6 DescripcionEstado, 7
                // NombreUbicacion, 8 Marca, 9 Modelo, 10 Serie, 11 CostoActivo, 12 NumeroFactura,
                // 13 FechaCompra.
                var filaDescripcionCorta = new global::Xamarin.Forms.RowDefinition();
                filaDescripcionCorta.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaDescripcionCorta);
                var filaNombreCategoria = new global::Xamarin.Forms.RowDefinition();
                filaNombreCategoria.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaNombreCategoria);
                var filaDescripcionCategoria = new global::Xamarin.Forms.RowDefinition();
                filaDescripcionCategoria.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaDescripcionCategoria);
                var filaNombreEstado = new global::Xamarin.Forms.RowDefinition();
                filaNombreEstado.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaNombreEstado);
                var filaDescripcionEstado = new global::Xamarin.Forms.RowDefinition();
                filaDescripcionEstado.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaDescripcionEstado);
                var filaNombreUbicacion = new global::Xamarin.Forms.RowDefinition();
                filaNombreUbicacion.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaNombreUbicacion);
                var filaMarca = new global::Xamarin.Forms.RowDefinition();
                filaMarca.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaMarca);
                var filaModelo = new global::Xamarin.Forms.RowDefinition();
                filaModelo.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaModelo);
                var filaSerie = new global::Xamarin.Forms.RowDefinition();
                filaSerie.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaSerie);
                var filaCostoActivo = new global::Xamarin.Forms.RowDefinition();
                filaCostoActivo.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaCostoActivo);
                var filaNumeroFactura = new global::Xamarin.Forms.RowDefinition();
                filaNumeroFactura.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaNumeroFactura);
                // Fourteenth and last row, index 13. A field appended after FechaCompra needs
                // another definition added here and index 14 on both of its labels, so that it
                // gets the same Star weight as the rows above.
                var filaFechaCompra = new global::Xamarin.Forms.RowDefinition();
                filaFechaCompra.Height = global::Xamarin.Forms.GridLength.Star;
                cuadricula.RowDefinitions.Add(filaFechaCompra);
                // Column 0 holds the bold titles.
                var columnaTitulo = new global::Xamarin.Forms.ColumnDefinition();
                columnaTitulo.Width = global::Xamarin.Forms.GridLength.Star;
                cuadricula.ColumnDefinitions.Add(columnaTitulo);
                // Column 1 holds the bound values. Both columns are Star, so each takes half of
                // the width left after column spacing, and a long value stays within its half
                // instead of widening its column.
                var columnaValor = new global::Xamarin.Forms.ColumnDefinition();
                columnaValor.Width = global::Xamarin.Forms.GridLength.Star;
                cuadricula.ColumnDefinitions.Add(columnaValor);
                // Every field follows the same two-step pattern. First comes a title label with
                // fixed text in column 0, then a value label with a binding in column 1, both set
                // to the same row index. The braces only limit the scope of the setup statements;
                // the variable itself is declared outside them.
                global::Xamarin.Forms.Label tituloNumActivo;
                {
                    tituloNumActivo = new global::Xamarin.Forms.Label();
                    // Grid.Column and Grid.Row are attached properties stored on the label itself.
                    // They must therefore be set on the child, and the grid reads them when it
                    // lays out.
                    tituloNumActivo.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloNumActivo.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
                    // The title text is read from the resource property once and stored as a plain
                    // value, not a binding. A later change of culture or resource value does not
                    // update cards that are already built.
                    tituloNumActivo.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumActiv);
                    // The converter parses the invariant string "15" into the font size 15.0.
                    // Every title and value in the card uses this same size, so changing it means
                    // editing all twenty-eight occurrences.
                    tituloNumActivo.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    // Bold is applied only to titles. The value labels set a size but no
                    // attributes and keep the regular weight, which sets the two columns apart
                    // visually.
                    tituloNumActivo.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                // Position comes from the attached row and column set above, not from the order of
                // Children.Add, so reordering these Add calls moves nothing on screen.
                cuadricula.Children.Add(tituloNumActivo);
                global::Xamarin.Forms.Label valorNumActivo;
                {
                    valorNumActivo = new global::Xamarin.Forms.Label();
                    valorNumActivo.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorNumActivo.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
                    // Binds Text to NumActivo through a TypedBinding. The first lambda reads the
                    // property and returns true to mark the read as successful. The second lambda
                    // writes a string back. The handler entry names the object to watch (the item
                    // itself) and the property whose change events refresh the label. Label.Text
                    // defaults to one-way, so in practice only the getter runs.
                    valorNumActivo.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NumActivo, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NumActivo = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NumActivo"),
                        }
                    ));
                    // Same size as the title, without bold; the value column gets no other
                    // styling.
                    valorNumActivo.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                // Added right after its title, so the grid's children alternate title, value for
                // each row in turn.
                cuadricula.Children.Add(valorNumActivo);
                global::Xamarin.Forms.Label tituloNumEtiqueta;
                {
                    tituloNumEtiqueta = new global::Xamarin.Forms.Label();
                    tituloNumEtiqueta.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloNumEtiqueta.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                    // Title for row 1, read from the NumEtiqueta resource entry.
                    tituloNumEtiqueta.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumEtiqueta);
                    tituloNumEtiqueta.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloNumEtiqueta.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloNumEtiqueta);
                global::Xamarin.Forms.Label valorNumEtiqueta;
                {
                    valorNumEtiqueta = new global::Xamarin.Forms.Label();
                    valorNumEtiqueta.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorNumEtiqueta.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                    // The handler entry pairs a part getter that returns the item itself with the
                    // name "NumEtiqueta". The binding watches that object for a PropertyChanged
                    // event carrying exactly this name. If the item raises no such event, the
                    // label keeps the value it read when the context was set. The lambdas are
                    // checked when compiled but the string is not, so it must be kept equal to the
                    // property name by hand.
                    valorNumEtiqueta.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NumEtiqueta, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NumEtiqueta = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NumEtiqueta"),
                        }
                    ));
                    // Value labels in every row use the same 15 size as their titles, so a row's
                    // two cells line up in height.
                    valorNumEtiqueta.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorNumEtiqueta);
                global::Xamarin.Forms.Label tituloDescripcionCorta;
                {
                    tituloDescripcionCorta = new global::Xamarin.Forms.Label();
                    tituloDescripcionCorta.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloDescripcionCorta.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
                    // Row 2 title from the DescCorta resource entry, paired with the
                    // DescripcionCorta value beside it.
                    tituloDescripcionCorta.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.DescCorta);
                    tituloDescripcionCorta.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloDescripcionCorta.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloDescripcionCorta);
                global::Xamarin.Forms.Label valorDescripcionCorta;
                {
                    valorDescripcionCorta = new global::Xamarin.Forms.Label();
                    valorDescripcionCorta.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorDescripcionCorta.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
                    // Binds DescripcionCorta. A null string from the item leaves the value cell
                    // blank while the title in column 0 still shows, so a missing description
                    // shows as an empty right-hand cell rather than a missing row.
                    valorDescripcionCorta.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.DescripcionCorta, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.DescripcionCorta = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "DescripcionCorta"),
                        }
                    ));
                    valorDescripcionCorta.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorDescripcionCorta);
                global::Xamarin.Forms.Label tituloNombreCategoria;
                {
                    tituloNombreCategoria = new global::Xamarin.Forms.Label();
                    tituloNombreCategoria.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloNombreCategoria.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
                    // Row 3 title, with text from the Categoria resource entry.
                    tituloNombreCategoria.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Categoria);
                    tituloNombreCategoria.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloNombreCategoria.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloNombreCategoria);
                global::Xamarin.Forms.Label valorNombreCategoria;
                {
                    valorNombreCategoria = new global::Xamarin.Forms.Label();
                    valorNombreCategoria.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorNombreCategoria.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
                    // Binds NombreCategoria. The getter returns true unconditionally, so the
                    // binding always treats the read as successful and applies whatever it read,
                    // null included, instead of falling back to a default.
                    valorNombreCategoria.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NombreCategoria, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NombreCategoria = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NombreCategoria"),
                        }
                    ));
                    valorNombreCategoria.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorNombreCategoria);
                global::Xamarin.Forms.Label tituloDescripcionCategoria;
                {
                    tituloDescripcionCategoria = new global::Xamarin.Forms.Label();
                    tituloDescripcionCategoria.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloDescripcionCategoria.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
                    // Row 4 title, from the DescCateg resource entry.
                    tituloDescripcionCategoria.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.DescCateg);
                    tituloDescripcionCategoria.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloDescripcionCategoria.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloDescripcionCategoria);
                global::Xamarin.Forms.Label valorDescripcionCategoria;
                {
                    valorDescripcionCategoria = new global::Xamarin.Forms.Label();
                    valorDescripcionCategoria.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorDescripcionCategoria.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
                    // Binds DescripcionCategoria. Like every value here, it has no converter or
                    // StringFormat, so a string property appears exactly as stored.
                    valorDescripcionCategoria.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.DescripcionCategoria, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.DescripcionCategoria = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "DescripcionCategoria"),
                        }
                    ));
                    valorDescripcionCategoria.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorDescripcionCategoria);
                global::Xamarin.Forms.Label tituloNombreEstado;
                {
                    tituloNombreEstado = new global::Xamarin.Forms.Label();
                    tituloNombreEstado.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloNombreEstado.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
                    // Row 5 title from the Estado resource entry.
                    tituloNombreEstado.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Estado);
                    tituloNombreEstado.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloNombreEstado.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloNombreEstado);
                global::Xamarin.Forms.Label valorNombreEstado;
                {
                    valorNombreEstado = new global::Xamarin.Forms.Label();
                    valorNombreEstado.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorNombreEstado.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
                    // Binds NombreEstado into column 1 of row 5. The row index must equal the one
                    // on the title above, or the value and its title would land on different
                    // lines.
                    valorNombreEstado.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NombreEstado, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NombreEstado = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NombreEstado"),
                        }
                    ));
                    valorNombreEstado.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorNombreEstado);
                global::Xamarin.Forms.Label tituloDescripcionEstado;
                {
                    tituloDescripcionEstado = new global::Xamarin.Forms.Label();
                    tituloDescripcionEstado.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloDescripcionEstado.SetValue(global::Xamarin.Forms.Grid.RowProperty, 6);
                    // Row 6 title from the DescEstado resource entry.
                    tituloDescripcionEstado.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.DescEstado);
                    tituloDescripcionEstado.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloDescripcionEstado.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloDescripcionEstado);
                global::Xamarin.Forms.Label valorDescripcionEstado;
                {
                    valorDescripcionEstado = new global::Xamarin.Forms.Label();
                    valorDescripcionEstado.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorDescripcionEstado.SetValue(global::Xamarin.Forms.Grid.RowProperty, 6);
                    // Binds DescripcionEstado. A binding object is created per label and per call,
                    // so each card holds fourteen bindings of its own and none is shared with
                    // another card.
                    valorDescripcionEstado.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.DescripcionEstado, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.DescripcionEstado = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "DescripcionEstado"),
                        }
                    ));
                    valorDescripcionEstado.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorDescripcionEstado);
                global::Xamarin.Forms.Label tituloNombreUbicacion;
                {
                    tituloNombreUbicacion = new global::Xamarin.Forms.Label();
                    tituloNombreUbicacion.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloNombreUbicacion.SetValue(global::Xamarin.Forms.Grid.RowProperty, 7);
                    // Row 7 title from the Ubicacion resource entry.
                    tituloNombreUbicacion.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Ubicacion);
                    tituloNombreUbicacion.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloNombreUbicacion.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloNombreUbicacion);
                global::Xamarin.Forms.Label valorNombreUbicacion;
                {
                    valorNombreUbicacion = new global::Xamarin.Forms.Label();
                    valorNombreUbicacion.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorNombreUbicacion.SetValue(global::Xamarin.Forms.Grid.RowProperty, 7);
                    // Binds NombreUbicacion. The write-back lambda assigns into the item, but it
                    // runs only if the binding mode is switched to two-way or to-source.
                    // Label.Text does not use either mode by default, so the card leaves the item
                    // unchanged.
                    valorNombreUbicacion.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NombreUbicacion, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NombreUbicacion = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NombreUbicacion"),
                        }
                    ));
                    valorNombreUbicacion.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorNombreUbicacion);
                global::Xamarin.Forms.Label tituloMarca;
                {
                    tituloMarca = new global::Xamarin.Forms.Label();
                    tituloMarca.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloMarca.SetValue(global::Xamarin.Forms.Grid.RowProperty, 8);
                    // Row 8 title from the Marca resource entry.
                    tituloMarca.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Marca);
                    tituloMarca.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloMarca.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloMarca);
                global::Xamarin.Forms.Label valorMarca;
                {
                    valorMarca = new global::Xamarin.Forms.Label();
                    valorMarca.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorMarca.SetValue(global::Xamarin.Forms.Grid.RowProperty, 8);
                    // Binds Marca, read from the same EObtenerActivosporID context as every other
                    // value in the card.
                    valorMarca.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.Marca, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.Marca = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "Marca"),
                        }
                    ));
                    valorMarca.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorMarca);
                global::Xamarin.Forms.Label tituloModelo;
                {
                    tituloModelo = new global::Xamarin.Forms.Label();
                    tituloModelo.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloModelo.SetValue(global::Xamarin.Forms.Grid.RowProperty, 9);
                    // Row 9 title from the Modelo resource entry.
                    tituloModelo.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Modelo);
                    tituloModelo.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloModelo.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloModelo);
                global::Xamarin.Forms.Label valorModelo;
                {
                    valorModelo = new global::Xamarin.Forms.Label();
                    valorModelo.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorModelo.SetValue(global::Xamarin.Forms.Grid.RowProperty, 9);
                    // Binds Modelo; its handler entry names "Modelo", which must keep matching the
                    // property for change updates to reach this label.
                    valorModelo.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.Modelo, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.Modelo = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "Modelo"),
                        }
                    ));
                    valorModelo.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorModelo);
                global::Xamarin.Forms.Label tituloSerie;
                {
                    tituloSerie = new global::Xamarin.Forms.Label();
                    tituloSerie.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloSerie.SetValue(global::Xamarin.Forms.Grid.RowProperty, 10);
                    // Row 10 title comes from the NumSerie resource entry, while the value beside
                    // it is bound to the Serie property; the title and the property have different
                    // names.
                    tituloSerie.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumSerie);
                    tituloSerie.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloSerie.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloSerie);
                global::Xamarin.Forms.Label valorSerie;
                {
                    valorSerie = new global::Xamarin.Forms.Label();
                    valorSerie.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorSerie.SetValue(global::Xamarin.Forms.Grid.RowProperty, 10);
                    // Binds Serie, a string property shown as stored.
                    valorSerie.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.Serie, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.Serie = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "Serie"),
                        }
                    ));
                    valorSerie.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorSerie);
                global::Xamarin.Forms.Label tituloCostoActivo;
                {
                    tituloCostoActivo = new global::Xamarin.Forms.Label();
                    tituloCostoActivo.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloCostoActivo.SetValue(global::Xamarin.Forms.Grid.RowProperty, 11);
                    // Row 11 title from the Costo resource entry.
                    tituloCostoActivo.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Costo);
                    tituloCostoActivo.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloCostoActivo.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloCostoActivo);
                global::Xamarin.Forms.Label valorCostoActivo;
                {
                    valorCostoActivo = new global::Xamarin.Forms.Label();
                    valorCostoActivo.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorCostoActivo.SetValue(global::Xamarin.Forms.Grid.RowProperty, 11);
                    // CostoActivo is a double, so this TypedBinding is typed to double rather than
                    // string, and the binding turns the number into text for Label.Text. No
                    // StringFormat is given, so no currency symbol or fixed decimal count is
                    // added: a cost of 1500 shows as 1500, not 1500.00.
                    valorCostoActivo.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, double>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.CostoActivo, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, double value) => activos.CostoActivo = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "CostoActivo"),
                        }
                    ));
                    // Font size only. The numeric value gets no alignment or formatting of its
                    // own, so it sits at the left edge of its column like the text values.
                    valorCostoActivo.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorCostoActivo);
                global::Xamarin.Forms.Label tituloNumeroFactura;
                {
                    tituloNumeroFactura = new global::Xamarin.Forms.Label();
                    tituloNumeroFactura.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloNumeroFactura.SetValue(global::Xamarin.Forms.Grid.RowProperty, 12);
                    // Row 12 title from the NumFact resource entry.
                    tituloNumeroFactura.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumFact);
                    tituloNumeroFactura.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloNumeroFactura.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloNumeroFactura);
                global::Xamarin.Forms.Label valorNumeroFactura;
                {
                    valorNumeroFactura = new global::Xamarin.Forms.Label();
                    valorNumeroFactura.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorNumeroFactura.SetValue(global::Xamarin.Forms.Grid.RowProperty, 12);
                    // Binds NumeroFactura, a string, so the invoice value is shown as stored with
                    // no numeric conversion.
                    valorNumeroFactura.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NumeroFactura, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NumeroFactura = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NumeroFactura"),
                        }
                    ));
                    valorNumeroFactura.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                cuadricula.Children.Add(valorNumeroFactura);
                global::Xamarin.Forms.Label tituloFechaCompra;
                {
                    tituloFechaCompra = new global::Xamarin.Forms.Label();
                    tituloFechaCompra.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    tituloFechaCompra.SetValue(global::Xamarin.Forms.Grid.RowProperty, 13);
                    // Row 13 title from the FechaCompra resource entry; this is the last title in
                    // the card.
                    tituloFechaCompra.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.FechaCompra);
                    tituloFechaCompra.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    tituloFechaCompra.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                cuadricula.Children.Add(tituloFechaCompra);
                global::Xamarin.Forms.Label valorFechaCompra;
                {
                    valorFechaCompra = new global::Xamarin.Forms.Label();
                    valorFechaCompra.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    valorFechaCompra.SetValue(global::Xamarin.Forms.Grid.RowProperty, 13);
                    // FechaCompra is a DateTime, so this binding is typed to DateTime. With no
                    // StringFormat, the default conversion turns it into text that includes the
                    // time of day as well as the date. Showing the date alone needs a format or
                    // converter on this binding.
                    valorFechaCompra.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, global::System.DateTime>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.FechaCompra, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, global::System.DateTime value) => activos.FechaCompra = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "FechaCompra"),
                        }
                    ));
                    // Last value label; it is styled the same as the other thirteen.
                    valorFechaCompra.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                // Last child of the grid. After this call the grid holds 28 labels, two per row.
                cuadricula.Children.Add(valorFechaCompra);
                // The grid is attached to the card only after all of its children are in place, so
                // the card is never returned partly filled.
                tarjeta.Children.Add(cuadricula);
                // Returns the root StackLayout, not the grid. Whoever uses the template receives
                // the padded card, and the BindingContext must be set on that object or on an
                // ancestor.
                return tarjeta;
            }
        }
    }
}

using Xamarin.Forms.Xaml;

namespace LorsaLia.Views {
    public partial class InformacionActivos : global::Xamarin.Forms.ContentPage {
        private sealed partial class ItemTemplateLoader {
            /// <summary>
            /// Builds one detail card per call. Every call creates fresh views, so no label or
            /// binding is shared between cards. Each label's BindingContext comes from the item the
            /// card is built for, which has to be an EObtenerActivosporID. The typed getters below
            /// cast to that type.
            /// </summary>
            internal object LoadDataTemplate() {
                var parentView_12 = new global::Xamarin.Forms.StackLayout();
                // Gives each card its own name scope so named elements in one instance never clash
                // with those in another. This call has to happen before children are added, so
                // that anything registered under the root lands in this scope.
                global::Xamarin.Forms.Internals.NameScope.SetNameScope(parentView_12, new global::Xamarin.Forms.Internals.NameScope());
                // A uniform padding of 20 puts 20 units between the card's edge and the white grid
                // on each side. The grid's usable width is therefore the card width minus 40.
                parentView_12.Padding = new global::Xamarin.Forms.Thickness(20);
                var parentView_13 = new global::Xamarin.Forms.Grid();
                // The white background belongs to the grid, not to the outer StackLayout. Only the
                // area inside the 20-unit padding is painted white.
                parentView_13.BackgroundColor = global::Xamarin.Forms.Color.White;
                // There is no ColumnSpacing, so columns use the default. RowSpacing of 2 between
                // 14 rows adds 13 gaps, which is 26 units of vertical space taken before the rows
                // share what is left.
                parentView_13.RowSpacing = 2;
                // There are fourteen rows, indexed 0 to 13, one per caption/value pair. Every row
                // is Star, so rows get equal shares of the remaining height, whatever their text
                // length. To add a field, add a row here and give its two labels the next free
                // Grid.Row index.
                var siblingView_2 = new global::Xamarin.Forms.RowDefinition();
                siblingView_2.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_2);
                var siblingView_3 = new global::Xamarin.Forms.RowDefinition();
                siblingView_3.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_3);
                var siblingView_4 = new global::Xamarin.Forms.RowDefinition();
                siblingView_4.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_4);
                var siblingView_5 = new global::Xamarin.Forms.RowDefinition();
                siblingView_5.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_5);
                var siblingView_6 = new global::Xamarin.Forms.RowDefinition();
                siblingView_6.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_6);
                var siblingView_7 = new global::Xamarin.Forms.RowDefinition();
                siblingView_7.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_7);
                var siblingView_8 = new global::Xamarin.Forms.RowDefinition();
                siblingView_8.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_8);
                var siblingView_9 = new global::Xamarin.Forms.RowDefinition();
                siblingView_9.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_9);
                var siblingView_10 = new global::Xamarin.Forms.RowDefinition();
                siblingView_10.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_10);
                var siblingView_11 = new global::Xamarin.Forms.RowDefinition();
                siblingView_11.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_11);
                var siblingView_12 = new global::Xamarin.Forms.RowDefinition();
                siblingView_12.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_12);
                var siblingView_13 = new global::Xamarin.Forms.RowDefinition();
                siblingView_13.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_13);
                var siblingView_14 = new global::Xamarin.Forms.RowDefinition();
                siblingView_14.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_14);
                var siblingView_15 = new global::Xamarin.Forms.RowDefinition();
                siblingView_15.Height = global::Xamarin.Forms.GridLength.Star;
                parentView_13.RowDefinitions.Add(siblingView_15);
                // There are two Star columns of equal weight, so the caption and value columns
                // each get half the grid width. Column 0 always holds the bold caption and column
                // 1 always holds the bound value.
                var siblingView_16 = new global::Xamarin.Forms.ColumnDefinition();
                siblingView_16.Width = global::Xamarin.Forms.GridLength.Star;
                parentView_13.ColumnDefinitions.Add(siblingView_16);
                var siblingView_17 = new global::Xamarin.Forms.ColumnDefinition();
                siblingView_17.Width = global::Xamarin.Forms.GridLength.Star;
                parentView_13.ColumnDefinitions.Add(siblingView_17);
                // Each field is a pair of labels. The caption sits in column 0 and the value in
                // column 1 of the same row. The Grid.Row and Grid.Column attached values decide
                // where a label appears. The order of Children.Add only decides drawing order, not
                // position.
                global::Xamarin.Forms.Label refView_1;
                {
                    refView_1 = new global::Xamarin.Forms.Label();
                    refView_1.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_1.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
                    // Captions are read from the resource class once, while the card is built, and
                    // set as plain values rather than bindings. A caption therefore does not
                    // change on a card that already exists, even if the resource culture changes
                    // later.
                    refView_1.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumActiv);
                    // "15" is parsed through the converter with the invariant culture. The number
                    // reads the same on every device locale. Each label creates its own converter
                    // instance.
                    refView_1.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    // Only caption labels get Bold. Value labels keep the default attributes,
                    // which is how the two columns are told apart.
                    refView_1.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_1);
                global::Xamarin.Forms.Label refView_2;
                {
                    refView_2 = new global::Xamarin.Forms.Label();
                    refView_2.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_2.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
                    // This TypedBinding has three parts. The getter returns the property value
                    // paired with true, meaning the value always counts as resolved, including
                    // when it is null. The setter would write back only under a two-way mode. The
                    // handler list subscribes to PropertyChanged on the bound object for the name
                    // "NumActivo". That string must match the property name the model raises, or
                    // the label keeps showing its first value.
                    refView_2.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NumActivo, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NumActivo = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NumActivo"),
                        }
                    ));
                    // The value labels set only the font size. Text colour and alignment come from
                    // Label defaults.
                    refView_2.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_2);
                global::Xamarin.Forms.Label refView_3;
                {
                    refView_3 = new global::Xamarin.Forms.Label();
                    refView_3.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_3.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                    // The caption is taken from the NumEtiqueta resource key, which is bound to
                    // the NumEtiqueta property next to it.
                    refView_3.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumEtiqueta);
                    refView_3.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_3.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_3);
                global::Xamarin.Forms.Label refView_4;
                {
                    refView_4 = new global::Xamarin.Forms.Label();
                    refView_4.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_4.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                    // This is bound to NumEtiqueta with the same single-level path. Only a change
                    // notification from the bound object for that exact name refreshes it.
                    refView_4.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NumEtiqueta, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NumEtiqueta = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NumEtiqueta"),
                        }
                    ));
                    refView_4.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_4);
                global::Xamarin.Forms.Label refView_5;
                {
                    refView_5 = new global::Xamarin.Forms.Label();
                    refView_5.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_5.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
                    // The caption resource key is DescCorta, while the bound property is
                    // DescripcionCorta. The two names differ, and the row index is what pairs
                    // them.
                    refView_5.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.DescCorta);
                    refView_5.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_5.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_5);
                global::Xamarin.Forms.Label refView_6;
                {
                    refView_6 = new global::Xamarin.Forms.Label();
                    refView_6.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_6.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
                    // This tracks "DescripcionCorta". Renaming the model property requires
                    // changing the getter, the setter and this string together.
                    refView_6.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.DescripcionCorta, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.DescripcionCorta = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "DescripcionCorta"),
                        }
                    ));
                    refView_6.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_6);
                global::Xamarin.Forms.Label refView_7;
                {
                    refView_7 = new global::Xamarin.Forms.Label();
                    refView_7.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_7.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
                    // The caption Categoria pairs with the NombreCategoria value in row 3.
                    refView_7.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Categoria);
                    refView_7.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_7.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_7);
                global::Xamarin.Forms.Label refView_8;
                {
                    refView_8 = new global::Xamarin.Forms.Label();
                    refView_8.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_8.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
                    // This binds NombreCategoria as a string. A null value leaves the label empty,
                    // because the getter still reports success.
                    refView_8.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NombreCategoria, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NombreCategoria = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NombreCategoria"),
                        }
                    ));
                    refView_8.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_8);
                global::Xamarin.Forms.Label refView_9;
                {
                    refView_9 = new global::Xamarin.Forms.Label();
                    refView_9.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_9.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
                    // The caption DescCateg pairs with DescripcionCategoria in row 4.
                    refView_9.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.DescCateg);
                    refView_9.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_9.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_9);
                global::Xamarin.Forms.Label refView_10;
                {
                    refView_10 = new global::Xamarin.Forms.Label();
                    refView_10.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_10.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
                    // This listens for "DescripcionCategoria" on the bound object only. Rows 3 and
                    // 4 react to separate property names.
                    refView_10.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.DescripcionCategoria, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.DescripcionCategoria = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "DescripcionCategoria"),
                        }
                    ));
                    refView_10.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_10);
                global::Xamarin.Forms.Label refView_11;
                {
                    refView_11 = new global::Xamarin.Forms.Label();
                    refView_11.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_11.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
                    // The caption Estado pairs with NombreEstado in row 5.
                    refView_11.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Estado);
                    refView_11.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_11.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_11);
                global::Xamarin.Forms.Label refView_12;
                {
                    refView_12 = new global::Xamarin.Forms.Label();
                    refView_12.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_12.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
                    // This binds NombreEstado. The handler name must equal the name raised in
                    // PropertyChanged.
                    refView_12.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NombreEstado, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NombreEstado = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NombreEstado"),
                        }
                    ));
                    refView_12.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_12);
                global::Xamarin.Forms.Label refView_13;
                {
                    refView_13 = new global::Xamarin.Forms.Label();
                    refView_13.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_13.SetValue(global::Xamarin.Forms.Grid.RowProperty, 6);
                    // The caption DescEstado pairs with DescripcionEstado in row 6.
                    refView_13.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.DescEstado);
                    refView_13.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_13.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_13);
                global::Xamarin.Forms.Label refView_14;
                {
                    refView_14 = new global::Xamarin.Forms.Label();
                    refView_14.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_14.SetValue(global::Xamarin.Forms.Grid.RowProperty, 6);
                    // This binds DescripcionEstado, the value column of row 6.
                    refView_14.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.DescripcionEstado, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.DescripcionEstado = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "DescripcionEstado"),
                        }
                    ));
                    refView_14.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_14);
                global::Xamarin.Forms.Label refView_15;
                {
                    refView_15 = new global::Xamarin.Forms.Label();
                    refView_15.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_15.SetValue(global::Xamarin.Forms.Grid.RowProperty, 7);
                    // The caption Ubicacion pairs with NombreUbicacion in row 7.
                    refView_15.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Ubicacion);
                    refView_15.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_15.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_15);
                global::Xamarin.Forms.Label refView_16;
                {
                    refView_16 = new global::Xamarin.Forms.Label();
                    refView_16.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_16.SetValue(global::Xamarin.Forms.Grid.RowProperty, 7);
                    // This binds NombreUbicacion, the value column of row 7.
                    refView_16.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NombreUbicacion, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NombreUbicacion = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NombreUbicacion"),
                        }
                    ));
                    refView_16.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_16);
                global::Xamarin.Forms.Label refView_17;
                {
                    refView_17 = new global::Xamarin.Forms.Label();
                    refView_17.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_17.SetValue(global::Xamarin.Forms.Grid.RowProperty, 8);
                    // The caption Marca pairs with the Marca property in row 8. Here the resource
                    // key and the property share a name.
                    refView_17.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Marca);
                    refView_17.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_17.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_17);
                global::Xamarin.Forms.Label refView_18;
                {
                    refView_18 = new global::Xamarin.Forms.Label();
                    refView_18.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_18.SetValue(global::Xamarin.Forms.Grid.RowProperty, 8);
                    // This binds Marca. A null string shows as an empty value cell.
                    refView_18.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.Marca, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.Marca = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "Marca"),
                        }
                    ));
                    refView_18.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_18);
                global::Xamarin.Forms.Label refView_19;
                {
                    refView_19 = new global::Xamarin.Forms.Label();
                    refView_19.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_19.SetValue(global::Xamarin.Forms.Grid.RowProperty, 9);
                    // The caption Modelo pairs with the Modelo property in row 9.
                    refView_19.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Modelo);
                    refView_19.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_19.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_19);
                global::Xamarin.Forms.Label refView_20;
                {
                    refView_20 = new global::Xamarin.Forms.Label();
                    refView_20.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_20.SetValue(global::Xamarin.Forms.Grid.RowProperty, 9);
                    // This binds Modelo, the value column of row 9.
                    refView_20.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.Modelo, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.Modelo = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "Modelo"),
                        }
                    ));
                    refView_20.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_20);
                global::Xamarin.Forms.Label refView_21;
                {
                    refView_21 = new global::Xamarin.Forms.Label();
                    refView_21.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_21.SetValue(global::Xamarin.Forms.Grid.RowProperty, 10);
                    // The caption NumSerie pairs with the Serie property in row 10.
                    refView_21.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumSerie);
                    refView_21.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_21.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_21);
                global::Xamarin.Forms.Label refView_22;
                {
                    refView_22 = new global::Xamarin.Forms.Label();
                    refView_22.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_22.SetValue(global::Xamarin.Forms.Grid.RowProperty, 10);
                    // This tracks "Serie", not "NumSerie". The handler string follows the
                    // property, not the caption key.
                    refView_22.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.Serie, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.Serie = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "Serie"),
                        }
                    ));
                    refView_22.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_22);
                global::Xamarin.Forms.Label refView_23;
                {
                    refView_23 = new global::Xamarin.Forms.Label();
                    refView_23.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_23.SetValue(global::Xamarin.Forms.Grid.RowProperty, 11);
                    // The caption Costo pairs with CostoActivo in row 11.
                    refView_23.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.Costo);
                    refView_23.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_23.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_23);
                global::Xamarin.Forms.Label refView_24;
                {
                    refView_24 = new global::Xamarin.Forms.Label();
                    refView_24.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_24.SetValue(global::Xamarin.Forms.Grid.RowProperty, 11);
                    // The source type here is double, while Label.Text is a string. The binding
                    // converts the number to text with no StringFormat set, so no currency symbol
                    // or fixed decimals are added. For example, 1500.5 shows with one decimal, not
                    // as 1,500.50. Because the value is a double, it is never null, and 0 is shown
                    // rather than an empty cell.
                    refView_24.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, double>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.CostoActivo, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, double value) => activos.CostoActivo = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "CostoActivo"),
                        }
                    ));
                    refView_24.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_24);
                global::Xamarin.Forms.Label refView_25;
                {
                    refView_25 = new global::Xamarin.Forms.Label();
                    refView_25.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_25.SetValue(global::Xamarin.Forms.Grid.RowProperty, 12);
                    // The caption NumFact pairs with NumeroFactura in row 12.
                    refView_25.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.NumFact);
                    refView_25.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_25.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_25);
                global::Xamarin.Forms.Label refView_26;
                {
                    refView_26 = new global::Xamarin.Forms.Label();
                    refView_26.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_26.SetValue(global::Xamarin.Forms.Grid.RowProperty, 12);
                    // This binds NumeroFactura, the value column of row 12.
                    refView_26.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, string>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.NumeroFactura, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, string value) => activos.NumeroFactura = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "NumeroFactura"),
                        }
                    ));
                    refView_26.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_26);
                global::Xamarin.Forms.Label refView_27;
                {
                    refView_27 = new global::Xamarin.Forms.Label();
                    refView_27.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                    refView_27.SetValue(global::Xamarin.Forms.Grid.RowProperty, 13);
                    // The caption resource key FechaCompra has the same name as the bound property
                    // in row 13.
                    refView_27.SetValue(global::Xamarin.Forms.Label.TextProperty, global::LorsaLia.Resources.Activos.Activos.FechaCompra);
                    refView_27.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                    refView_27.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
                }
                parentView_13.Children.Add(refView_27);
                global::Xamarin.Forms.Label refView_28;
                {
                    refView_28 = new global::Xamarin.Forms.Label();
                    refView_28.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
                    refView_28.SetValue(global::Xamarin.Forms.Grid.RowProperty, 13);
                    // The source type is DateTime, and Text has no StringFormat, so the converted
                    // text carries the time part along with the date. DateTime is a value type, so
                    // an unset date shows as DateTime's default value rather than an empty cell.
                    refView_28.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Internals.TypedBinding<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, global::System.DateTime>(
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => (activos.FechaCompra, true),
                        (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos, global::System.DateTime value) => activos.FechaCompra = value,
                        new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>[] {
                            new global::System.Tuple<global::System.Func<global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID, object>, string>(
                                (global::LorsaLia.Activos.Model.ActivosPorID.EObtenerActivosporID activos) => activos, "FechaCompra"),
                        }
                    ));
                    refView_28.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("15"));
                }
                parentView_13.Children.Add(refView_28);
                // The grid goes in as the StackLayout's only child, so the padding set above wraps
                // exactly this grid.
                parentView_12.Children.Add(parentView_13);
                // The padded StackLayout is the root of the card, not the grid. Any styling meant
                // for the whole card belongs on this object.
                return parentView_12;
            }
        }
    }
}

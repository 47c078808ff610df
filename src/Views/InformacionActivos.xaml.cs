/*
 * Builds a page in code with a camera image button above a list bound to EActivosPorID inside a
 * disabled refresh view, and uses a view model created with the page as its binding context.
 */
using ZXing.Net.Mobile.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorsaLia.Activos.ViewModels;

namespace LorsaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InformacionActivos : ContentPage
    {
        private ActivoPorIDViewModel _activoPorID;

        private CollectionView ItemsListView;

        public InformacionActivos()
        {
            InitializeComponent();
            BindingContext = _activoPorID = new ActivoPorIDViewModel(this);
            NavigationPage.SetHasNavigationBar(this, false);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each appearance is passed on to the view model.
            _activoPorID.OnAppearing();
        }

        private void InitializeComponent()
        {
            Shell.SetNavBarIsVisible(this, true);
            Shell.SetTitleColor(this, Color.Gray);
            Shell.SetTabBarIsVisible(this, false);

            Shell.SetTitleView(this, new Label
            {
                Text = LorsaLia.Resources.Activos.Activos.TituloInfoActiv,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(30, 10, 30, 10),
                FontSize = 20
            });

            Shell.SetBackButtonBehavior(this, new BackButtonBehavior
            {
                IconOverride = ImageSource.FromFile("back_arrow_gris.png")
            });

            var cameraButton = new ImageButton
            {
                Source = ImageSource.FromFile("Icono_Camara.png"),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFill,
                HeightRequest = 200,
                WidthRequest = 200,
                BackgroundColor = new Color(0.6, 0.6, 0.6, 1)
            };

            var cameraFrame = new Frame
            {
                BorderColor = new Color(0.2, 0.2, 0.2, 1),
                HasShadow = false,
                CornerRadius = 200,
                HeightRequest = 200,
                WidthRequest = 130,
                HorizontalOptions = LayoutOptions.Center,
                Padding = new Thickness(0),
                IsClippedToBounds = true,
                BackgroundColor = new Color(0.6, 0.6, 0.6, 1),
                Content = cameraButton
            };

            var cameraLayout = new StackLayout();
            cameraLayout.Children.Add(cameraFrame);

            var mainLayout = new StackLayout
            {
                Margin = new Thickness(0, 20, 0, 0)
            };
            mainLayout.Children.Add(cameraLayout);

            var refreshView = new RefreshView
            {
                IsEnabled = false,
                Margin = new Thickness(0, 20, 0, 0)
            };
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("LoadItemsCommand"));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsBusy", BindingMode.TwoWay));

            ItemsListView = new CollectionView
            {
                StyleId = "ItemsListView",
                SelectionMode = SelectionMode.None
            };
            ItemsListView.SetBinding(ItemsView.ItemsSourceProperty, new Binding("EActivosPorID"));

            var itemTemplateLoader = new ItemTemplateLoader
            {
                root = this
            };
            var itemTemplate = new DataTemplate(itemTemplateLoader.LoadDataTemplate);
            itemTemplateLoader.parentValues = new object[] { itemTemplate, ItemsListView, refreshView, mainLayout, this };
            ItemsListView.ItemTemplate = itemTemplate;

            refreshView.Content = ItemsListView;
            mainLayout.Children.Add(refreshView);

            Content = mainLayout;
        }

        private sealed partial class ItemTemplateLoader
        {
            /// <summary>
            /// Holds the item template, list, refresh view, main layout and page, filled in only
            /// after the template is built.
            /// </summary>
            internal object[] parentValues;
            internal InformacionActivos root;
        }
    }
}

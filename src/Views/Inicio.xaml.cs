/*
 * Page whose two labels show a greeting with the name of the Usuario stored under the application
 * property "Usuario", and that user's company name.
 */
using LorsaLia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LorsaLia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Inicio : ContentPage
	{
		public Inicio()
		{
			// This call must come first, because it creates LblWelcome and LblEmpresa from the
			// XAML before the next lines set their text.
			this.InitializeComponent();
			// The "Usuario" property must hold a Usuario before this page is built, or the lookup
			// or the cast throws.
			this.LblWelcome.Text = "Bienvenido " + ((Usuario)Application.Current.Properties["Usuario"]).Nombre;
			this.LblEmpresa.Text = ((Usuario)Application.Current.Properties["Usuario"]).NombreEmpresa;
		}
	}
}

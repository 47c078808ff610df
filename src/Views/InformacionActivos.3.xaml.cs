using Xamarin.Forms;

namespace LorsaLia.Views
{
	public partial class InformacionActivos : ContentPage
	{
	}
}

using LorsaLia.Views;
using Xamarin.Forms;

namespace LorsaLia
{
    /// <summary>
    /// The start that the phone's host calls: the app opens on the sign-in page.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new Login();
        }
    }
}

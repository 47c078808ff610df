/*
 * Subclasses DatePicker and Picker with no added behavior, and declares a RoutingEffect resolved
 * by the effect name passed to its base.
 */
using Xamarin.Forms;

namespace LorsaLia.Controls
{
    public class CustomDatePicker : DatePicker
    {
        public CustomDatePicker()
        {
        }
    }

    public class CustomPicker : Picker
    {

        public CustomPicker()
        {
        }

    }

    public class ShowHidePassEffect : RoutingEffect
    {
       
        public string EntryText { get; set; }

        public ShowHidePassEffect() : base("Xamarin.ShowHidePassEffect")
        {

        }
    }
}

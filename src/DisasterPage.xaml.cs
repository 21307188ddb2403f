/*
 * Xamarin.Forms page whose constructor only loads the layout declared in its XAML.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace RADIalert.Views
{
    [DesignTimeVisible(false)]
    public partial class DisasterPage : ContentPage
    {
        public DisasterPage()
        {
            // Builds the XAML-declared controls; named elements are null before this call.
            InitializeComponent();
        }
    }
}

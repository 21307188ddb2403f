/*
 * Xamarin.Forms page whose constructor only builds the layout declared in its XAML.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace RADIalert.Views
{
    [DesignTimeVisible(false)]
    public partial class InfoPage : ContentPage
    {
        public InfoPage()
        {
            InitializeComponent();
        }
    }
}

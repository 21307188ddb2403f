/*
 * Xamarin.Forms page code-behind; its constructor loads the page's layout from XAML.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RADIalert.Views
{
    [DesignTimeVisible(false)]
    public partial class SupportPage : ContentPage
    {
        public SupportPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}

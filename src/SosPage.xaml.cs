/*
 * Toggles the rescue button between an activated look and its idle look on each click, keeping the
 * page's on/off state only in the rescue label's visibility.
 */
using System;
using System.ComponentModel;
using Xamarin.Essentials;
using RADIalert.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RADIalert.Views
{
    [DesignTimeVisible(false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SosPage : ContentPage
    {
        public SosPage()
        {
            InitializeComponent();
        }

        private void BtnRescue_Clicked(object sender, EventArgs e)
        {
            // The label's visibility is the toggle state, so each branch must change it along with
            // the button, or the next click takes the wrong branch.
            if (laRescueText.IsVisible == false)
            {
                btnRescue.BackgroundColor = Color.FromHex("#A60311");
                btnRescue.Text = "Aktivováno";
                btnRescue.TextColor = Color.FromHex("#ffffff");
                btnRescue.VerticalOptions = LayoutOptions.EndAndExpand;
                laRescueText.IsVisible = true;
            }
            else
            {
                btnRescue.BackgroundColor = Color.FromHex("#fbd157");
                btnRescue.Text = "RESCUE";
                // Color.Default hands the text colour back to the platform default.
                btnRescue.TextColor = Color.Default;
                btnRescue.VerticalOptions = LayoutOptions.CenterAndExpand;
                laRescueText.IsVisible = false;
            }
        }
    }
}

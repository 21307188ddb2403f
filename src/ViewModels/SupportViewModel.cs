using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace RADIalert.ViewModels
{
    public class SupportViewModel
    {
        public string Title { get; } = "Podpora";

        // Device.OpenUri hands the address to the phone's browser.
        public ICommand OpenWebCommand { get; } = new Command(() => Device.OpenUri(new Uri("https://xamarin.com/platform")));
    }
}

using RADIalert.Views;
using Xamarin.Forms;

namespace RADIalert
{
    public class App : Application
    {
        public App()
        {
            // The main menu: one tab a page.
            MainPage = new TabbedPage
            {
                Children = { new InfoPage(), new DisasterPage(), new SosPage(), new SupportPage() }
            };
        }
    }
}

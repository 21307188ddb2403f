/*
 * Fills this DisasterPage at run time from its XAML markup, with missing-XML-comment warning 1591
 * silenced.
 */
#pragma warning disable 1591

namespace RADIalert.Views {
    
    
    public partial class DisasterPage : global::Xamarin.Forms.ContentPage {
        
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(DisasterPage));
        }
    }
}

/*
 * Exposes a fixed, read-only title that nothing here can change.
 */
namespace RADIalert.ViewModels
{
    public class InfoViewModel
    {
        public string Title { get; } = "Informace";
    }
}

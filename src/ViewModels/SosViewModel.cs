/*
 * Exposes a fixed, read-only title that nothing here can change.
 */
namespace RADIalert.ViewModels
{
    public class SosViewModel
    {
        public string Title { get; } = "RESCUE";
    }
}

/*
 * Declares an empty class, so only its type carries meaning.
 */
namespace CommonFormMakerControlsWPF.Messages
{
    public class ExtendedSettingsDialogMessage
    {}
}

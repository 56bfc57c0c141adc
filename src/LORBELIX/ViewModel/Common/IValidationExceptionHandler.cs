/*
 * Lets an implementer expose a validity flag that callers can both read and set.
 */
namespace LORBELIX.ViewModel.Common
{
    public interface IValidationExceptionHandler
    {
        bool IsValid { get; set; }
    }
}

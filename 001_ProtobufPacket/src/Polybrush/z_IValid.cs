/*
 * Contract that exposes a read-only IsValid flag for validity checks.
 */
namespace Polybrush
{
    public interface z_IValid
    {
        bool IsValid { get; }
    }
}

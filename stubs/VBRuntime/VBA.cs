// Stands in for the VB6 runtime's type library VBA: only what the interop files and the
// component stand-ins use.
namespace VBA
{
    public class Collection
    {
    }
}

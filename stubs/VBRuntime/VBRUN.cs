// Stands in for the VB6 runtime's type library VBRUN: only what the interop files use.
namespace VBRUN
{
    public enum AlignmentConstants
    {
        vbLeftJustify = 0,
        vbRightJustify = 1,
        vbCenter = 2,
    }
}

/*
 * A sink object for the empty __layoutFieldEx interface. It carries only the connection-point
 * cookie, which starts at 0.
 */
namespace dortedex
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __layoutFieldEx_SinkHelper : __layoutFieldEx
    {
        public int m_dwCookie;
        internal __layoutFieldEx_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

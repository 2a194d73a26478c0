/*
 * Declares a creatable COM class with a single member, BillElement. It takes an int index and
 * returns an element typed as the CEntityElement interface, marshalled as a COM interface pointer.
 */
namespace dortedex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using VBRUN;
    using stdole;
    
    #pragma warning disable 108

    /// <summary>
    /// Because of CoClass, new CEntityLabel() constructs a CEntityLabelClass through COM.
    /// </summary>
    [ComImport, Guid("61A822DA-2054-4708-A880-B605CEA61F20"), CoClass(typeof(CEntityLabelClass))]
    public interface CEntityLabel : _CEntityLabel
    {
    }
    #pragma warning restore 108

    /// <summary>
    /// Creatable COM class that gives access to elements by index.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("FE00A692-9DD2-4317-A744-81AE1449C8AB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport()]
    public class CEntityLabelClass : _CEntityLabel, CEntityLabel
    {
        
        // Методы
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CEntityElement BillElement([In] int Index);
    }
}

/*
 * Declares a creatable COM class whose members have no managed body; the runtime dispatches each
 * call to the component by the DispId on the member. SetBound hands four integers to the
 * component, and four getters each read back one integer from it.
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
    /// The CoClass attribute lets C# code write new CEntityElement(), which creates a
    /// CEntityElementClass instance through COM.
    /// </summary>
    [ComImport, Guid("C08229F9-B51C-41BE-93D9-2CF17309B609"), CoClass(typeof(CEntityElementClass))]
    public interface CEntityElement : _CEntityElement
    {
    }
    #pragma warning restore 108

    /// <summary>
    /// Creatable COM class; the runtime forwards each extern member to the component through its
    /// DispId.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("C91B9515-2294-462D-B03B-14F1CE0A0841"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport()]
    public class CEntityElementClass : _CEntityElement, CEntityElement
    {
        
        // Методы
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void SetBound([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        /// <summary>
        /// Each getter takes no arguments and returns the value the component computes at call
        /// time; nothing is cached on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern int LeftPix();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern int WidthPix();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern int TopPix();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern int HeightPix();
    }
}

/*
 * Declares a creatable COM class for a keyed store whose values cross as VARIANTs and whose keys
 * cross as BSTR strings. Entries can be read and removed either by key name or by position, and
 * the whole store can be cleared. Clone takes another store by reference, and Find looks up a key,
 * with two optional flags.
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
    /// The CoClass attribute makes new CRegistBook() create a CRegistBookClass instance.
    /// </summary>
    [ComImport, Guid("2B8F7D1F-8BD1-465F-BD74-ED3E13376E23"), CoClass(typeof(CRegistBookClass))]
    public interface CRegistBook : _CRegistBook
    {
    }
    #pragma warning restore 108

    /// <summary>
    /// Creatable COM class holding keyed values that are marshalled as VARIANTs.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("C85CEC5D-8DD0-499B-8570-7C61E549B934"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport()]
    public class CRegistBookClass : _CRegistBook, CRegistBook
    {
        
        // Методы
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern object GetKeyValue([MarshalAs(UnmanagedType.BStr), In] string KeyName, [In, MarshalAs(UnmanagedType.Struct)] object DefValue);
        /// <summary>
        /// KeyVal is passed by reference in both directions, so whatever the component leaves in
        /// the VARIANT is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void SetKeyValue([MarshalAs(UnmanagedType.BStr), In] string KeyName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object KeyVal);
        /// <summary>
        /// The entry is selected by its key name, sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void RemoveByKey([In, MarshalAs(UnmanagedType.BStr)] string KeyName);
        /// <summary>
        /// This index is a 32-bit int, while Item and Key take 16-bit short indexes.
        /// </summary>
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);
        /// <summary>
        /// Count returns a 16-bit short, and Item and Key take short indexes, so at most 32767
        /// entries can be reached through them.
        /// </summary>
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short Count();
        /// <summary>
        /// The entry comes back as a VARIANT, so callers receive a plain object and must cast it
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60020005)]
        public virtual extern object Item([In] short Index);
        /// <summary>
        /// Returns the key name at the given position, converted from a BSTR to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020006)]
        public virtual extern string Key([In] short Index);
        /// <summary>
        /// No arguments; the component empties the store.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void Clear();
        /// <summary>
        /// SourceOne is marshalled in both directions as an interface pointer, so the caller's
        /// reference may be replaced after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void Clone([Out, In, MarshalAs(UnmanagedType.Interface)] ref CRegistBook SourceOne);
        /// <summary>
        /// Both flags are optional with a default of false, so C# callers may pass only the key;
        /// the result is a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern int Find([MarshalAs(UnmanagedType.BStr), In] string Key, [Optional, DefaultParameterValue(false)] [In] bool MinLarger, [Optional, DefaultParameterValue(false)] [In] bool MaxSmaller);
    }
}

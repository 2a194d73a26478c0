/*
 * Imports a hidden COM interface for an element object. Its properties cover a name, a type code,
 * a value, a data source, position and size, alignment, border, tab index, font and two colors.
 * Its methods set all four bounds in one call and return four int values. Each member is
 * InternalCall with a runtime code type, so calls go straight to the COM object and no .NET body
 * exists. Strings cross as BSTR and the font as an interface pointer. Properties carry DispIds
 * counting up from 0x40020000, and methods carry DispIds counting up from 0x60020000.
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
    /// No InterfaceType is given, so the runtime treats the interface as dual and calls it through
    /// the vtable in declaration order. Reordering, inserting or removing a member shifts the slot
    /// of every member after it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("9542796C-BE87-4816-AAA6-217377BD4A65")]
    public interface CEntityElement___v0
    {
        /// <summary>
        /// The getter and the setter each repeat the property's DispId, so both accessors map to
        /// the same dispatch member. The setter takes the string as an [In] BSTR.
        /// </summary>
        [DispId(0x40020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x40020000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    
        /// <summary>
        /// The enum-typed property has no MarshalAs, so its value crosses as the enum's underlying
        /// integer.
        /// </summary>
        [DispId(0x40020001)]
        EnumBillElementType TypeCode { [DispId(0x40020001)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020001)] [param: In] set; }
    
        /// <summary>
        /// The property name is lower-case value, and C# callers must spell it exactly that way.
        /// </summary>
        [DispId(0x40020002)]
        string value { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x40020002)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] [DispId(0x40020002)] [param: MarshalAs(UnmanagedType.BStr)] set; }
    
        [DispId(0x40020003)]
        string DataSource { [DispId(0x40020003)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020003)] [param: In] set; }
    
        /// <summary>
        /// Left, Top, Width and Height are separate int properties, and SetBound below takes the
        /// same four in the same order.
        /// </summary>
        [DispId(0x40020004)]
        int Left { [DispId(0x40020004)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] [DispId(0x40020004)] set; }
    
        [DispId(0x40020005)]
        int Top { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020005)] get; [param: In] [DispId(0x40020005)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    
        [DispId(0x40020006)]
        int Width { [DispId(0x40020006)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020006)] set; }
    
        [DispId(0x40020007)]
        int Height { [DispId(0x40020007)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020007)] set; }
    
        /// <summary>
        /// Uses AlignmentConstants from the VBRUN type library imported at the top of the file.
        /// </summary>
        [DispId(0x40020008)]
        VBRUN.AlignmentConstants Align { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020008)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020008)] [param: In] set; }
    
        /// <summary>
        /// Border is a single byte, so only values from 0 to 255 can be passed.
        /// </summary>
        [DispId(0x40020009)]
        byte Border { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x40020009)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] [DispId(0x40020009)] set; }
    
        [DispId(0x4002000a)]
        int TabIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(0x4002000a)] get; [DispId(0x4002000a)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
    
        /// <summary>
        /// StdFont from stdole is marshaled as an interface pointer in both directions, so the
        /// getter returns a COM font object reference.
        /// </summary>
        [DispId(0x4002000b)]
        stdole.StdFont Font { [DispId(0x4002000b)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x4002000b)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    
        /// <summary>
        /// FontColor, and BackColor below it, cross as plain 32-bit ints with no marshaling
        /// attribute.
        /// </summary>
        [DispId(0x4002000c)]
        int FontColor { [DispId(0x4002000c)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In] [DispId(0x4002000c)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    
        [DispId(0x4002000d)]
        int BackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x4002000d)] get; [param: In] [DispId(0x4002000d)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
    
        // Методы
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020000)]
        void SetBound([In] int Left, [In] int Top, [In] int Width, [In] int Height);
        /// <summary>
        /// SetBound takes four input ints and returns nothing. The four no-argument int methods
        /// follow it in the vtable, in the order LeftPix, WidthPix, TopPix, HeightPix, and that
        /// order must be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020001)]
        int LeftPix();
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int WidthPix();
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int TopPix();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x60020004)]
        int HeightPix();
    }
    #pragma warning restore 108

}

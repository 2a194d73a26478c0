/*
 * Declares the managed side of a COM type library: two enums, three dispatch-only interfaces, dual
 * interfaces called by DispId and vtable slot, and one creatable class, CStringsClass, which
 * CStrings maps to through CoClass. Nothing here has a managed body, so every call is marshaled to
 * the COM object, with strings passed as BSTR and object parameters as VARIANT. Each method of the
 * dispatch-only interfaces has a delegate with the same parameter list, named after the interface
 * and the method. Parameters declared [In, Out] ref are copied back after the call, so the callee
 * can change them.
 */
namespace dortedex
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Element kinds numbered 0 through 7. Only the numbers cross to COM, so a value of 7 read back
    /// is betBarcode only as long as its number here stays 7; reordering the members without
    /// changing their values has no effect.
    /// </summary>
    [Guid("0494797D-EE1C-4773-80D2-A34514CF7C37")]
    public enum EnumBillElementType
    {
        betField = 0,
        betTable = 1,
        betLabel = 2,
        betDate = 3,
        betCheckBox = 4,
        betOption = 5,
        betCmbBox = 6,
        betBarcode = 7,
    }
    
    /// <summary>
    /// Two members, htHor = 0 and htVer = 1. Any other int from COM still converts to this type
    /// without error and simply matches neither name.
    /// </summary>
    [Guid("775BE4EF-9168-4239-8160-10B16C92096E")]
    public enum THeaderType
    {
        htHor = 0,
        htVer = 1,
    }
    
    /// <summary>
    /// InterfaceIsIDispatch makes every call go through IDispatch::Invoke, so the DispId on each
    /// member (1 to 5 here) selects the method, and the C# names and order do not.
    /// </summary>
    [Guid("1D2EE15D-F89E-4F07-942F-F7A52D997413")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface __layoutField
    {
        
        /// <summary>
        /// Every argument is [In, Out] ref, so a callee may change the button, shift state or
        /// coordinates, and the new values are written back when the call returns. PreserveSig
        /// keeps the signature as declared rather than rewriting it around an HRESULT.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void MouseDown([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
        
        [PreserveSig()]
        [DispId(2)]
        void MouseMove([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
        
        /// <summary>
        /// elementName is input only, so assigning to it inside an implementation does not reach
        /// the caller.
        /// </summary>
        [PreserveSig()]
        [DispId(3)]
        void OnDelete([In()] [MarshalAs(UnmanagedType.BStr)] string elementName);
        
        [PreserveSig()]
        [DispId(4)]
        void OnEditFieldRender([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        /// <summary>
        /// A string assigned to NewValue is marshaled back as a new BSTR on return; leaving it
        /// untouched returns the same text.
        /// </summary>
        [PreserveSig()]
        [DispId(5)]
        void OnEditContent([In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string NewValue);
    }
    
    /// <summary>
    /// OnEditFieldRender has DispId 1 here but DispId 4 on __layoutField, so the same name does not
    /// select the same slot across the two interfaces.
    /// </summary>
    [Guid("E6991989-CBD5-407C-874A-4F5B13D97687")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface __bwDesigner
    {
        
        [PreserveSig()]
        [DispId(1)]
        void OnEditFieldRender([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
        
        [PreserveSig()]
        [DispId(2)]
        void OnEditFieldContent([In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string NewValue);
        
        [PreserveSig()]
        [DispId(3)]
        void OnBillSave();
    }
    
    /// <summary>
    /// Six members at DispIds 1 to 6. MouseDown repeats the in/out parameter list of
    /// __layoutField.MouseDown, but under DispId 6 instead of 1.
    /// </summary>
    [Guid("5937B6F0-DFBB-4B8D-A9F6-F6991AE01EA0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface __epHeader
    {
        
        /// <summary>
        /// Apart from the index, every argument is in/out. The text, the StdFont interface pointer,
        /// the short alignment and both int colours can each be replaced, and assigning a different
        /// StdFont object changes the pointer the caller receives.
        /// </summary>
        [PreserveSig()]
        [DispId(1)]
        void OnScalePaint([In()] int ScaleIndex, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string ScaleText, [In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont ScaleFont, [In(), Out()] ref short ScaleAlign, [In(), Out()] ref int ScaleForeColor, [In(), Out()] ref int ScaleBackColor);
        
        /// <summary>
        /// All five arguments are passed by value, so unlike OnScalePaint nothing set here reaches
        /// the caller.
        /// </summary>
        [PreserveSig()]
        [DispId(2)]
        void OnScaleClick([In()] int ScaleIndex, [In()] float xLeft, [In()] float xRight, [In()] float yTop, [In()] float yBottom);
        
        [PreserveSig()]
        [DispId(3)]
        void OnScaleResize();
        
        [PreserveSig()]
        [DispId(4)]
        void DblClick();
        
        [PreserveSig()]
        [DispId(5)]
        void Resize();
        
        [PreserveSig()]
        [DispId(6)]
        void MouseDown([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    }
    
    /// <summary>
    /// Because the interface is dual (FDual), BillElement can be reached through its vtable slot or
    /// through IDispatch with DispId 1610809344. It takes an int index and returns an interface
    /// pointer wrapped as CEntityElement.
    /// </summary>
    [Guid("61A822DA-2054-4708-A880-B605CEA61F20")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CEntityLabel
    {
        
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CEntityElement BillElement([In()] int Index);
    }
    
    /// <summary>
    /// DispIds rise by one per member in declaration order from 1610809345, except items at 0.
    /// Managed calls on a dual interface use vtable slots in declaration order, so reordering
    /// members breaks calls.
    /// </summary>
    [Guid("07AFD011-8A5A-4AFA-907C-2441B3DD8558")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CStrings
    {
        
        [DispId(1610809345)]
        void Add([In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        /// <summary>
        /// The compiler supplies the "," default at the call site, so AddItems("a,b") sends the two
        /// BSTRs "a,b" and ",".
        /// </summary>
        [DispId(1610809346)]
        void AddItems([In()] [MarshalAs(UnmanagedType.BStr)] string items, [In()] [MarshalAs(UnmanagedType.BStr)] string Delimiter = ",");
        
        [DispId(1610809347)]
        void AddCollection([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref VBA.Collection OneColl);
        
        [DispId(1610809348)]
        void Delete([In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        [DispId(1610809349)]
        void Del([In()] short Index);
        
        [DispId(1610809350)]
        short IndexOf([In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        /// <summary>
        /// DispId 0 makes items the default member, so a late-bound caller using the object without
        /// a member name reaches this method with the int index.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string items([In()] int Index);
        
        [DispId(1610809351)]
        short Count();
        
        [DispId(1610809352)]
        void Clear();
        
        /// <summary>
        /// vOne is a ref interface pointer, so the callee may hand back a different CStrings
        /// object. The bool result travels as a VARIANT_BOOL, which is the default for COM
        /// interface methods.
        /// </summary>
        [DispId(1610809353)]
        bool IsEqual([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref CStrings vOne);
        
        [DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CStrings Clone();
        
        [DispId(1610809355)]
        void Copy([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref CStrings SrcOne);
        
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string toString([In()] [MarshalAs(UnmanagedType.BStr)] string Delimiter = ",");
        
        [DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VBA.Collection toCollection();
    }
    
    /// <summary>
    /// Shares the IID of _CStrings and adds no members. CoClass lets C# write new CStrings(), which
    /// creates a CStringsClass through its CLSID and returns it typed as this interface.
    /// </summary>
    [Guid("07AFD011-8A5A-4AFA-907C-2441B3DD8558")]
    [CoClass(typeof(CStringsClass))]
    [ComImport()]
    public interface CStrings : _CStrings
    {
    }
    
    /// <summary>
    /// FCanCreate marks the class as creatable. ClassInterfaceType.None means no class interface is
    /// generated, so its members are reached through _CStrings and CStrings.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7F917DF4-BA52-4960-9FFC-97F5F18F4330")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class CStringsClass : _CStrings, CStrings
    {
        /// <summary>
        /// Each extern virtual member has no managed body, and the runtime routes the call to the
        /// wrapped COM object. These signatures must therefore stay identical to those in
        /// _CStrings.
        /// </summary>
        [DispId(1610809345)]
        public extern virtual void Add([In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        [DispId(1610809346)]
        public extern virtual void AddItems([In()] [MarshalAs(UnmanagedType.BStr)] string items, [In()] [MarshalAs(UnmanagedType.BStr)] string Delimiter = ",");
        
        [DispId(1610809347)]
        public extern virtual void AddCollection([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref VBA.Collection OneColl);
        
        [DispId(1610809348)]
        public extern virtual void Delete([In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        [DispId(1610809349)]
        public extern virtual void Del([In()] short Index);
        
        [DispId(1610809350)]
        public extern virtual short IndexOf([In()] [MarshalAs(UnmanagedType.BStr)] string Item);
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string items([In()] int Index);
        
        [DispId(1610809351)]
        public extern virtual short Count();
        
        [DispId(1610809352)]
        public extern virtual void Clear();
        
        [DispId(1610809353)]
        public extern virtual bool IsEqual([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref CStrings vOne);
        
        [DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual CStrings Clone();
        
        [DispId(1610809355)]
        public extern virtual void Copy([In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref CStrings SrcOne);
        
        [DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string toString([In()] [MarshalAs(UnmanagedType.BStr)] string Delimiter = ",");
        
        [DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual VBA.Collection toCollection();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of any type library exported from this assembly;
    /// each copies one interface method's parameter list, including its MarshalAs and In/Out
    /// attributes.
    /// </summary>
    [ComVisible(false)]
    public delegate void __bwDesigner_OnEditFieldRenderEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
    
    [ComVisible(false)]
    public delegate void __bwDesigner_OnEditFieldContentEventHandler([In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string NewValue);
    
    [ComVisible(false)]
    public delegate void __bwDesigner_OnBillSaveEventHandler();
    
    /// <summary>
    /// Keeps all five ref parameters of __epHeader.OnScalePaint, so a handler bound to it can
    /// change the same values.
    /// </summary>
    [ComVisible(false)]
    public delegate void __epHeader_OnScalePaintEventHandler([In()] int ScaleIndex, [In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string ScaleText, [In(), Out()] [MarshalAs(UnmanagedType.Interface)] ref stdole.StdFont ScaleFont, [In(), Out()] ref short ScaleAlign, [In(), Out()] ref int ScaleForeColor, [In(), Out()] ref int ScaleBackColor);
    
    [ComVisible(false)]
    public delegate void __epHeader_OnScaleClickEventHandler([In()] int ScaleIndex, [In()] float xLeft, [In()] float xRight, [In()] float yTop, [In()] float yBottom);
    
    [ComVisible(false)]
    public delegate void __epHeader_OnScaleResizeEventHandler();
    
    [ComVisible(false)]
    public delegate void __epHeader_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __epHeader_ResizeEventHandler();
    
    [ComVisible(false)]
    public delegate void __epHeader_MouseDownEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    
    [ComVisible(false)]
    public delegate void __layoutField_MouseDownEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    
    [ComVisible(false)]
    public delegate void __layoutField_MouseMoveEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    
    [ComVisible(false)]
    public delegate void __layoutField_OnDeleteEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string elementName);
    
    [ComVisible(false)]
    public delegate void __layoutField_OnEditFieldRenderEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string FieldName);
    
    /// <summary>
    /// The ref on NewValue lets a handler replace the string, as __layoutField.OnEditContent
    /// allows.
    /// </summary>
    [ComVisible(false)]
    public delegate void __layoutField_OnEditContentEventHandler([In(), Out()] [MarshalAs(UnmanagedType.BStr)] ref string NewValue);
    
    /// <summary>
    /// Dual interface whose DispIds start at 1610809344 and rise by one per member, matching the
    /// vtable order given by declaration order.
    /// </summary>
    [Guid("C08229F9-B51C-41BE-93D9-2CF17309B609")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CEntityElement
    {
        
        /// <summary>
        /// The four ints are positional (Left, Top, Width, Height), so swapping two of them at a
        /// call site still compiles.
        /// </summary>
        [DispId(1610809344)]
        void SetBound([In()] int Left, [In()] int Top, [In()] int Width, [In()] int Height);
        
        [DispId(1610809345)]
        int LeftPix();
        
        [DispId(1610809346)]
        int WidthPix();
        
        [DispId(1610809347)]
        int TopPix();
        
        [DispId(1610809348)]
        int HeightPix();
    }
    
    /// <summary>
    /// MarshalAs(UnmanagedType.Struct) on object means VARIANT, so a boxed int or string becomes
    /// the matching VARIANT type and null becomes VT_EMPTY.
    /// </summary>
    [Guid("2B8F7D1F-8BD1-465F-BD74-ED3E13376E23")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _CRegistBook
    {

        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetKeyValue([In()] [MarshalAs(UnmanagedType.BStr)] string KeyName, [In()] [MarshalAs(UnmanagedType.Struct)] object DefValue);

        /// <summary>
        /// KeyVal is built into a VARIANT before the call and read back afterwards, so the variable
        /// may hold a different value or type on return.
        /// </summary>
        [DispId(1610809345)]
        void SetKeyValue([In()] [MarshalAs(UnmanagedType.BStr)] string KeyName, [In(), Out(), MarshalAs(UnmanagedType.Struct)] ref object KeyVal);

        [DispId(1610809346)]
        void RemoveByKey([In()] [MarshalAs(UnmanagedType.BStr)] string KeyName);

        [DispId(1610809347)]
        void Remove([In()] int Index);

        [DispId(1610809348)]
        short Count();

        /// <summary>
        /// Item and Key take a short index and Count returns short, so no index above 32767 can be
        /// expressed, while Remove takes an int.
        /// </summary>
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] short Index);

        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Key([In()] short Index);

        [DispId(1610809351)]
        void Clear();

        [DispId(1610809352)]
        void Clone([In(), Out()][MarshalAs(UnmanagedType.Interface)] ref CRegistBook SourceOne);

        /// <summary>
        /// Both flags default to false at the call site, so Find("k") sends two false
        /// VARIANT_BOOLs; the result is an int.
        /// </summary>
        [DispId(1610809353)]
        int Find([In()] [MarshalAs(UnmanagedType.BStr)] string Key, [In()] bool MinLarger = false, [In()] bool MaxSmaller = false);
    }
}

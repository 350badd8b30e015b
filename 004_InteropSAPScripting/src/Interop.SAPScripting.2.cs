namespace Interop.SAPScripting
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// The Guid ties this enum to its type-library definition; keep the members in this order,
    /// since each one's numeric value (0, 1, 2) is what crosses the COM boundary.
    /// </summary>
    [Guid("F1183CEF-FB85-4C36-B88A-A09C744E255E")]
    public enum GuiTableSelectionType
    {
        NO_SELECTION,
        SINGLE_SELECTION,
        MULTIPLE_INTERVAL_SELECTION
    }

    /// <summary>
    /// A ComImport class has no managed body: the runtime creates the COM object from this Guid and
    /// sends every extern member to it. DefaultMember("Item") lets late-bound callers index the
    /// column directly, so col[i] means col.Item(i).
    /// </summary>
    [ComImport, Guid("B48AD9F4-A080-4BBD-9E85-FC824112E5A1"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class GuiTableColumnClass : ISapTableColumnTarget, GuiTableColumn
    {
        /// <summary>
        /// DispId 0 is the COM default member, matching DefaultMember("Item"). Index is marshaled
        /// as a VARIANT, so the COM side receives the caller's value, whether a number or a string,
        /// as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent Item([MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// Takes a plain int, unlike Item's VARIANT, so only positional lookup goes through here.
        /// GuiTableRowClass uses the same DispId for the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent ElementAt(int Index);
    }

    /// <summary>
    /// Every extern here is bound by its DispId, not its name or position. Changing a DispId sends
    /// the call to a different member of the COM object, and nothing will catch it when compiling.
    /// </summary>
    [Guid("B13999B3-F653-40A4-AD7B-40839DEB8FC4"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class GuiTableControlClass : ISapTableControlTarget, GuiTableControl
    {
        /// <summary>
        /// Permutation is passed as a single BSTR; its format is whatever the COM object parses,
        /// and this declaration does not check it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33405)]
        public virtual extern void ReorderTable([MarshalAs(UnmanagedType.BStr)] string Permutation);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33406)]
        public virtual extern void ConfigureLayout();
        /// <summary>
        /// Named "absolute" next to the row type, so the index is handed over unchanged; its
        /// meaning is decided by the COM object, and this declaration does not bound it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiTableRow GetAbsoluteRow(int Index);
        [DispId(33408), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectAllColumns();
        [DispId(33414), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeselectAllColumns();
        /// <summary>
        /// DispIds 32024, 32039, 31194, 32068 and 32029 through 32036 are the same on the table,
        /// tab, tab strip and text field classes, so one late-bound call works on any of them. Keep
        /// them in step across the classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32024)]
        public virtual extern void SetFocus();
        /// <summary>
        /// Optional on a Struct-marshaled object parameter means an omitted argument is sent as a
        /// missing VARIANT, not as null, so the COM side can tell "not given" apart from an
        /// explicit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32039)]
        public virtual extern bool Visualize(bool On, [Optional, MarshalAs(UnmanagedType.Struct)] object InnerObject);
        /// <summary>
        /// Unlike Visualize, InnerObject is a required BSTR here, so a caller must always pass a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31194)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowContextMenu();
        /// <summary>
        /// Raise is optional, so a call with only Id leaves the COM object to decide what happens
        /// when nothing matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32029)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional, MarshalAs(UnmanagedType.Struct)] object Raise);
        /// <summary>
        /// The name and type are both passed as strings. FindByNameEx below takes the type as an
        /// int instead; the two overloads use separate DispIds and cannot be swapped.
        /// </summary>
        [DispId(32026), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32034), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        /// <summary>
        /// Returns a collection instead of a single component, so callers should expect more than
        /// one match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
    }

    /// <summary>
    /// Same shape as GuiTableColumnClass, down to DispIds 0 and 33102, so rows and columns can be
    /// indexed the same way by late-bound code.
    /// </summary>
    [ComImport, Guid("555E555A-CA38-4A5B-8F27-46DB3EFF3710"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class GuiTableRowClass : ISapTableRowTarget, GuiTableRow
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent Item([MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent ElementAt(int Index);
    }

    /// <summary>
    /// Tab members share their DispIds with the other classes, apart from Select and ScrollToLeft,
    /// which only this class declares here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("E083DBC8-83B5-44B0-B029-1B335ABABB96"), ComImport]
    public class GuiTabClass : ISapTabTarget, GuiTab
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32024)]
        public virtual extern void SetFocus();
        /// <summary>
        /// The attribute order here differs from the table class; that has no effect on marshaling.
        /// </summary>
        [DispId(32039), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Visualize(bool On, [MarshalAs(UnmanagedType.Struct), Optional] object InnerObject);
        [DispId(31194), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32068)]
        public virtual extern void ShowContextMenu();
        [DispId(32029), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [MarshalAs(UnmanagedType.Struct), Optional] object Raise);
        [DispId(32026), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32034), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        /// <summary>
        /// DispIds 32700 and 32701 appear only on GuiTabClass in this file, so these calls cannot
        /// be reached through the tab strip class.
        /// </summary>
        [DispId(32700), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Select();
        [DispId(32701), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScrollToLeft();
    }

    /// <summary>
    /// Implements ISapTabbedPane, not a target interface like the other classes, and has no Select
    /// here. Choosing a tab is done on a GuiTabClass object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("EABF2BC9-A576-41F5-9EE6-F58ECF7A5F39"), ComImport]
    public class GuiTabStripClass : ISapTabbedPane, GuiTabStrip
    {
        [DispId(32024), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32039)]
        public virtual extern bool Visualize(bool On, [MarshalAs(UnmanagedType.Struct), Optional] object InnerObject);
        [DispId(31194), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowContextMenu();
        [DispId(32029), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional, MarshalAs(UnmanagedType.Struct)] object Raise);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32026)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
    }

    /// <summary>
    /// The text field class declares only the focus, highlight, state and context-menu calls, with
    /// no Find methods. Searching has to start from a container such as the table, tab or tab
    /// strip.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("9FC55094-AF60-40AB-9A6C-38AC98DC2DC7"), ComImport]
    public class GuiTextFieldClass : ISapTextFieldTarget, GuiTextField
    {
        [DispId(32024), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();
        [DispId(32039), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Visualize(bool On, [MarshalAs(UnmanagedType.Struct), Optional] object InnerObject);
        [DispId(31194), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32068)]
        public virtual extern void ShowContextMenu();
    }
}

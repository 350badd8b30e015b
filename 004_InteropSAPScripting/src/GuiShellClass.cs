/*
 * Binds the shell's COM dispatch members to managed methods, and each call goes through the
 * runtime to the live COM object by its DispId. Strings are marshaled as BSTRs, object arguments
 * as VARIANTs, and returned components as interface pointers. The Find methods search by id or by
 * name. They return the general GuiComponent or GuiComponentCollection, which the caller casts to
 * the interface it needs. The three SelectContextMenuItem methods choose a context menu entry in
 * three different ways.
 */
namespace Interop.SAPScripting
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass wrapper; instances come from the COM runtime, never from a managed constructor.
    /// ClassInterfaceType.None means no class interface is generated, so callers must go through ISapShell
    /// or GuiShell; each DispId must match the server's dispatch table or late-bound calls reach
    /// the wrong member.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("91F2A233-AF43-48EE-ACAD-CB89965C700D")]
    public class GuiShellClass : ISapShell, GuiShell
    {
        
        /// <summary>
        /// SetFocus, Visualize, DumpState and ShowContextMenu have the same DispIds on the split,
        /// status pane, table control and text field classes. A change to one of these numbers has
        /// to be made in every class that shares it.
        /// </summary>
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// InnerObject is Optional and marshaled as a VARIANT, so late-bound callers can leave it
        /// out and C# callers pass Type.Missing.
        /// </summary>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// The argument goes to the server as a BSTR, and the result comes back as a GuiCollection
        /// interface.
        /// </summary>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowContextMenu();
        
        /// <summary>
        /// Raise is an optional VARIANT that can be omitted with Type.Missing. The result is the
        /// general GuiComponent, so callers cast it, for example to GuiButton before calling Press.
        /// </summary>
        [DispId(32029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.Struct)] object Raise);
        
        /// <summary>
        /// This form takes the type as a string, and FindByNameEx takes it as an int. They have
        /// different DispIds, so one cannot be used in place of the other on a dispatch call.
        /// </summary>
        [DispId(32026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        
        [DispId(32034)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        
        /// <summary>
        /// The FindAll forms return a GuiComponentCollection instead of one component, with the
        /// same choice of a string or an int type.
        /// </summary>
        [DispId(32035)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        
        [DispId(32036)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        
        /// <summary>
        /// The three menu selectors use the consecutive DispIds 34100 to 34102. Each names the
        /// entry by one BSTR: a function code, a text, or a position description.
        /// </summary>
        [DispId(34100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SelectContextMenuItem([MarshalAs(UnmanagedType.BStr)] string FunctionCode);
        
        [DispId(34101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SelectContextMenuItemByText([MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(34102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SelectContextMenuItemByPosition([MarshalAs(UnmanagedType.BStr)] string PositionDesc);
    }
}

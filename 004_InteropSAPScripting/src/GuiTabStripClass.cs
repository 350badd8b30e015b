/*
 * Wraps the tab strip COM object using the same extern forwarding as the other wrappers. ComImport
 * with the given Guid ties the class to its COM class, InternalCall members carry no managed body,
 * and ClassInterfaceType.None keeps callers on ISapTabbedPane or GuiTabStrip. Its members and
 * DispIds are exactly the shared set, so any call that is valid on the container wrappers is valid
 * here too.
 */
namespace Interop.SAPScripting
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Implements ISapTabbedPane, not a target interface like the other classes, and has no Select
    /// here. Choosing a tab is done on a GuiTabClass object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("EABF2BC9-A576-41F5-9EE6-F58ECF7A5F39"), ComImport]
    public class GuiTabStripClass : ISapTabbedPane, GuiTabStrip
    {
        /// <summary>
        /// SetFocus at 32024 takes no target, so it is sent to the strip object itself.
        /// </summary>
        [DispId(32024), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();
        /// <summary>
        /// Visualize returns a bool and takes On plus an optional InnerObject VARIANT, which a C#
        /// caller may omit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32039)]
        public virtual extern bool Visualize(bool On, [MarshalAs(UnmanagedType.Struct), Optional] object InnerObject);
        [DispId(31194), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowContextMenu();
        /// <summary>
        /// The attribute order inside the brackets, with Optional before MarshalAs here and
        /// reversed elsewhere, changes nothing in the marshaled signature.
        /// </summary>
        [DispId(32029), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional, MarshalAs(UnmanagedType.Struct)] object Raise);
        /// <summary>
        /// Both strings go out as BSTRs, and the result returns as an interface pointer typed
        /// GuiComponent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32026)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        /// <summary>
        /// This is the last member. The strip declares no ids beyond the shared set, unlike the
        /// tab's 32700 and 32701.
        /// </summary>
        [DispId(32036), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
    }
}

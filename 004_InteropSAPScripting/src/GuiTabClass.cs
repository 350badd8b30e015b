/*
 * Wraps a single tab page COM object, adding Select and ScrollToLeft to the shared container
 * members. Here each MethodImpl also sets MethodCodeType=Runtime, which states that the runtime
 * supplies the body. Together with InternalCall and ComImport, this means no managed code runs and
 * every call goes to the COM object. ClassInterfaceType.None keeps callers on ISapTabTarget or
 * GuiTab.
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
    /// Tab members share their DispIds with the other classes, apart from Select and ScrollToLeft,
    /// which only this class declares here.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("E083DBC8-83B5-44B0-B029-1B335ABABB96"), ComImport]
    public class GuiTabClass : ISapTabTarget, GuiTab
    {
        /// <summary>
        /// Id 32024 is SetFocus on every wrapper in this document, so a late-bound SetFocus behaves
        /// alike on a tab and on its strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32024)]
        public virtual extern void SetFocus();
        /// <summary>
        /// The attribute order here differs from the table class; that has no effect on marshaling.
        /// </summary>
        [DispId(32039), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Visualize(bool On, [MarshalAs(UnmanagedType.Struct), Optional] object InnerObject);
        /// <summary>
        /// The argument here is a required BSTR, whereas Visualize and FindById take their second
        /// argument as an optional VARIANT.
        /// </summary>
        [DispId(31194), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32068)]
        public virtual extern void ShowContextMenu();
        /// <summary>
        /// MarshalAs Struct together with Optional makes Raise a VARIANT the caller may omit, in
        /// which case C# passes Type.Missing.
        /// </summary>
        [DispId(32029), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [MarshalAs(UnmanagedType.Struct), Optional] object Raise);
        [DispId(32026), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        /// <summary>
        /// This is the int form of the name lookup; FindByName at 32026 takes the same type as a
        /// BSTR.
        /// </summary>
        [DispId(32034), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        /// <summary>
        /// Returns every match as a GuiComponentCollection, whereas FindByName returns a single
        /// GuiComponent.
        /// </summary>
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
        /// <summary>
        /// Like Select, this takes no arguments and returns nothing, and it is invoked on this tab
        /// object alone.
        /// </summary>
        [DispId(32701), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScrollToLeft();
    }
}

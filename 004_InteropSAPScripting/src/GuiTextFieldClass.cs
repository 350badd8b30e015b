/*
 * Wraps a text field's COM object with only the focus, highlight, state dump and context menu
 * members. Each is forwarded under the same DispIds that the shell and split use.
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
    /// Every member is an extern runtime call, so the field keeps no managed state.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("9FC55094-AF60-40AB-9A6C-38AC98DC2DC7"), ComImport]
    public class GuiTextFieldClass : ISapTextFieldTarget, GuiTextField
    {
        [DispId(32024), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();
        /// <summary>
        /// InnerObject is an optional VARIANT, and C# callers pass Type.Missing to leave it out.
        /// </summary>
        [DispId(32039), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Visualize(bool On, [MarshalAs(UnmanagedType.Struct), Optional] object InnerObject);
        /// <summary>
        /// The argument is sent as a BSTR, and the result comes back as a GuiCollection interface.
        /// </summary>
        [DispId(31194), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32068)]
        public virtual extern void ShowContextMenu();
    }
}

/*
 * Gives indexed access to the components of one table column through its COM object.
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
    /// DefaultMember("Item") together with DispId 0 on Item makes Item the default member, so
    /// late-bound callers that index the column reach it.
    /// </summary>
    [ComImport, Guid("B48AD9F4-A080-4BBD-9E85-FC824112E5A1"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class GuiTableColumnClass : ISapTableColumnTarget, GuiTableColumn
    {
        /// <summary>
        /// Index goes to the server as a VARIANT, so its type is not fixed here. ElementAt takes a
        /// plain int instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent Item([MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent ElementAt(int Index);
    }
}

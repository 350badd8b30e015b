/*
 * Gives indexed access to the components of one table row, such as the row that
 * GuiTableControlClass.GetAbsoluteRow returns.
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
    /// Item is the default member, through DefaultMember("Item") and DispId 0, so late-bound
    /// indexing of the row calls Item.
    /// </summary>
    [ComImport, Guid("555E555A-CA38-4A5B-8F27-46DB3EFF3710"), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class GuiTableRowClass : ISapTableRowTarget, GuiTableRow
    {
        /// <summary>
        /// Index is a VARIANT. ElementAt below takes the position as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent Item([MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent ElementAt(int Index);
    }
}

/*
 * Binds a table control's COM members: layout, reordering, absolute row access, column selection,
 * and the focus, state dump and Find members it shares with the shell under the same DispIds.
 * GetAbsoluteRow returns a GuiTableRow whose Item and ElementAt reach single components. Access
 * therefore goes from table to row to component, and every step is a separate COM call.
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
    /// The control's own members use DispIds 33405 to 33408 and 33414. Each number must match the
    /// server, so do not renumber them to close the gap.
    /// </summary>
    [Guid("B13999B3-F653-40A4-AD7B-40839DEB8FC4"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class GuiTableControlClass : ISapTableControlTarget, GuiTableControl
    {
        /// <summary>
        /// Permutation is sent as one BSTR. Its format is up to the server and is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33405)]
        public virtual extern void ReorderTable([MarshalAs(UnmanagedType.BStr)] string Permutation);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33406)]
        public virtual extern void ConfigureLayout();
        /// <summary>
        /// The result is typed as GuiTableRow instead of the general GuiComponent, so the row is
        /// reached without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33407)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiTableRow GetAbsoluteRow(int Index);
        /// <summary>
        /// SelectAllColumns and DeselectAllColumns take no arguments, and their DispIds, 33408 and
        /// 33414, are not adjacent.
        /// </summary>
        [DispId(33408), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectAllColumns();
        [DispId(33414), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeselectAllColumns();
        /// <summary>
        /// From SetFocus on, the members repeat the shell's shared ones. The attributes are listed
        /// in a different order than in the other files, which has no effect in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32024)]
        public virtual extern void SetFocus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32039)]
        public virtual extern bool Visualize(bool On, [Optional, MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31194)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowContextMenu();
        /// <summary>
        /// Raise is an optional VARIANT that can be omitted with Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32029)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional, MarshalAs(UnmanagedType.Struct)] object Raise);
        [DispId(32026), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        /// <summary>
        /// The Ex lookups take the type as an int instead of a string, and each has its own DispId.
        /// </summary>
        [DispId(32034), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
    }
}

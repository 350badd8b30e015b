/*
 * Wraps a status pane's COM object with only the four members that the shell, split, table control
 * and text field classes also declare under the same DispIds.
 */
namespace Interop.SAPScripting
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No Find or menu-selection members are declared, so this class offers no way to look up
    /// components.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("94A8E2C4-C87E-4FD8-A031-DB9025374DBF")]
    public class GuiStatusPaneClass : ISapStatusPaneTarget, GuiStatusPane
    {
        
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// InnerObject is an optional VARIANT that C# callers can omit with Type.Missing.
        /// </summary>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowContextMenu();
    }
}

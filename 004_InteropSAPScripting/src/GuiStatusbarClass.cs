/*
 * Wraps the status bar COM object using the same extern forwarding as the container classes. The
 * runtime routes each call to the COM object through the interfaces it implements, and late-bound
 * callers reach each member by its DispId. The first nine members keep the ids used by the other
 * wrapper classes, from 32024 for SetFocus to 32036 for FindAllByNameEx. As a result, code written
 * against one container works unchanged on this one.
 */
namespace Interop.SAPScripting
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Status bar wrapper: the shared container members plus DoubleClick, without the context-menu
    /// selectors that the shell and splitter expose.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AC9CB337-DA42-45C3-88DD-18F39E8BEC39")]
    public class GuiStatusbarClass : ISapStatusbarTarget, GuiStatusbar
    {
        
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// Leaving out the optional InnerObject VARIANT in C# sends Type.Missing, which COM
        /// receives as a missing argument.
        /// </summary>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// Id 31194 sits outside the 32000 range used by the other members. It must stay exactly as
        /// written for dispatch to find DumpState.
        /// </summary>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        
        /// <summary>
        /// ShowContextMenu keeps id 32068 here, as in every wrapper class in this document. Only
        /// the selector members are absent.
        /// </summary>
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowContextMenu();
        
        /// <summary>
        /// The Id and Name strings cross as BSTRs, so a null C# string arrives as a null BSTR.
        /// </summary>
        [DispId(32029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.Struct)] object Raise);
        
        [DispId(32026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        
        /// <summary>
        /// The Ex variants take the type as an int instead of a string. In every class, id 32034
        /// serves the single lookup and 32036 the collection lookup.
        /// </summary>
        [DispId(32034)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        
        [DispId(32035)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        
        [DispId(32036)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        
        /// <summary>
        /// DoubleClick uses its own id 32750 and takes no target, so it acts on the status bar as a
        /// whole.
        /// </summary>
        [DispId(32750)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoubleClick();
    }
}

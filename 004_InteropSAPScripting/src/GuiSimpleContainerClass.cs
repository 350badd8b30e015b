/*
 * Wraps a simple container COM object. ComImport ties the class to the COM class with this Guid,
 * and each extern InternalCall member has no managed body: the runtime forwards the call to the
 * COM object. ClassInterfaceType.None means no class interface is generated, so callers reach the
 * members through ISapSimpleContainerTarget or GuiSimpleContainer. Late-bound callers locate each
 * member by its DispId, so every id here must match the one the server assigns.
 */
namespace Interop.SAPScripting
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Same shared member set and dispatch ids as the shell wrapper minus the context-menu
    /// selectors, plus GetListProperty; the ids are repeated per class because each coclass
    /// declares its own members.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4F2221C4-2E47-447B-8DBA-BD05FF3473DD")]
    public class GuiSimpleContainerClass : ISapSimpleContainerTarget, GuiSimpleContainer
    {
        
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// InnerObject is optional and marshaled as a VARIANT. A C# caller may leave it out, and
        /// the compiler then passes Type.Missing in its place.
        /// </summary>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// Unlike the lookups below, the argument is a plain BSTR rather than an optional VARIANT.
        /// The result is a GuiCollection interface pointer, not a GuiComponent.
        /// </summary>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ShowContextMenu();
        
        /// <summary>
        /// Raise is an optional VARIANT like InnerObject, so FindById(id) on its own is a valid
        /// call.
        /// </summary>
        [DispId(32029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.Optional()] [MarshalAs(UnmanagedType.Struct)] object Raise);
        
        /// <summary>
        /// FindByName and FindByNameEx differ only in how the type is passed: as a BSTR here and as
        /// an int in the Ex form.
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
        /// The FindAll pair mirrors the FindByName pair, with the same string and int type
        /// arguments, but returns a GuiComponentCollection.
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
        /// Both the property name and the result are BSTRs, so the value comes back as a managed
        /// string and any parsing is the caller's job.
        /// </summary>
        [DispId(32103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetListProperty([MarshalAs(UnmanagedType.BStr)] string Property);
    }
}

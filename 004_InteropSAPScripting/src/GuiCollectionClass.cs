/*
 * Wraps a COM collection coclass so it can be indexed and enumerated from managed code. Item
 * carries dispatch id 0, and DefaultMemberAttribute names it as the default member, so late-bound
 * callers can index the object directly. GetEnumerator carries dispatch id -4, the standard
 * enumerator id. The runtime adapts that member to System.Collections.IEnumerator, so foreach
 * works over the COM collection.
 */
namespace Interop.SAPScripting
{
    using System;
    
    
    /// <summary>
    ///The class GuiCollectionClass is defined by the type descriptions with UUID(s):&#xA;C08AB035-3820-4FA7-9420-B0259A4DA2B8&#xA;</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("C08AB035-3820-4FA7-9420-B0259A4DA2B8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GuiCollectionClass : System.Collections.IEnumerable, GuiCollection, ISapGenericCollection
    {
        
        /// <summary>
        /// The index crosses as a VARIANT, so any value the runtime can convert to one may be
        /// passed. The COM object decides which kinds it accepts and how it handles an index that
        /// is out of range. The element also comes back as a VARIANT, typed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Unlike Item, this takes a plain 32-bit int. The element still returns as a VARIANT,
        /// typed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ElementAt(int Index);
        
        /// <summary>
        /// The item is marshaled as a VARIANT, and the call returns nothing. Whether a duplicate is
        /// accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// Dispatch id -4 marks this as the enumerator member, which lets the class meet
        /// System.Collections.IEnumerable with no managed code of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}

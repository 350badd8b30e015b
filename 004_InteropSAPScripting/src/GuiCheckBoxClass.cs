/*
 * Wraps a COM coclass in a managed class with four extern members. Each member carries the same
 * dispatch id as its namesake in the button, text field, calendar and chart classes, and each call
 * goes straight to the COM object.
 */
namespace Interop.SAPScripting
{
    /// <summary>
    ///The class GuiCheckBoxClass is defined by the type descriptions with UUID(s):&#xA;90621CAA-906E-4798-8691-FA9C550A33C9&#xA;</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("90621CAA-906E-4798-8691-FA9C550A33C9")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GuiCheckBoxClass : GuiCheckBox, ISapCheckBoxTarget
    {
        
        /// <summary>
        /// No managed body. The runtime forwards the call under dispatch id 32024.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32024)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// Callers that honor OptionalAttribute may omit the VARIANT argument. Because of
        /// PreserveSig, the bool is returned directly without HRESULT-to-exception translation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32039)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// The BSTR argument goes out, and an interface pointer typed GuiCollection comes back, the
        /// interface GuiCollectionClass implements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InnerObject);
        
        /// <summary>
        /// This is the last of the four shared members, dispatch id 32068.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32068)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ShowContextMenu();
    }
}

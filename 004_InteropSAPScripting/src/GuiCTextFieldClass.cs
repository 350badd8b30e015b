/*
 * Wraps a COM coclass in a managed class whose four extern methods are forwarded by the runtime to
 * the COM object. The members and their dispatch ids match the common set found in the button,
 * calendar, chart and checkbox classes. This class declares nothing beyond that set.
 */
namespace Interop.SAPScripting
{
    /// <summary>
    ///The class GuiCTextFieldClass is defined by the type descriptions with UUID(s):&#xA;F2DB8D15-9601-49C5-A46F-B7F21F5DFAB5&#xA;</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F2DB8D15-9601-49C5-A46F-B7F21F5DFAB5")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GuiCTextFieldClass : GuiCTextField, ISapCTextField
    {
        
        /// <summary>
        /// Dispatch id 32024 matches SetFocus in the other control classes. The call has no managed
        /// body and goes straight to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32024)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// The optional second argument is marshaled as a VARIANT. With PreserveSig, the bool is
        /// the method's plain result and no HRESULT is translated into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32039)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// The argument goes across as a BSTR. The result is an interface pointer typed
        /// GuiCollection, which GuiCollectionClass implements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InnerObject);
        
        /// <summary>
        /// Dispatch id 32068 is shared with ShowContextMenu in the sibling classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32068)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ShowContextMenu();
    }
}

/*
 * Binds a COM coclass to a managed wrapper class. None of its five extern methods has a managed
 * body: the runtime forwards each call to the wrapped COM object. Because of
 * ClassInterfaceType.None, no extra class interface is generated, so callers reach the members
 * through the implemented interfaces or this class. The methods keep no state of their own and
 * need no particular call order from the managed side.
 */
namespace Interop.SAPScripting
{
    /// <summary>
    ///The class GuiButtonClass is defined by the type descriptions with UUID(s):&#xA;96D1D4F2-79F9-4948-90F9-6A4342225669&#xA;</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("96D1D4F2-79F9-4948-90F9-6A4342225669")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GuiButtonClass : GuiButton, ISapButtonTarget
    {
        
        /// <summary>
        /// Through extern together with InternalCall, the runtime routes this call to the COM
        /// object. Dispatch id 32024 is the same id SetFocus carries in every control class in this
        /// set, so late-bound callers reach it by one id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32024)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// The second parameter crosses as a VARIANT (UnmanagedType.Struct), and callers that honor
        /// OptionalAttribute may leave it out. PreserveSig tells the runtime to use this signature
        /// as written rather than turn a failing HRESULT into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32039)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// The string is marshaled as a BSTR. The result comes back as an interface pointer typed
        /// GuiCollection, the interface GuiCollectionClass implements. A null pointer from the COM
        /// side arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InnerObject);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so no marshaling happens beyond the call itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32068)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ShowContextMenu();
        
        /// <summary>
        /// Press, with dispatch id 32200, is the only member here besides the four that the button,
        /// text field, calendar, chart and checkbox classes all share.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32200)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void Press();
    }
}

/*
 * Binds a creatable COM coclass to a managed wrapper whose extern methods all run on the COM
 * object through the runtime. Its members fall into three groups. First are the four members that
 * every control class here shares. Next is a lookup and context-menu group with the same dispatch
 * ids as in GuiCalendarClass. Last is a single chart-specific method with dispatch id 1. No member
 * holds managed state, and every value crosses the COM boundary as an int, bool, BSTR, VARIANT or
 * interface pointer.
 */
namespace Interop.SAPScripting
{
    using System;
    
    
    /// <summary>
    ///The class GuiChartClass is defined by the type descriptions with UUID(s):&#xA;A40A517F-1520-4106-9815-C8828905F6B3&#xA;</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A40A517F-1520-4106-9815-C8828905F6B3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GuiChartClass : GuiChart, ISapChartTarget
    {
        
        /// <summary>
        /// Dispatch id 32024 is shared with SetFocus in the other control classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32024)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// The optional second argument is a VARIANT. PreserveSig returns the bool as is and does
        /// not convert a failing HRESULT into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32039)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// A BSTR argument goes in, and a GuiCollection interface pointer comes back.
        /// GuiCollectionClass implements that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InnerObject);
        
        /// <summary>
        /// Dispatch id 32068 is the same in each control class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32068)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ShowContextMenu();
        
        /// <summary>
        /// Id crosses as a BSTR, and Raise is an optional VARIANT. A null interface pointer from
        /// the COM side arrives as null. The dispatch id, 32029, matches GuiCalendarClass.FindById.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32029)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Raise);
        
        /// <summary>
        /// Name and Type are both BSTR strings. The int-typed variant is the separate member
        /// FindByNameEx.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32026)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Type);
        
        /// <summary>
        /// Type is a 32-bit int passed by value, and the COM object decides what its values select.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32034)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, int Type);
        
        /// <summary>
        /// Returns a GuiComponentCollection interface pointer instead of a single component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32035)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Type);
        
        /// <summary>
        /// This is the int-typed Type variant of FindAllByName, dispatch id 32036.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32036)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, int Type);
        
        /// <summary>
        /// Dispatch ids 34100 to 34102 for the three selectors are the same as in GuiCalendarClass,
        /// and each takes one BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectContextMenuItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FunctionCode);
        
        /// <summary>
        /// Dispatch id 34101, and its single string crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectContextMenuItemByText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Dispatch id 34102, and the string parameter is named PositionDesc.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectContextMenuItemByPosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PositionDesc);
        
        /// <summary>
        /// This call takes eight positional arguments in this order: Series, Point, XValue, YValue,
        /// DataChange, Id, ZValue, ChangeFlag. ZValue comes after Id, not next to YValue. Because
        /// XValue, YValue, Id and ZValue are all BSTR strings, and Series, Point and ChangeFlag are
        /// all ints, a misordered call still compiles but sends values to the wrong slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ValueChange(int Series, int Point, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string XValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string YValue, bool DataChange, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ZValue, int ChangeFlag);
    }
}

/*
 * Binds a COM coclass to a managed wrapper, and TypeLibTypeFlags.FCanCreate marks that coclass as
 * creatable. The runtime forwards every extern method to the COM object. Four members carry the
 * dispatch ids shared with the other control classes. A lookup and context-menu group uses ids
 * also found in GuiChartClass. The calendar's own members use small ids from 5 to 23. Dates cross
 * the boundary only as BSTR strings, and day, month, week and year cross only as ints, so the COM
 * object decides how any date string is read. No managed code checks these values first.
 */
namespace Interop.SAPScripting
{
    using System;
    
    
    /// <summary>
    ///The class GuiCalendarClass is defined by the type descriptions with UUID(s):&#xA;E1B583DC-21B1-43D6-8BE4-5A490C53D177&#xA;</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E1B583DC-21B1-43D6-8BE4-5A490C53D177")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GuiCalendarClass : GuiCalendar, ISapCalendar
    {
        
        /// <summary>
        /// Carries shared dispatch id 32024, the same as SetFocus in the button, text field, chart
        /// and checkbox classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32024)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// The optional VARIANT argument may be omitted by callers that honor OptionalAttribute.
        /// PreserveSig keeps the bool as the direct result instead of mapping a failing HRESULT to
        /// an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32039)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern bool Visualize(bool On, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InnerObject);
        
        /// <summary>
        /// A BSTR goes in, and an interface pointer typed GuiCollection comes back, which is the
        /// interface GuiCollectionClass implements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31194)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiCollection DumpState([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InnerObject);
        
        /// <summary>
        /// Dispatch id 32068 is the same in every control class here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32068)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ShowContextMenu();
        
        /// <summary>
        /// Id is a BSTR. Raise is an optional VARIANT that callers may leave out. The result is a
        /// GuiComponent interface pointer, and a null pointer from the COM side arrives as null.
        /// GuiChartClass uses the same dispatch id, 32029.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32029)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponent FindById([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Id, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Raise);
        
        /// <summary>
        /// Both Name and Type cross as BSTR strings here. FindByNameEx is a separate dispatch
        /// member (32034) that takes Type as an int, so picking one or the other changes what the
        /// COM object receives, not only the C# parameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32026)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Type);
        
        /// <summary>
        /// Type is a 32-bit int passed by value. The COM object decides what its values select.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32034)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponent FindByNameEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, int Type);
        
        /// <summary>
        /// Returns a GuiComponentCollection interface pointer instead of a single GuiComponent. Its
        /// string-typed Type mirrors FindByName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32035)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Type);
        
        /// <summary>
        /// This is the int-typed counterpart of FindAllByName, paired the same way as FindByName
        /// and FindByNameEx, with dispatch ids 32035 and 32036.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32036)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GuiComponentCollection FindAllByNameEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, int Type);
        
        /// <summary>
        /// The three context-menu selectors use consecutive dispatch ids 34100 to 34102, and each
        /// takes one BSTR. The same ids appear in GuiChartClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectContextMenuItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FunctionCode);
        
        /// <summary>
        /// This is the second selector, dispatch id 34101, and it takes its single string as a
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectContextMenuItemByText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// This is the third selector, dispatch id 34102, with its string parameter named
        /// PositionDesc.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectContextMenuItemByPosition([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PositionDesc);
        
        /// <summary>
        /// Three ints come before the two BSTR date strings. CtxMenuId, CtxMenuCellRow and
        /// CtxMenuCellCol share one type, so swapping any two still compiles and silently sends
        /// different values. Positional calls must keep this order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void ContextMenu(int CtxMenuId, int CtxMenuCellRow, int CtxMenuCellCol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DateBegin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DateEnd);
        
        /// <summary>
        /// Like GetDay, GetMonth and GetYear, this takes the date as a BSTR and returns an int. No
        /// managed check runs before the call, so an ill-formed string reaches the COM object as
        /// is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetWeekNumber([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date);
        
        /// <summary>
        /// The date string is passed unchanged as a BSTR, and the int result comes back directly
        /// because of PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetDay([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date);
        
        /// <summary>
        /// The signature matches GetDay with a different dispatch id, 9, so the id is what selects
        /// the member on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetMonth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date);
        
        /// <summary>
        /// This is the same shape as GetDay and GetMonth, with dispatch id 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetYear([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date);
        
        /// <summary>
        /// Unlike the neighboring date readers, this returns a BSTR, which is marshaled back as a
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetWeekday([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date);
        
        /// <summary>
        /// The arguments run day, month, year, all of them ints. Passing the month first still
        /// compiles and sends the month as the day. The result is a BSTR string, the same type the
        /// date parameters of the reader methods take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CreateDate(int day, int month, int year);
        
        /// <summary>
        /// Month comes before year, and both are ints. Reversing them compiles but sends swapped
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectMonth(int month, int year);
        
        /// <summary>
        /// Week comes before year. This follows the same two-int pattern as SelectMonth, with
        /// dispatch id 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectWeek(int week, int year);
        
        /// <summary>
        /// Both bounds are BSTR strings, and their meaning comes only from position: the first
        /// argument is from, the second is to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern void SelectRange([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string from, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string to);
        
        /// <summary>
        /// Takes a BSTR named from and returns an int. Its result has the same type as
        /// GetColorInfo's parameter, but nothing in this class ties the two together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int GetColor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string from);
        
        /// <summary>
        /// Returns an int, not a bool, so C# code has to compare the result explicitly. It cannot
        /// be used directly as an if condition.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        public virtual extern int IsWeekend([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date);
        
        /// <summary>
        /// An int goes in, and a BSTR comes back as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetColorInfo(int Color);
        
        /// <summary>
        /// Takes a BSTR date and returns a BSTR. Like the other date members, it leaves all parsing
        /// to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDateTooltip([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string date);
    }
}

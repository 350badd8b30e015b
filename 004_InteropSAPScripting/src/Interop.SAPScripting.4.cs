namespace Interop.SAPScripting
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    // Target interfaces: the members each class declares, with its DispIds. No file gives their IIDs.
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapShell
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
        [DispId(32029), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional] [MarshalAs(UnmanagedType.Struct)] object Raise);
        [DispId(32026), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32034), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(32035), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(34100), PreserveSig]
        void SelectContextMenuItem([MarshalAs(UnmanagedType.BStr)] string FunctionCode);
        [DispId(34101), PreserveSig]
        void SelectContextMenuItemByText([MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(34102), PreserveSig]
        void SelectContextMenuItemByPosition([MarshalAs(UnmanagedType.BStr)] string PositionDesc);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapSimpleContainerTarget
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
        [DispId(32029), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional] [MarshalAs(UnmanagedType.Struct)] object Raise);
        [DispId(32026), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32034), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(32035), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(32103), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetListProperty([MarshalAs(UnmanagedType.BStr)] string Property);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapSplitTarget
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
        [DispId(32029), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional] [MarshalAs(UnmanagedType.Struct)] object Raise);
        [DispId(32026), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32034), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(32035), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(34100), PreserveSig]
        void SelectContextMenuItem([MarshalAs(UnmanagedType.BStr)] string FunctionCode);
        [DispId(34101), PreserveSig]
        void SelectContextMenuItemByText([MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(34102), PreserveSig]
        void SelectContextMenuItemByPosition([MarshalAs(UnmanagedType.BStr)] string PositionDesc);
        [DispId(1), PreserveSig]
        int GetColSize(int Id);
        [DispId(2), PreserveSig]
        void SetColSize(int Id, int Size);
        [DispId(3), PreserveSig]
        int GetRowSize(int Id);
        [DispId(4), PreserveSig]
        void SetRowSize(int Id, int Size);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapStatusPaneTarget
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapButtonTarget
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
        [DispId(32200), PreserveSig]
        void Press();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapCheckBoxTarget
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapCTextField
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapChartTarget
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
        [DispId(32029), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional] [MarshalAs(UnmanagedType.Struct)] object Raise);
        [DispId(32026), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32034), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(32035), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(34100), PreserveSig]
        void SelectContextMenuItem([MarshalAs(UnmanagedType.BStr)] string FunctionCode);
        [DispId(34101), PreserveSig]
        void SelectContextMenuItemByText([MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(34102), PreserveSig]
        void SelectContextMenuItemByPosition([MarshalAs(UnmanagedType.BStr)] string PositionDesc);
        [DispId(1), PreserveSig]
        void ValueChange(int Series, int Point, [MarshalAs(UnmanagedType.BStr)] string XValue, [MarshalAs(UnmanagedType.BStr)] string YValue, bool DataChange, [MarshalAs(UnmanagedType.BStr)] string Id, [MarshalAs(UnmanagedType.BStr)] string ZValue, int ChangeFlag);
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapCalendar
    {
        [DispId(32024), PreserveSig]
        void SetFocus();
        [DispId(32039), PreserveSig]
        bool Visualize(bool On, [Optional] [MarshalAs(UnmanagedType.Struct)] object InnerObject);
        [DispId(31194), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([MarshalAs(UnmanagedType.BStr)] string InnerObject);
        [DispId(32068), PreserveSig]
        void ShowContextMenu();
        [DispId(32029), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById([MarshalAs(UnmanagedType.BStr)] string Id, [Optional] [MarshalAs(UnmanagedType.Struct)] object Raise);
        [DispId(32026), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32034), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(32035), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Type);
        [DispId(32036), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx([MarshalAs(UnmanagedType.BStr)] string Name, int Type);
        [DispId(34100), PreserveSig]
        void SelectContextMenuItem([MarshalAs(UnmanagedType.BStr)] string FunctionCode);
        [DispId(34101), PreserveSig]
        void SelectContextMenuItemByText([MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(34102), PreserveSig]
        void SelectContextMenuItemByPosition([MarshalAs(UnmanagedType.BStr)] string PositionDesc);
        [DispId(5), PreserveSig]
        void ContextMenu(int CtxMenuId, int CtxMenuCellRow, int CtxMenuCellCol, [MarshalAs(UnmanagedType.BStr)] string DateBegin, [MarshalAs(UnmanagedType.BStr)] string DateEnd);
        [DispId(7), PreserveSig]
        int GetWeekNumber([MarshalAs(UnmanagedType.BStr)] string date);
        [DispId(8), PreserveSig]
        int GetDay([MarshalAs(UnmanagedType.BStr)] string date);
        [DispId(9), PreserveSig]
        int GetMonth([MarshalAs(UnmanagedType.BStr)] string date);
        [DispId(10), PreserveSig]
        int GetYear([MarshalAs(UnmanagedType.BStr)] string date);
        [DispId(11), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWeekday([MarshalAs(UnmanagedType.BStr)] string date);
        [DispId(12), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateDate(int day, int month, int year);
        [DispId(13), PreserveSig]
        void SelectMonth(int month, int year);
        [DispId(14), PreserveSig]
        void SelectWeek(int week, int year);
        [DispId(15), PreserveSig]
        void SelectRange([MarshalAs(UnmanagedType.BStr)] string from, [MarshalAs(UnmanagedType.BStr)] string to);
        [DispId(16), PreserveSig]
        int GetColor([MarshalAs(UnmanagedType.BStr)] string from);
        [DispId(20), PreserveSig]
        int IsWeekend([MarshalAs(UnmanagedType.BStr)] string date);
        [DispId(21), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetColorInfo(int Color);
        [DispId(23), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDateTooltip([MarshalAs(UnmanagedType.BStr)] string date);
    }

    [DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISapGenericCollection
    {
        [DispId(0), PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(33102), PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ElementAt(int Index);
        [DispId(33103), PreserveSig]
        void Add([MarshalAs(UnmanagedType.Struct)] object Item);
    }

    // Coclass interfaces: the Guid is the IID of the target interface where a file gives it (else no ComImport).
#pragma warning disable CS0684
    [CoClass(typeof(GuiShellClass))]
    public interface GuiShell : ISapShell { }
    [CoClass(typeof(GuiSimpleContainerClass))]
    public interface GuiSimpleContainer : ISapSimpleContainerTarget { }
    [CoClass(typeof(GuiSplitClass))]
    public interface GuiSplit : ISapSplitTarget { }
    [CoClass(typeof(GuiStatusPaneClass))]
    public interface GuiStatusPane : ISapStatusPaneTarget { }
    [ComImport, Guid("B2349699-5ACB-4E07-BDC3-C39F2FF9E0BA"), CoClass(typeof(GuiStatusbarClass))]
    public interface GuiStatusbar : ISapStatusbarTarget { }
    [CoClass(typeof(GuiButtonClass))]
    public interface GuiButton : ISapButtonTarget { }
    [CoClass(typeof(GuiCheckBoxClass))]
    public interface GuiCheckBox : ISapCheckBoxTarget { }
    [CoClass(typeof(GuiCTextFieldClass))]
    public interface GuiCTextField : ISapCTextField { }
    [CoClass(typeof(GuiChartClass))]
    public interface GuiChart : ISapChartTarget { }
    [CoClass(typeof(GuiCalendarClass))]
    public interface GuiCalendar : ISapCalendar { }
    [CoClass(typeof(GuiCollectionClass))]
    public interface GuiCollection : ISapGenericCollection { }
    [ComImport, Guid("43D61F6A-338A-4613-BC3C-C795C573266E"), CoClass(typeof(GuiTabClass))]
    public interface GuiTab : ISapTabTarget { }
    [ComImport, Guid("9C5245E2-AC6C-4BAD-92A3-CE492B0C2538"), CoClass(typeof(GuiTabStripClass))]
    public interface GuiTabStrip : ISapTabbedPane { }
    [ComImport, Guid("14A6F75F-799F-45D3-97E6-3F5035012E52"), CoClass(typeof(GuiTableColumnClass))]
    public interface GuiTableColumn : ISapTableColumnTarget { }
    [ComImport, Guid("FB250714-ECA0-4379-83B0-F27A9605B46B"), CoClass(typeof(GuiTableControlClass))]
    public interface GuiTableControl : ISapTableControlTarget { }
    [ComImport, Guid("61F9FC28-5278-4A02-8DD7-06DA5A035EE5"), CoClass(typeof(GuiTableRowClass))]
    public interface GuiTableRow : ISapTableRowTarget { }
    [ComImport, Guid("B4D89EE3-6EFD-4F4C-9F42-AD42B71C8EB7"), CoClass(typeof(GuiTextFieldClass))]
    public interface GuiTextField : ISapTextFieldTarget { }

    // Return types only.
    public interface GuiComponent { }
    public interface GuiComponentCollection { }
}

namespace Interop.SAPScripting
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    // Coclass interfaces: the Guid is the IID of the target interface where a file gives it (else no ComImport).
#pragma warning disable CS0684
    [CoClass(typeof(GuiShellClass))]
    public interface GuiShell : ISapShell { }
    /// <summary>
    /// There is no ComImport here, so C# will not accept new GuiSimpleContainer(). The same holds
    /// for every entry without a Guid.
    /// </summary>
    [CoClass(typeof(GuiSimpleContainerClass))]
    public interface GuiSimpleContainer : ISapSimpleContainerTarget { }
    [CoClass(typeof(GuiSplitClass))]
    public interface GuiSplit : ISapSplitTarget { }
    [CoClass(typeof(GuiStatusPaneClass))]
    public interface GuiStatusPane : ISapStatusPaneTarget { }
    /// <summary>
    /// ComImport and CoClass together let new GuiStatusbar() compile, and it then creates a
    /// GuiStatusbarClass.
    /// </summary>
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
    /// <summary>
    /// GuiTabStrip derives from ISapTabbedPane rather than from a target interface, which matches
    /// what GuiTabStripClass implements.
    /// </summary>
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

namespace Interop.SAPScripting
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Abstract interface which represents a statusbar
    /// </summary>
    /// <guid clsid="{B2349699-5ACB-4E07-BDC3-C39F2FF9E0BA}" iid="{B2349699-5ACB-4E07-BDC3-C39F2FF9E0BA}"/>
    [Guid("B2349699-5ACB-4E07-BDC3-C39F2FF9E0BA"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     ComImport()]
    public interface ISapStatusbarTarget
    {
        // Method declarations
        /// <summary>
        /// This abstract interface is an entry point for complex operations.
        /// This means that the objects have the ability to represent more complex scenarios.
        /// During recording the test tool determines, which complex operation is performed by the user.  
        /// During playback, the abstract interface exposes methods to perform such an operation.  
        /// This is an abstract method. It is implemented by a concrete class.
        /// </summary>
        /// <dispid>31194</dispid>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([In, MarshalAs(UnmanagedType.BStr)] string InnerObject);

        /// <summary>
        /// This method sets the focus at an object. If there are traget materials for this abstract interface
        /// they will receive the focus. So that they can perform its own reaction.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32024</dispid>
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFocus();

        /// <summary>
        /// This method sets a visualization at an GuiComponent. It sends the according events to 
        /// target materials for this GuiComponent, such as SAP-GUI for Windows. 
        /// 
        /// This method returns true if the visualization for the GuiComponent
        /// is now set, otherwise the method returns false. The inner object can be any object of the 
        /// type GuiComponent. If this parameter is omitted, the method cause the target 
        /// materials to remove a visualization, which foremost set by it.
        /// 
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="InnerObject">This parameter is optional.</param>
        /// <dispid>32039</dispid>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Visualize(
            bool On, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object InnerObject);

        /// <summary>
        /// This method shows the context menu of the GuiComponent.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32068</dispid>
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowContextMenu();

        /// <summary>
        /// This method looks for the GuiComponent with the specified ID. It requires an ID path
        /// including the delimter (/) and any positional specifier ([]).
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="Raise">This parameter is optional.</param>
        /// <dispid>32029</dispid>
        [DispId(32029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById(
            [In, MarshalAs(UnmanagedType.BStr)] string Id, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Raise);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32026</dispid>
        [DispId(32026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32034</dispid>
        [DispId(32034)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32035</dispid>
        [DispId(32035)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32036</dispid>
        [DispId(32036)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);

        /// <summary>
        /// This method mimics the double click for a the GuiComponent.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// 
        /// IMPORTANT NOTE: 
        /// This is also an entry point for complex operations. This means that the objects have the 
        /// ability to represent more complex scenarios. Hence, DoubleClick is transmitted as one command 
        /// but the reaction of the object according to this command can be complex.
        /// </summary>
        /// <dispid>32750</dispid>
        [DispId(32750)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoubleClick();
    }

    /// <summary>
    /// Abstract interface which represents a tab strip control
    /// </summary>
    /// <guid clsid="{43D61F6A-338A-4613-BC3C-C795C573266E}" iid="{43D61F6A-338A-4613-BC3C-C795C573266E}"/>
    [Guid("43D61F6A-338A-4613-BC3C-C795C573266E"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     ComImport()]
    public interface ISapTabTarget
    {
        // Method declarations
        /// <summary>
        /// This abstract interface is an entry point for complex operations.
        /// This means that the objects have the ability to represent more complex scenarios.
        /// During recording the test tool determines, which complex operation is performed by the user.  
        /// During playback, the abstract interface exposes methods to perform such an operation.  
        /// This is an abstract method. It is implemented by a concrete class.
        /// </summary>
        /// <dispid>31194</dispid>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([In, MarshalAs(UnmanagedType.BStr)] string InnerObject);

        /// <summary>
        /// This method sets the focus at an object. If there are traget materials for this abstract interface
        /// they will receive the focus. So that they can perform its own reaction.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32024</dispid>
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFocus();

        /// <summary>
        /// This method sets a visualization at an GuiComponent. It sends the according events to 
        /// target materials for this GuiComponent, such as SAP-GUI for Windows. 
        /// 
        /// This method returns true if the visualization for the GuiComponent
        /// is now set, otherwise the method returns false. The inner object can be any object of the 
        /// type GuiComponent. If this parameter is omitted, the method cause the target 
        /// materials to remove a visualization, which foremost set by it.
        /// 
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="InnerObject">This parameter is optional.</param>
        /// <dispid>32039</dispid>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Visualize(
            bool On, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object InnerObject);

        /// <summary>
        /// This method shows the context menu of the GuiComponent.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32068</dispid>
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowContextMenu();

        /// <summary>
        /// This method looks for the GuiComponent with the specified ID. It requires an ID path
        /// including the delimter (/) and any positional specifier ([]).
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="Raise">This parameter is optional.</param>
        /// <dispid>32029</dispid>
        [DispId(32029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById(
            [In, MarshalAs(UnmanagedType.BStr)] string Id, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Raise);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32026</dispid>
        [DispId(32026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32034</dispid>
        [DispId(32034)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32035</dispid>
        [DispId(32035)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32036</dispid>
        [DispId(32036)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);

        /// <summary>
        /// This method selects the specified tab.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// 
        /// IMPORTANT NOTE: 
        /// This is also an entry point for complex operations. This means that the objects have the 
        /// ability to represent more complex scenarios. Hence, Select is transmitted as one command 
        /// but the reaction of the object according to this command can be complex.
        /// </summary>
        /// <dispid>32700</dispid>
        [DispId(32700)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Select();

        /// <summary>
        /// This method scrolls the tab to the left.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// 
        /// IMPORTANT NOTE: 
        /// This is also an entry point for complex operations. This means that the objects have the 
        /// ability to represent more complex scenarios. Hence, ScrollToLeft is transmitted as one command 
        /// but the reaction of the object according to this command can be complex.
        /// </summary>
        /// <dispid>32701</dispid>
        [DispId(32701)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScrollToLeft();
    }

    /// <summary>
    /// Abstract interface which represents a tabbed pane
    /// </summary>
    /// <guid clsid="{9C5245E2-AC6C-4BAD-92A3-CE492B0C2538}" iid="{9C5245E2-AC6C-4BAD-92A3-CE492B0C2538}"/>
    [Guid("9C5245E2-AC6C-4BAD-92A3-CE492B0C2538"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     ComImport()]
    public interface ISapTabbedPane
    {
        // Method declarations
        /// <summary>
        /// This abstract interface is an entry point for complex operations.
        /// This means that the objects have the ability to represent more complex scenarios.
        /// During recording the test tool determines, which complex operation is performed by the user.  
        /// During playback, the abstract interface exposes methods to perform such an operation.  
        /// This is an abstract method. It is implemented by a concrete class.
        /// </summary>
        /// <dispid>31194</dispid>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([In, MarshalAs(UnmanagedType.BStr)] string InnerObject);

        /// <summary>
        /// This method sets the focus at an object. If there are traget materials for this abstract interface
        /// they will receive the focus. So that they can perform its own reaction.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32024</dispid>
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFocus();

        /// <summary>
        /// This method sets a visualization at an GuiComponent. It sends the according events to 
        /// target materials for this GuiComponent, such as SAP-GUI for Windows. 
        /// 
        /// This method returns true if the visualization for the GuiComponent
        /// is now set, otherwise the method returns false. The inner object can be any object of the 
        /// type GuiComponent. If this parameter is omitted, the method cause the target 
        /// materials to remove a visualization, which foremost set by it.
        /// 
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="InnerObject">This parameter is optional.</param>
        /// <dispid>32039</dispid>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Visualize(
            bool On, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object InnerObject);

        /// <summary>
        /// This method shows the context menu of the GuiComponent.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32068</dispid>
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowContextMenu();

        /// <summary>
        /// This method looks for the GuiComponent with the specified ID. It requires an ID path
        /// including the delimter (/) and any positional specifier ([]).
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="Raise">This parameter is optional.</param>
        /// <dispid>32029</dispid>
        [DispId(32029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById(
            [In, MarshalAs(UnmanagedType.BStr)] string Id, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Raise);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32026</dispid>
        [DispId(32026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32034</dispid>
        [DispId(32034)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32035</dispid>
        [DispId(32035)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32036</dispid>
        [DispId(32036)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);
    }

    /// <summary>
    /// Abstract interface which represents a column of a table control
    /// </summary>
    /// <guid clsid="{14A6F75F-799F-45D3-97E6-3F5035012E52}" iid="{14A6F75F-799F-45D3-97E6-3F5035012E52}"/>
    [Guid("14A6F75F-799F-45D3-97E6-3F5035012E52"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     DefaultMember("Item"),
     ComImport()]
    public interface ISapTableColumnTarget
    {
        // Method declarations
        /// <dispid>0</dispid>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// This method retrieves a repeatable GuiComponent from the cached GuiCollection which was 
        /// formed by the GetRange method before.
        /// </summary>
        /// <param name="Index">The Index must correlate to a index of a cell in the column of a table control. 
        /// It must be an instance of the type Long.</param>
        /// <dispid>33102</dispid>
        [DispId(33102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent ElementAt(int Index);
    }

    /// <summary>
    /// Abstract interface which represents a table control
    /// </summary>
    /// <guid clsid="{FB250714-ECA0-4379-83B0-F27A9605B46B}" iid="{FB250714-ECA0-4379-83B0-F27A9605B46B}"/>
    [Guid("FB250714-ECA0-4379-83B0-F27A9605B46B"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     ComImport()]
    public interface ISapTableControlTarget
    {
        // Method declarations
        /// <summary>
        /// This abstract interface is an entry point for complex operations.
        /// This means that the objects have the ability to represent more complex scenarios.
        /// During recording the test tool determines, which complex operation is performed by the user.  
        /// During playback, the abstract interface exposes methods to perform such an operation.  
        /// This is an abstract method. It is implemented by a concrete class.
        /// </summary>
        /// <dispid>31194</dispid>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([In, MarshalAs(UnmanagedType.BStr)] string InnerObject);

        /// <summary>
        /// This method sets the focus at an object. If there are traget materials for this abstract interface
        /// they will receive the focus. So that they can perform its own reaction.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32024</dispid>
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFocus();

        /// <summary>
        /// This method sets a visualization at an GuiComponent. It sends the according events to 
        /// target materials for this GuiComponent, such as SAP-GUI for Windows. 
        /// 
        /// This method returns true if the visualization for the GuiComponent
        /// is now set, otherwise the method returns false. The inner object can be any object of the 
        /// type GuiComponent. If this parameter is omitted, the method cause the target 
        /// materials to remove a visualization, which foremost set by it.
        /// 
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="InnerObject">This parameter is optional.</param>
        /// <dispid>32039</dispid>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Visualize(
            bool On, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object InnerObject);

        /// <summary>
        /// This method shows the context menu of the GuiComponent.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32068</dispid>
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowContextMenu();

        /// <summary>
        /// This method looks for the GuiComponent with the specified ID. It requires an ID path
        /// including the delimter (/) and any positional specifier ([]).
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="Raise">This parameter is optional.</param>
        /// <dispid>32029</dispid>
        [DispId(32029)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindById(
            [In, MarshalAs(UnmanagedType.BStr)] string Id, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object Raise);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32026</dispid>
        [DispId(32026)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for the GuiComponent with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32034</dispid>
        [DispId(32034)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent FindByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32035</dispid>
        [DispId(32035)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByName(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            [In, MarshalAs(UnmanagedType.BStr)] string Type);

        /// <summary>
        /// This method looks for all GuiComponents with the specified simple Name.
        /// It also requires its Type to get a further narrow.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32036</dispid>
        [DispId(32036)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponentCollection FindAllByNameEx(
            [In, MarshalAs(UnmanagedType.BStr)] string Name, 
            int Type);

        /// <summary>
        /// This method orders the table control columns according to a permuation string.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// 
        /// IMPORTANT NOTE: 
        /// This is also an entry point for complex operations. This means that the objects have the 
        /// ability to represent more complex scenarios. Hence, ReorderTable is transmitted as one command 
        /// but the reaction of the object according to this command can be complex.
        /// </summary>
        /// <dispid>33405</dispid>
        [DispId(33405)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReorderTable([In, MarshalAs(UnmanagedType.BStr)] string Permutation);

        /// <summary>
        /// This method invokes the column selection dialog box of the table control.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// 
        /// IMPORTANT NOTE: 
        /// This is also an entry point for complex operations. This means that the objects have the 
        /// ability to represent more complex scenarios. Hence, ConfigureLayout is transmitted as one command 
        /// but the reaction of the object according to this command can be complex.
        /// </summary>
        /// <dispid>33406</dispid>
        [DispId(33406)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ConfigureLayout();

        /// <summary>
        /// This method returns a table row according to its absolute row index.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>33407</dispid>
        [DispId(33407)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiTableRow GetAbsoluteRow(int Index);

        /// <summary>
        /// This method selectes all columns of the table control.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// 
        /// IMPORTANT NOTE: 
        /// This is also an entry point for complex operations. This means that the objects have the 
        /// ability to represent more complex scenarios. Hence, SelectAllColumns is transmitted as one command 
        /// but the reaction of the object according to this command can be complex.
        /// </summary>
        /// <dispid>33408</dispid>
        [DispId(33408)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectAllColumns();

        /// <summary>
        /// This method deselectes all columns of the table control.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// 
        /// IMPORTANT NOTE: 
        /// This is also an entry point for complex operations. This means that the objects have the 
        /// ability to represent more complex scenarios. Hence, DeselectAllColumns is transmitted as one command 
        /// but the reaction of the object according to this command can be complex.
        /// </summary>
        /// <dispid>33414</dispid>
        [DispId(33414)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeselectAllColumns();
    }

    /// <summary>
    /// Abstract interface which represents a table row
    /// </summary>
    /// <guid clsid="{61F9FC28-5278-4A02-8DD7-06DA5A035EE5}" iid="{61F9FC28-5278-4A02-8DD7-06DA5A035EE5}"/>
    [Guid("61F9FC28-5278-4A02-8DD7-06DA5A035EE5"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     DefaultMember("Item"),
     ComImport()]
    public interface ISapTableRowTarget
    {
        // Method declarations
        /// <dispid>0</dispid>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent Item([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// This method retrieves a repeatable GuiComponent from the cached GuiCollection which was 
        /// formed by the GetRange method before.
        /// </summary>
        /// <param name="Index">The Index must correlate to a index of a cell in the table row. 
        /// It must be an instance of the type Long.</param>
        /// <dispid>33102</dispid>
        [DispId(33102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiComponent ElementAt(int Index);
    }

    /// <summary>
    /// Abstract interface which represents a text field
    /// </summary>
    /// <guid clsid="{B4D89EE3-6EFD-4F4C-9F42-AD42B71C8EB7}" iid="{B4D89EE3-6EFD-4F4C-9F42-AD42B71C8EB7}"/>
    [Guid("B4D89EE3-6EFD-4F4C-9F42-AD42B71C8EB7"),
     TypeLibType(TypeLibTypeFlags.FDispatchable),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
     ComImport()]
    public interface ISapTextFieldTarget
    {
        // Method declarations
        /// <summary>
        /// This abstract interface is an entry point for complex operations.
        /// This means that the objects have the ability to represent more complex scenarios.
        /// During recording the test tool determines, which complex operation is performed by the user.  
        /// During playback, the abstract interface exposes methods to perform such an operation.  
        /// This is an abstract method. It is implemented by a concrete class.
        /// </summary>
        /// <dispid>31194</dispid>
        [DispId(31194)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GuiCollection DumpState([In, MarshalAs(UnmanagedType.BStr)] string InnerObject);

        /// <summary>
        /// This method sets the focus at an object. If there are traget materials for this abstract interface
        /// they will receive the focus. So that they can perform its own reaction.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32024</dispid>
        [DispId(32024)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetFocus();

        /// <summary>
        /// This method sets a visualization at an GuiComponent. It sends the according events to 
        /// target materials for this GuiComponent, such as SAP-GUI for Windows. 
        /// 
        /// This method returns true if the visualization for the GuiComponent
        /// is now set, otherwise the method returns false. The inner object can be any object of the 
        /// type GuiComponent. If this parameter is omitted, the method cause the target 
        /// materials to remove a visualization, which foremost set by it.
        /// 
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <param name="InnerObject">This parameter is optional.</param>
        /// <dispid>32039</dispid>
        [DispId(32039)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Visualize(
            bool On, 
            [In, MarshalAs(UnmanagedType.Struct)] [Optional] object InnerObject);

        /// <summary>
        /// This method shows the context menu of the GuiComponent.
        /// Because this an abstract method, the concrete implementation is defered to the target material
        /// (such as, SAP-GUI for Windows).
        /// </summary>
        /// <dispid>32068</dispid>
        [DispId(32068)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowContextMenu();
    }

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
}

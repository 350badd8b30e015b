/*
 * Lists the selection modes of a table as a COM enum.
 */
namespace Interop.SAPScripting
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [Guid("F1183CEF-FB85-4C36-B88A-A09C744E255E")]
    public enum GuiTableSelectionType
    {
        /// <summary>
        /// The implicit values 0, 1 and 2 follow the order of declaration, so reordering the
        /// members changes the numbers exchanged with COM.
        /// </summary>
        NO_SELECTION,
        SINGLE_SELECTION,
        MULTIPLE_INTERVAL_SELECTION
    }
}

/*
 * Wraps one object inside a PowerBuilder DataWindow, found under the mouse pointer, and records
 * its name, current row, type, column edit style and class name. RefreshAll drives the work: it
 * stores the window handle, reads the "name<TAB>row" string for the pointer position, and asks
 * PBUtils.Describe for the object's type. It then maps that type to ControlType, and for columns
 * only, maps the edit style to ColumnEditStyle. The remaining members are plain accessors and
 * predicates over the fields that this refresh fills in.
 */
using System;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Util;
using System.Diagnostics;

namespace Rational.Test.Ft.Domain.PBWin32
{
    public class DataWindowObject
    {
        private IntPtr hWnd; // handle to parent DataWindow
        /// <summary>
        /// Null until a pointer lookup succeeds; once set, it also acts as the cache flag that
        /// makes later pointer lookups return early.
        /// </summary>
        private string name;
        private string objectType;
        private string editStyleName;
        private string text;
        private string objectName;
        private string className;
        private string columnData;


        /// <summary>
        /// Shared by every instance; output is written only when FtDebug.DEBUG is set.
        /// </summary>
        private static MyFtDebug debug = new MyFtDebug("DWObject");

        private String role;
        private int classIndex;
        /// <summary>
        /// Set only from the row token of the pointer string; it stays 0 until a lookup succeeds.
        /// </summary>
        private int currentRow;
        /// <summary>
        /// Members start at 1, so a style field that was never assigned holds 0, which matches no
        /// named member.
        /// </summary>
        public enum ColumnEditStyle
        {
            EDIT = 1,
            DROPDOWNDATAWINDOW,
            DROPDOWNLISTBOX,
            CHECKBOX,
            RADIOBUTTONS,
            EDITMASK,
            NONE
        };
        /// <summary>
        /// Members also start at 1, so the type field holds 0, matching no member, until
        /// SetControlType runs.
        /// </summary>
        public enum ControlType
        {
            DATAWINDOW = 1,
            BITMAP,
            BUTTON,
            COLUMN,
            COMPUTE,
            GRAPH,
            GROUPBOX,
            LINE,
            OLE,
            ELLIPSE,
            RECTANGLE,
            REPORT,
            ROUNDRECTANGLE,
            TABLEBLOB,
            TEXT,
            NONE
        };

        private ControlType type;
        private ColumnEditStyle style;

        /// <summary>
        /// Only the handle is stored here; name, type and style stay empty until RefreshAll is
        /// called.
        /// </summary>
        public DataWindowObject(IntPtr hWnd)
        {
            this.hWnd = hWnd;
        }
        /// <summary>
        /// Parses the pointer string into name and row, for example "amount\t3" gives name "amount"
        /// and currentRow 3.
        /// </summary>
        private void ExtractObjectAtPointAndCurrentRow()
        {
            // After a name has been read once, later calls keep that name and row instead of
            // querying the window again.
            if (name != null)
                return;
            String objectAtPointer = PBUtils.PBNDataWindowGetObjectAtPointer(this.hWnd);
            // A null or empty reply leaves name null, so the next call tries the lookup again.
            if (objectAtPointer == null || objectAtPointer.Equals(""))
            {
                if (FtDebug.DEBUG)
                    debug.Debug("Error in fetching ObjectAtPoint");
                this.name = null;
                return;
            }
            String[] tokens = objectAtPointer.Split('\t');
            // Exactly two tab-separated parts are required; "a\tb\tc" gives three tokens, and name
            // stays null.
            if (tokens.Length == 2)
            {
                this.name = tokens[0];
                // Convert.ToInt32 throws FormatException if the row token is not numeric.
                this.currentRow = System.Convert.ToInt32(tokens[1]);
            }
            else
            {
                if (FtDebug.DEBUG)
                    debug.Debug("Unexpected number of tokens : " + tokens.Length);
                name = null;
            }
        }
        /// <summary>
        /// Compares the name as given, with no lowercasing, so "Column" gives NONE here while
        /// SetControlType maps it to COLUMN.
        /// </summary>
        public ControlType GetControlType(String typeName)
        {
            if (typeName.Equals("column"))
                return ControlType.COLUMN;
            else if (typeName.Equals("text"))
                return ControlType.TEXT;
            else if (typeName.Equals("button"))
                return ControlType.BUTTON;
            else if (typeName.Equals("rectangle"))
                return ControlType.RECTANGLE;
            else if (typeName.Equals("bitmap"))
                return ControlType.BITMAP;
            else if (typeName.Equals("ellipse"))
                return ControlType.ELLIPSE;
            else if (typeName.Equals("rectangle"))
                return ControlType.RECTANGLE;
            else if (typeName.Equals("graph"))
                return ControlType.GRAPH;
            else if (typeName.Equals("groupbox"))
                return ControlType.GROUPBOX;
            else if (typeName.Equals("line"))
                return ControlType.LINE;
            else if (typeName.Equals("compute"))
                return ControlType.COMPUTE;
            else if (typeName.Equals("ole"))
                return ControlType.OLE;
            else
                return ControlType.NONE;
        }
        /// <summary>
        /// Requires objectType to be set first, because ToLower is called on it directly.
        /// </summary>
        private void SetControlType()
        {
            String ot = this.objectType.ToLower();
            if (ot.Equals("column"))
                this.type = ControlType.COLUMN;
            else if (ot.Equals("text"))
                this.type = ControlType.TEXT;
            else if (ot.Equals("button"))
                this.type = ControlType.BUTTON;
            else if (ot.Equals("rectangle"))
                this.type = ControlType.RECTANGLE;
            else if (ot.Equals("bitmap"))
                this.type = ControlType.BITMAP;
            else if (ot.Equals("ellipse"))
                this.type = ControlType.ELLIPSE;
            else if (ot.Equals("rectangle"))
                this.type = ControlType.RECTANGLE;
            else if (ot.Equals("graph"))
                this.type = ControlType.GRAPH;
            else if (ot.Equals("groupbox"))
                this.type = ControlType.GROUPBOX;
            else if (ot.Equals("line"))
                this.type = ControlType.LINE;
            else if (ot.Equals("compute"))
                this.type = ControlType.COMPUTE;
            else if (ot.Equals("ole"))
                this.type = ControlType.OLE;
            else
                this.type = ControlType.NONE;
            if (FtDebug.DEBUG)
                debug.Debug("ControlType = "+ot+" : "+this.type);
        }

        /// <summary>
        /// Case-sensitive like GetControlType; "dddw" maps to DROPDOWNDATAWINDOW and "ddlb" to
        /// DROPDOWNLISTBOX.
        /// </summary>
        public ColumnEditStyle GetColumnEditStyle(String styleName)
        {
            if ( styleName.Equals("edit"))
                return ColumnEditStyle.EDIT;
            else if (styleName.Equals("editmask"))
                return ColumnEditStyle.EDITMASK;
            else if (styleName.Equals("dddw"))
                return ColumnEditStyle.DROPDOWNDATAWINDOW;
            else if (styleName.Equals("ddlb"))
                return ColumnEditStyle.DROPDOWNLISTBOX;
            else if (styleName.Equals("checkbox"))
                return ColumnEditStyle.CHECKBOX;
            else if (styleName.Equals("radiobuttons"))
                return ColumnEditStyle.RADIOBUTTONS;
            else
                return ColumnEditStyle.NONE;
        }
        /// <summary>
        /// Reads type, so SetControlType has to run before this method.
        /// </summary>
        private void SetEditStyleForColumnControl()
        {
            // The style is queried for every object, and only columns use the answer; the
            // lowercased text is kept in editStyleName even when the object is not a column.
            this.editStyleName = PBUtils.Describe(hWnd, this.name + ".Edit.Style").ToLower();
            if (FtDebug.DEBUG)
                debug.Debug("SetEditStyleForColumnControl : Name= "+this.name+" editStyleName =  " + this.editStyleName);
            // The style is decoded only when type is COLUMN; for any other type, style is reset to
            // NONE, so a stale column style never survives a refresh.
            if (type != ControlType.NONE && type == ControlType.COLUMN)
            {
                // it is a column
                if (editStyleName.Equals("edit"))
                    this.style = ColumnEditStyle.EDIT;
                else if (editStyleName.Equals("editmask"))
                    this.style = ColumnEditStyle.EDITMASK;
                else if (editStyleName.Equals("dddw"))
                    this.style = ColumnEditStyle.DROPDOWNDATAWINDOW;
                else if (editStyleName.Equals("ddlb"))
                    this.style = ColumnEditStyle.DROPDOWNLISTBOX;
                else if (editStyleName.Equals("checkbox"))
                    this.style = ColumnEditStyle.CHECKBOX;
                else if (editStyleName.Equals("radiobuttons"))
                    this.style = ColumnEditStyle.RADIOBUTTONS;
                else
                    this.style = ColumnEditStyle.NONE;
                if (FtDebug.DEBUG)
                    debug.Debug("It's a Column.. EditStyle = "+editStyleName+" : "+this.style);
            }
            else
            {
                if (FtDebug.DEBUG)
                    debug.Debug("Not A Column type = " + type);
                style = ColumnEditStyle.NONE;
            }
        }
        // Refresh This Object so that it's new name and handle are updated
        public void RefreshAll(IntPtr hWnd)
        {
            if (FtDebug.DEBUG)
                debug.Debug("RefreshAll");
            // The handle is replaced before the lookups because every following query uses it.
            this.hWnd = hWnd;
            ExtractObjectAtPointAndCurrentRow();
            // If the pointer lookup failed, name is null here, and the query text becomes ".Type".
            objectType  = PBUtils.Describe(hWnd,name+".Type");
            // SetControlType lowercases this result, so it must run after objectType is assigned.
            SetControlType();
            // Must follow SetControlType because the style decision depends on the type just
            // computed.
            SetEditStyleForColumnControl();
            // Set Class Name
            className =  PBUtils.PBNGetObjectClassName(hWnd);

        }

        /// <summary>
        /// The handle is printed in hex, followed by the type text, name, decoded edit style and
        /// class name, separated by slashes.
        /// </summary>
        public void TraceAll()
        {
            if (FtDebug.DEBUG)
                debug.Debug(String.Format("DWObjAtPoint = 0x{0:X}/{1}/{2}/{3}/{4}", Handle.ToInt32(), objectType, name, this.EditStyle, className));
        }

        /// <summary>
        /// Stored only; nothing in this class reads or computes it.
        /// </summary>
        public int ClassIndex
        {
            get { return classIndex; }
            set { classIndex = value; }
        }

        public String Role
        {
            get { return role; }
            set { this.role = value; }
        }


        #region Properties
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public ControlType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
        public string ControlTypeName
        {
            get { return this.objectType; }
        }
        public String EditStyleName
        {
            get { return this.editStyleName; }
            set { this.editStyleName = value; }
        }

        /// <summary>
        /// The setter bypasses the column check, so a non-column object can be given a style
        /// through it.
        /// </summary>
        public ColumnEditStyle EditStyle
        {
            get { return this.style; }
            set { this.style = value; }
        }
        /// <summary>
        /// Setting the handle alone refetches nothing; call RefreshAll to reload data for a new
        /// handle.
        /// </summary>
        public IntPtr Handle
        {
            get { return this.hWnd; }
            set { this.hWnd = value; }
        }

        /// <summary>
        /// Reflects the last SetControlType or Type setter, so it is false before any refresh.
        /// </summary>
        public bool IsColumnControl
        {
            get
            {
                if (this.type == ControlType.COLUMN)
                    return true;
                return false;
            }

        }
        public bool IsEditStyleEdit
        {
            get
            {
                if (this.style == ColumnEditStyle.EDIT)
                    return true;
                return false;
            }
        }
        public bool IsEditStyleDropDown
        {
            get
            {
                if (this.style == ColumnEditStyle.DROPDOWNDATAWINDOW)
                    return true;
                return false;
            }
        }
        public bool IsEditStyleListBox
        {
            get
            {
                if (this.style == ColumnEditStyle.DROPDOWNLISTBOX)
                    return true;
                return false;
            }
        }
        public bool IsEditStyleCheckBox
        {
            get
            {
                if (this.style == ColumnEditStyle.CHECKBOX)
                    return true;
                return false;
            }
        }
        public bool IsEditStyleRadioButton
        {
            get
            {
                if (this.style == ColumnEditStyle.RADIOBUTTONS)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Read-only; it changes only through the pointer lookup in a refresh.
        /// </summary>
        public Int32 CurrentRow
        {
            get { return this.currentRow; }
        }
        public string ColumnData
        {
            get { return columnData; }
            set { columnData = value; }
        }


        #endregion

    }
}

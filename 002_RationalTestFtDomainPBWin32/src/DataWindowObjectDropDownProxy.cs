/*
 * Exposes a drop-down column inside a PowerBuilder DataWindow as a ComboBox test object. It reads
 * the column's child DataWindow for the list items and maps the parent's stored value to the text
 * shown. Each query builds fresh DataWindowData snapshots from window handles, treating row 0 as
 * column names and later rows as data. Property reads for Value, selectedtext and Text route
 * through GetPropertyInternal. Verification points come from GetTestData, which returns either the
 * whole child table or the selected display text, and defers other types to the base proxy.
 */
using System;
using System.Collections;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Vp;
using Rational.Test.Ft.Vp.Impl;
using MethodSpecification = Rational.Test.Ft.Sys.MethodSpecification;

namespace Rational.Test.Ft.Domain.PBWin32
{
    public class DataWindowObjectDropDownProxy : DataWindowObjectBaseProxy
    {

        private static MyFtDebug debug = new MyFtDebug("DWDropDownProxy");

        /// <summary>
        /// Property name answered the same way as PROPERTY_VALUE: both return the display text of
        /// the current selection.
        /// </summary>
        protected const string PROPERTY_SELECTED_TEXT = "selectedtext";
        /// <summary>
        /// Test data keys: GetTestDataTypes advertises them and GetTestData switches on them, so
        /// the three must stay in step.
        /// </summary>
        const string TESTDATA_ALL_DATA = "alldata";
        protected const string TESTDATA_SELECTED = "selectedText";

        /// <summary>
        /// Localized descriptions shown beside the test data keys.
        /// </summary>
        private readonly String TESTDATA_ALL_DATA_DESCRIPTION =
           Util.Message.Fmt("pb.win32.datawindow.datavp_alldata");

        protected string TESTDATA_SELECTED_DESCRIPTION =
            Util.Message.Fmt("wpf.textbox.datavp_selectedtext");

        /// <summary>
        /// Fixes the role and computes the object's index among its kind from the DataWindow handle
        /// and column name. It then registers the class with weight 100 and that index with weight
        /// 50 as recognition properties.
        /// </summary>
        public DataWindowObjectDropDownProxy(WinTestDomainImplementation theDomain, IChannel theChannel, IWinControl theTestObject, DataWindowObject dwo) : base(theDomain, theChannel, theTestObject, dwo)
        {
            dwo.Role = "ComboBox";


            dwo.ClassIndex = PBUtils.GetIndexFortheCurrentObject(dwo.Handle, dwo.Name);

            AddRecognitionProperty(PropertyNames.PROPERTY_CLASS, "pbdwdropdown", 100);
            AddRecognitionProperty(PropertyNames.PROPERTY_CLASSINDEX, dwo.ClassIndex, 50);
        }

        /// <summary>
        /// A drop-down reports no child object at any point.
        /// </summary>
        public override Object GetChildAtPoint(System.Drawing.Point pt)
        {
            return null;
        }

        public override String GetObjectClassName()
        {
            return "pbdwdropdown";
        }

        public override String GetRole()
        {
            return "ComboBox";
        }

        /// <summary>
        /// Collects the item list from the child DataWindow named by GetTargetObjectName, taking
        /// the last column of each data row. RowCount includes the header row, so with RowCount 4
        /// the array has 3 slots, filled from rows 1 to 3.
        /// </summary>
        private String[] getAllItems()
        {

            String targetObjectName = GetTargetObjectName();

            IntPtr dwPBCHandle = (IntPtr)PBUtils.PBNDataWindowGetChild(dwo.Handle, targetObjectName);
             			
            DataWindowData dwChildData = new DataWindowData(dwPBCHandle);
            String[] lstVals = new String[dwChildData.RowCount - 1];

            // For each row (not including the header)
            for (int nRow = 1; nRow <= dwChildData.RowCount - 1; nRow++)
                lstVals[nRow - 1] = dwChildData.getDataWindowRow(nRow)[dwChildData.ColumnCount - 1];

            return lstVals;
        }

        /// <summary>
        /// Value and selectedtext give the selection's display string, looked up by dwo.Name. Text
        /// gives the full item array. Any other name yields null.
        /// </summary>
        private object GetPropertyInternal(String property)
        {
            Object retValue = null;
            if (property.Equals(PROPERTY_VALUE) || property.Equals(PROPERTY_SELECTED_TEXT))
            {
                retValue = GetSelectedText(dwo.Name);
                debug.Debug("GetProperty 'Value' : " + retValue.ToString());
            }
            else if (property.Equals(PROPERTY_TEXT))
                retValue = getAllItems();

            return retValue;
        }
        /// <summary>
        /// Only the three names handled here bypass the base proxy; every other name, including the
        /// recognition properties, comes from base.GetProperty.
        /// </summary>
        public override object GetProperty(string propertyName)
        {
            if (propertyName.Equals(PROPERTY_VALUE) || propertyName.Equals(PROPERTY_TEXT) || propertyName.Equals(PROPERTY_SELECTED_TEXT))
                return GetPropertyInternal(propertyName);
            else
                return base.GetProperty(propertyName);
        }

        /// <summary>
        /// Adds Value and Text to the base set; Hashtable.Add throws if the base table already
        /// holds either key.
        /// </summary>
        public override System.Collections.Hashtable GetProperties()
        {
            Hashtable properties = base.GetProperties();

            String value = (String)GetProperty(PROPERTY_VALUE);
            if (value != null)
                properties.Add(PROPERTY_VALUE, value);

            // Text is stored as the item array itself, not as joined text.
            String[] strings = (String[])GetProperty(PROPERTY_TEXT);
            properties.Add(PROPERTY_TEXT, strings);

            return properties;
        }

        /// <summary>
        /// Advertises the two verification point types that GetTestData handles here, each mapped
        /// to its localized description.
        /// </summary>
        public override Hashtable GetTestDataTypes()
        {
            Hashtable dataVps = new HashtableEx();
            dataVps.Add(TESTDATA_ALL_DATA, TESTDATA_ALL_DATA_DESCRIPTION);
            dataVps.Add(TESTDATA_SELECTED, TESTDATA_SELECTED_DESCRIPTION);

            return dataVps;
        }

        /// <summary>
        /// Maps a stored code to the label shown. The dddw DataColumn and DisplayColumn attributes
        /// name the child columns holding codes and labels. Row 1 of the parent holds the stored
        /// code in the column named targetObjectName. The first child row whose code equals it
        /// supplies the label: a stored "2" with child codes [1,2] and labels [Low,High] gives
        /// "High". Returns an empty string if either the column or the code is not found.
        /// </summary>
        String GetSelectedText(string targetObjectName)
        {

            IntPtr dwPBCHandle = (IntPtr)PBUtils.PBNDataWindowGetChild(dwo.Handle, targetObjectName);
            DataWindowData dwChildData = new DataWindowData(dwPBCHandle);

            string dataCol, displayCol, selectedItem = null;
            dataCol = PBUtils.Describe(dwo.Handle, targetObjectName + ".dddw.DataColumn");
            displayCol = PBUtils.Describe(dwo.Handle, targetObjectName + ".dddw.DisplayColumn");

            DataWindowData dwData = new DataWindowData(dwo.Handle);
            // Row 0 holds the column names and row 1 the values of the current record.
            String[] columnNames = dwData.getDataWindowRow(0); // the names..

            String[] columnValues = dwData.getDataWindowRow(1); 
            bool bColumnFound = false;

            for (int i = 0; i < dwData.ColumnCount; i++)
            {
                if (columnNames[i].Equals(targetObjectName))
                {
                    debug.Debug("Column Found");
                    selectedItem = columnValues[i];
                    bColumnFound = true;
                    // The first column with a matching name wins.
                    break;
                }
            }
            string selectedValue = "";

            if (bColumnFound)
            {
                debug.Debug("Found a matching column for " + targetObjectName + "Value = " + selectedItem);
                string[] values = dwChildData.getDataWindowColumn(dataCol);
                string[] dispValues = dwChildData.getDataWindowColumn(displayCol);

                // Codes and labels come back as parallel arrays, so index i in one matches index i
                // in the other.
                for (int i = 0; i < values.Length; i++)
                {
                    if (values[i].Equals(selectedItem))
                    {
                        selectedValue = dispValues[i];
                        break;
                    }
                }
            }


            return selectedValue;
        }
        /// <summary>
        /// Snapshots the child DataWindow before choosing the type. alldata copies the child table;
        /// selectedText repeats the lookup GetSelectedText performs, but keyed by
        /// GetTargetObjectName rather than dwo.Name.
        /// </summary>
        public override ITestData GetTestData(string testDataType)
        {
            ITestData testData = null;
            String targetObjectName = GetTargetObjectName();

            IntPtr dwPBCHandle = (IntPtr)PBUtils.PBNDataWindowGetChild(dwo.Handle, targetObjectName);
            DataWindowData dwChildData = new DataWindowData(dwPBCHandle);

            TestDataTable tableData = new TestDataTable("Table data", "Table data", "TESTDATA_TABLE");

            switch (testDataType)
            {
                case TESTDATA_ALL_DATA:

                    // Headers come from child row 0, and rows 1 to RowCount-1 become the table
                    // rows.
                    String[] columns = dwChildData.getDataWindowRow(0);
                    for (int i = 0; i < dwChildData.ColumnCount; i++)
                        tableData.SetColumnHeader(i, columns[i]);

                    for (int i = 1; i <= dwChildData.RowCount - 1; i++)
                        tableData.Add(dwChildData.getDataWindowRow(i));

                   
                    // The comparison covers every cell of the table.
                    tableData.AddComparisonRegion(TestDataTableRegion.AllCells());
                    tableData.SetCompareBothByLeftRegions(true);
                    testData = tableData;

                    break;

                case TESTDATA_SELECTED:
                      String dataCol, displayCol, selectedItem = null;
                    dataCol = PBUtils.Describe(dwo.Handle, targetObjectName + ".dddw.DataColumn");
                    displayCol = PBUtils.Describe(dwo.Handle, targetObjectName + ".dddw.DisplayColumn");

                    DataWindowData dwData = new DataWindowData(dwo.Handle);
                    String[] columnNames = dwData.getDataWindowRow(0); // the names..

                    String[] columnValues = dwData.getDataWindowRow(1); 
                    bool bColumnFound = false;

                    for (int i = 0; i < dwData.ColumnCount; i++)
                    {
                        if (columnNames[i].Equals(targetObjectName))
                        {
                            selectedItem = columnValues[i];
                            bColumnFound = true;
                            break;
                        }
                    }
                    string selectedValue = "";

                    if (bColumnFound)
                    {
                        if (FtDebug.DEBUG) 
                            debug.Debug("Found a matching column for " + targetObjectName + "Value = " + selectedItem);
                        string[] values = dwChildData.getDataWindowColumn(dataCol);
                        string[] dispValues = dwChildData.getDataWindowColumn(displayCol);

                        for (int i = 0; i < values.Length; i++)
                        {
                            if (values[i].Equals(selectedItem))
                            {
                                selectedValue = dispValues[i];
                                break;
                            }
                        }
                    }
                    
                    // Wrapped as text, which is empty when no label matched.
                    testData = new TestDataText(selectedValue);
                
                    break;
                // Any other type is resolved by the base proxy.
                default:
                    testData = base.GetTestData(testDataType);
                    break;
            }
   
            return testData;
        }
    }
}

/*
 * Exposes a DataWindow list-box column as a ComboListBox test object. Its items come from the
 * column's values attribute, a slash-separated list of entries, each holding a display value and a
 * data value joined by a tab. GetTestData parses that attribute on every call. It then either
 * builds a two-column table of all entries or turns the stored value of the current record into
 * the matching display text. Stored values are read from row 1 of the parent DataWindow, whose row
 * 0 holds the column names.
 */
using System;
using System.Collections;
using System.Drawing;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Vp;
using Rational.Test.Ft.Vp.Impl;
using MethodSpecification = Rational.Test.Ft.Sys.MethodSpecification;

namespace Rational.Test.Ft.Domain.PBWin32
{
    public class DataWindowObjectListBoxProxy : DataWindowObjectBaseProxy
    {

        private static MyFtDebug debug = new MyFtDebug("DWListBoxProxy");

        const string TESTDATA_ALL_DATA = "alldata";
        protected const string TESTDATA_SELECTED = "selectedText";

        private readonly String TESTDATA_ALL_DATA_DESCRIPTION =
           Util.Message.Fmt("pb.win32.datawindow.datavp_alldata");

        protected string TESTDATA_SELECTED_DESCRIPTION =
            Util.Message.Fmt("wpf.textbox.datavp_selectedtext");

        /// <summary>
        /// Sets the role to ComboListBox and registers the class pbdwlistbox with weight 100 and
        /// the computed class index with weight 50.
        /// </summary>
        public DataWindowObjectListBoxProxy(WinTestDomainImplementation theDomain, IChannel theChannel, IWinControl theTestObject, DataWindowObject dwo) : base(theDomain, theChannel, theTestObject, dwo)
        {
            dwo.Role= "ComboListBox";

            dwo.ClassIndex = PBUtils.GetIndexFortheCurrentObject(dwo.Handle, dwo.Name);

            AddRecognitionProperty(PropertyNames.PROPERTY_CLASS, "pbdwlistbox", 100);
            AddRecognitionProperty(PropertyNames.PROPERTY_CLASSINDEX, dwo.ClassIndex, 50);
        }

        public override String GetObjectClassName()
        {
            return "pbdwlistbox";
        }

        public override String GetRole()
        {
            return "ComboListBox";
        }


        /// <summary>
        /// No child object is reported at any point.
        /// </summary>
        public override Object GetChildAtPoint(System.Drawing.Point pt)
        {
            return null;
        }


        public override Hashtable GetTestDataTypes()
        {
            Hashtable dataVps = new HashtableEx();
            dataVps.Add(TESTDATA_ALL_DATA, TESTDATA_ALL_DATA_DESCRIPTION);
            dataVps.Add(TESTDATA_SELECTED, TESTDATA_SELECTED_DESCRIPTION);

            return dataVps;
        }

        /// <summary>
        /// Parses the values attribute before choosing the type, so both branches work from the
        /// same tokens.
        /// </summary>
        public override ITestData GetTestData(string testDataType)
        {
            int nIndex = 0;
            ITestData testData = null;
            String targetObjectName = GetTargetObjectName();

            // The list box. 
            String listValues = PBUtils.Describe(dwo.Handle, targetObjectName + ".values");
            listValues = listValues.Trim();
            if (FtDebug.DEBUG) debug.Debug("Values = " + listValues);

            // For example, "Red\tR/Green\tG" splits into the two entries "Red\tR" and "Green\tG".
            String[] valuesTokens= listValues.Split('/');

            TestDataTable tableData = new TestDataTable("Table data", "Table data", "TESTDATA_TABLE");
	
            switch(testDataType)
            {
                case TESTDATA_ALL_DATA:
                    // Column order follows the token layout: display text before the tab, data
                    // value after it.
                    object[] headers = { "DisplayValue", "DataValue" };

                    tableData.SetColumnHeader(0, headers[0]);
                    tableData.SetColumnHeader(1, headers[1]);
	
                    // A token without a tab throws when getDataWindowRowAt reads its second part.
                    // The catch ends the loop, so the table keeps the rows added before that
                    // token.
                    try
                    {
                        for (nIndex = 0; nIndex < valuesTokens.Length; nIndex++)
                            tableData.Add(getDataWindowRowAt(nIndex, valuesTokens[nIndex]));
                    }
                    catch (System.Exception exc)
                    {
                        if (FtDebug.DEBUG) 
                            debug.Debug("Exception " + exc.Message);
                    }
	
                    tableData.AddComparisonRegion(TestDataTableRegion.AllCells());
                    tableData.SetCompareBothByLeftRegions(true);
                    testData = tableData;
                    break;

                case TESTDATA_SELECTED:

                    // The stored value is used as a 1-based position in the values list. A stored
                    // "2" picks valuesTokens[1], and the text before its tab is returned, so
                    // "Green\tG" yields "Green".
                    DataWindowData dwData = new DataWindowData(dwo.Handle);
                    bool bColumnFound = false;
                    String selectedItem = null;

                    String[] columnNames = dwData.getDataWindowRow(0);
                    String[] columnValues = dwData.getDataWindowRow(1);

                    for (int i = 0; i < dwData.ColumnCount; i++)
                    {
                        if (columnNames[i].Equals(targetObjectName))
                        {
                            selectedItem = columnValues[i];
                            bColumnFound = true;
                            break;
                        }
                    }
                    String selectedValue = "";

                    // An empty stored value means nothing is selected, and the text stays empty.
                    if (bColumnFound && !String.IsNullOrEmpty(selectedItem))
                    {
                        selectedValue = valuesTokens[Convert.ToInt32(selectedItem) - 1];
                        if (!selectedValue.Equals(""))
                        {
                            String[] strTokens = selectedValue.Split('\t');
                            selectedValue = strTokens[0];
                        }
                     }
                    testData = new TestDataText(selectedValue);
                    break;
                // Other types leave testData null; the base proxy is not consulted.
                default:
                    break;
            }

            return testData;
        }
        /// <summary>
        /// Splits one token at the tab into a two-element row: display part first, data part
        /// second.
        /// </summary>
        private Object[] getDataWindowRowAt(int nIndex, String rowData)
        {

            Object[] objDwData = new Object[2];
            String[] rowVal = rowData.Split('\t');
            objDwData[0] = rowVal[0];
            objDwData[1] = rowVal[1];

            return objDwData;

        }
    }

}

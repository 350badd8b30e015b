/*
 * Maps a DataWindow checkbox column to a toggle test object. The constructor marks the shared
 * DataWindowObject with role "CheckBox" and a class index, then registers class and class-index
 * recognition properties. The "checked" value is found by exporting the DataWindow grid and
 * comparing this column's cell in row 1 with the checkbox's described on value. GetState turns
 * that string into a State, and GetTestData serves the "state" and "text" test data.
 */
using System;
using System.Collections;
using System.Reflection;

using Rational.Test.Ft;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Vp;
using Rational.Test.Ft.Vp.Impl;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Script;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// DataWindowCheckBoxProxy
	/// </summary>
	/// 
	public class DataWindowObjectCheckBoxProxy : DataWindowObjectBaseProxy {
        private static MyFtDebug debug = new MyFtDebug("DWCheckBoxProxy");
        protected const String TESTDATA_STATE = "state";
        protected const String PROPERTY_CHECKED = "checked";

        /// <summary>
        /// Description of the state test data, taken from the message resources
        /// </summary>
        protected string TESTDATA_STATE_DESCRIPTION = Message.Fmt("wpf.expander.datavp_state");

        public DataWindowObjectCheckBoxProxy(WinTestDomainImplementation theDomain, IChannel theChannel, IWinControl theTestObject, DataWindowObject dwo) : base(theDomain, theChannel, theTestObject,dwo) {
            dwo.Role = "CheckBox";
            // The index is computed from the handle and the object name and stored on dwo;
            // DataWindowItem reports it for ".classIndex".
            dwo.ClassIndex = PBUtils.GetIndexFortheCurrentObject(dwo.Handle, dwo.Name);//HACK TO SORT the CheckBox Index
            //HACK TO ENABEL RECORDING
            AddRecognitionProperty(PropertyNames.PROPERTY_CLASS, "pbdwcheckbox", 100);
            // The class index gets weight 50, half the weight of the class and name properties, so
            // it counts less in matching.
            AddRecognitionProperty(PropertyNames.PROPERTY_CLASSINDEX, dwo.ClassIndex, 50);
        }

        public override string GetObjectClassName() {
            return "pbdwcheckbox";
        }

        public override string GetRole() {
            return "CheckBox";
        }

        public override string GetTestObjectClassName() {
            return "ToggleGUITestObject";
        }

        public override Hashtable GetProperties() {
            Hashtable retProps = base.GetProperties();
            DataWindowData dwData = new DataWindowData(dwo.Handle);
            String textValue = dwData.GetCellData(dwo.Name, 1);
            // The checked entry is added after the base table is built, and it triggers a fresh
            // export of the grid through GetProperty.
            retProps.Add(PROPERTY_CHECKED, GetProperty(PROPERTY_CHECKED));
            return retProps;
        }

        public override Object GetProperty(String propertyName) {
            if (propertyName.Equals(PROPERTY_CHECKED)) {
                String offVal = PBUtils.Describe(dwo.Handle, dwo.Name + ".CheckBox.Off");
                String onVal = PBUtils.Describe(dwo.Handle, dwo.Name + ".CheckBox.On");
                // Each call exports the whole DataWindow to a temporary file and parses it. Row 0
                // is the header row, so row 1 is the first data row.
                DataWindowData dwData = new DataWindowData(dwo.Handle);
                String textValue = dwData.GetCellData(dwo.Name, 1);
                // Any value other than the on value, including the off value or an unknown one,
                // yields "false"; a null cell (empty grid or missing column) yields null.
                if (textValue == null)
                    return null;
                // For example, with an on value of "Y", a cell "Y" gives "true" and a cell "N"
                // gives "false".
                if (textValue.Equals(onVal))
                    return "true";
                return "false";
            }
            return base.GetProperty(propertyName);
        }

        public override Hashtable GetTestDataTypes() {
            Hashtable testDataTypes = base.GetTestDataTypes();
            testDataTypes.Add(TESTDATA_STATE, TESTDATA_STATE_DESCRIPTION);
            return testDataTypes;
        }

        public override ITestData GetTestData(String testDataType) {
            ITestData testData = null;
            switch (testDataType) {
                // The "state" type wraps the current State, and "text" wraps the checkbox's
                // described label text. Other types go to the base proxy.
                case TESTDATA_STATE: {
                        testData = new TestData();
                        testData.SetData(GetState());
                        break;
                    }
                case PROPERTY_TEXT: {
                        String textValue = PBUtils.Describe(dwo.Handle, dwo.Name + ".CheckBox.Text");
                        testData = new TestDataText(textValue);
                        break;
                    }
                default: {
                        testData = base.GetTestData(testDataType);
                        break;
                    }
            }
            return testData;
        }

        public virtual State GetState() {
            // GetProperty returns null when there is no cell, which gives the indeterminate state.
            object checkedState = GetProperty(PROPERTY_CHECKED);
            // Only the exact string "true" counts as selected, and any other non-null value counts
            // as not selected.
            if (checkedState != null) {
                if (checkedState.ToString().Equals("true"))
                    return State.Selected();
                else
                    return State.NotSelected();
            }
            return State.Indeterminate();
        }
    }
}

/*
 * Exposes a DataWindow edit column as a Text test object. Its text is the cell in row 1 of the
 * parent DataWindow for the column named dwo.Name. GetProperty, GetProperties and GetTestData each
 * take a fresh DataWindowData snapshot to read that cell, so the value reflects the control at
 * call time.
 */
using System;
using System.Collections;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Vp;
using Rational.Test.Ft.Vp.Impl;

namespace Rational.Test.Ft.Domain.PBWin32
{
    public class DataWindowObjectTextProxy : DataWindowObjectBaseProxy
    {
        private static MyFtDebug debug = new MyFtDebug("DWTextProxy");

        /// <summary>
        /// Registers the class pbdwedit with weight 100 and the computed class index with weight
        /// 50.
        /// </summary>
        public DataWindowObjectTextProxy(WinTestDomainImplementation theDomain, IChannel theChannel, IWinControl theTestObject, DataWindowObject dwo) : base(theDomain, theChannel, theTestObject, dwo)
        {
            dwo.Role = "Text";
            dwo.ClassIndex = PBUtils.GetIndexFortheCurrentObject(dwo.Handle, dwo.Name);

            AddRecognitionProperty(PropertyNames.PROPERTY_CLASS, "pbdwedit", 100);
            AddRecognitionProperty(PropertyNames.PROPERTY_CLASSINDEX, dwo.ClassIndex, 50);
        }
        public override String GetObjectClassName()
        {
            return "pbdwedit";
        }
        public override String GetRole()
        {
            return "Text";
        }
        /// <summary>
        /// An edit column reports no children.
        /// </summary>
        public override object GetChildAtPoint(System.Drawing.Point pt)
        {
            return null;
        }

        public override Object GetProperty(string propertyName)
        {
            if (propertyName.Equals(PROPERTY_TEXT))
            {
                DataWindowData dw = new DataWindowData(dwo.Handle);
                return dw.GetCellData(dwo.Name, 1);
            }
            else
                return base.GetProperty(propertyName);
        }
        /// <summary>
        /// Adds Text to the base properties; Hashtable.Add throws if the base already supplied that
        /// key.
        /// </summary>
        public override System.Collections.Hashtable GetProperties()
        {
            System.Collections.Hashtable props = base.GetProperties();
            DataWindowData dw = new DataWindowData(dwo.Handle);
            String data = dw.GetCellData(dwo.Name, 1);
            props.Add(PROPERTY_TEXT, data);
            return props;
        }

        /// <summary>
        /// Only logs before returning the base types unchanged.
        /// </summary>
        public override System.Collections.Hashtable GetTestDataTypes()
        {
            if (FtDebug.DEBUG) debug.Debug("GetTestDataTypes");

            return base.GetTestDataTypes();
        }

        /// <summary>
        /// Ignores testDataType: every type returns the same cell text.
        /// </summary>
        public override Rational.Test.Ft.Vp.ITestData GetTestData(string testDataType)
        {

            if (FtDebug.DEBUG) debug.Debug("Text DataVp");
            DataWindowData dw = new DataWindowData(dwo.Handle);
            String data = dw.GetCellData(dwo.Name, 1);
            return new TestDataText(data);
        }
    }
}

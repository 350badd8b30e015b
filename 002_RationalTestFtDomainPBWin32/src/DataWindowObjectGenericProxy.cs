/*
 * Wraps a DataWindow column that has no dedicated proxy. Its role is the column's control type,
 * and its class is that type prefixed with "pbdw": a control type of "checkbox" gives the class
 * "pbdwcheckbox".
 */
using System;
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Util;

namespace Rational.Test.Ft.Domain.PBWin32
{
    public class DataWindowObjectGenericProxy : DataWindowObjectBaseProxy
    {
        private static MyFtDebug debug = new MyFtDebug("DWGenericProxy");


        /// <summary>
        /// The class index is computed from the parent handle and column name before it is
        /// registered with weight 50, beside the class with weight 100.
        /// </summary>
        public DataWindowObjectGenericProxy(WinTestDomainImplementation theDomain, IChannel theChannel, IWinControl theTestObject, DataWindowObject dwo) : base(theDomain, theChannel, theTestObject, dwo)
        {
            dwo.Role = dwo.ControlTypeName;
            dwo.ClassIndex = PBUtils.GetIndexFortheCurrentObject(dwo.Handle, dwo.Name);

            AddRecognitionProperty(PropertyNames.PROPERTY_CLASS, "pbdw" + dwo.ControlTypeName, 100);
            AddRecognitionProperty(PropertyNames.PROPERTY_CLASSINDEX, dwo.ClassIndex, 50);
        }
        public override String GetObjectClassName()
        {
            return "pbdw" + dwo.ControlTypeName;
        }

        public override String GetRole()
        {
            return dwo.ControlTypeName;
        }
    }
}

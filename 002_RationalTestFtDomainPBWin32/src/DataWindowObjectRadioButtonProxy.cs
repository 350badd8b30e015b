/*
 * Presents a DataWindow radio-button column with the fixed role RadioButton and the class name
 * pbdwradiobuttons; all data and property access is inherited from the base proxy.
 */
using Rational.Test.Ft.Domain.PBWin32;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Util;

namespace Rational.Test.Ft.Domain.PBWin32
{
    public class DataWindowObjectRadioButtonProxy : DataWindowObjectBaseProxy
    {
        private static MyFtDebug debug = new MyFtDebug("DWRadioButtonProxy");

        /// <summary>
        /// Registers the class with weight 100 and the computed class index with weight 50, the
        /// same pair the other DataWindow column proxies use.
        /// </summary>
        public DataWindowObjectRadioButtonProxy(WinTestDomainImplementation theDomain, IChannel theChannel, IWinControl theTestObject, DataWindowObject dwo) : base(theDomain, theChannel, theTestObject, dwo)
        {
            dwo.Role = "RadioButton";
            dwo.ClassIndex = PBUtils.GetIndexFortheCurrentObject(dwo.Handle, dwo.Name);

            AddRecognitionProperty(PropertyNames.PROPERTY_CLASS, "pbdwradiobuttons", 100);
            AddRecognitionProperty(PropertyNames.PROPERTY_CLASSINDEX, dwo.ClassIndex, 50);
        }
        public override string GetObjectClassName()
        {
            return "pbdwradiobuttons";
        }
        public override string GetRole()
        {
            return "RadioButton";
        }
    }
}

namespace Rational.Test.Ft.Object.Interfaces
{
    ///<summary>
	/// SiebViewApplets Java Proxy wrapper.
	/// This class allows operations to be performed on 
    /// objects of class SiebViewApplets in the application under test.
	///</summary>
	public class SiebViewAppletsTestObject : SiebTestObject
	{
		/// <summary>
		/// This name must match the class name the proxy reports; it is the string used when
		/// children are looked up by type.
		/// </summary>
		public const string CLASSNAME = "SiebViewApplets";
		
		/// <summary>
		/// Creating Proxy constructor
		/// </summary>
        /// <param name="mappedObject">SiebTestObject to initialize</param>
        public SiebViewAppletsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject </param>
        /// <param name="anchor">TestObject</param>
        public SiebViewAppletsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor) : base(mappedObject, anchor)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject</param>
        /// <param name="anchor">TestObject</param>
        /// <param name="scriptCommandFlags">ScriptCommandFlags</param>
        public SiebViewAppletsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor, long scriptCommandFlags)
                                     : base(mappedObject, anchor, scriptCommandFlags)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="reference">TestObjectReference</param>
        public SiebViewAppletsTestObject(Rational.Test.Ft.Object.TestObjectReference reference)
                                     : base(reference)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="obj">TestObject</param>
        public SiebViewAppletsTestObject(TestObject obj) : base(obj)
        {
        }

        ///<summary>
        ///This API is to click on applets on the toggle applet control.
        ///</summary>
        ///<returns></returns>
        public virtual void Select(System.String AppletName)
        {
            
            object[] arguments = new object[]{AppletName};
            // The applet is named by the string passed, in the form the toggle control expects.
            InvokeProxyWithGuiDelay("Select", "(L.String;)", arguments);
        }

        ///<summary>
        ///This API verifies whether  an applets on a view exists or not.
        ///</summary>
        ///<returns></returns>
        public virtual System.Boolean IsExists(System.String AppletName)
        {
            
            object[] arguments = new object[]{AppletName};
            // The result is unboxed to a bool, so a null or non-boolean return throws.
            object retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;)", arguments);
            
            return (System.Boolean)retVal;
        }

        ///<summary>
        ///This API is to get the repository name based on the UIname of Applets on a view. 
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetRepositoryName(System.String AppletUIName)
        {
            
            object[] arguments = new object[]{AppletUIName};
            // This converts a displayed applet name into the repository name; GetUIName does the
            // reverse.
            object retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;)", arguments);
            
            return (System.String)retVal;
        }

       ///<summary>
        ///This API is to get the UIname based on the repository name of Applets on a view. 
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetUIName(System.String AppletRepName)
        {
            
            object[] arguments = new object[]{AppletRepName};
            object retVal = InvokeProxyWithGuiDelay("GetUIName", "(L.String;)", arguments);
            
            return (System.String)retVal;
        }

        ///<summary>
        ///This API is to get the repository name based on the index of Applets on a view.
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetRepositoryNameByIndex(System.Int32 AppletIndex)
        {
            
            object[] arguments = new object[]{AppletIndex};
            // The int index is sent under the "(I;)" signature; the signature and the argument
            // type must agree.
            object retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(I;)", arguments);
            
            // A null return gives null, and a non-string return throws InvalidCastException.
            return (System.String)retVal;
        }
    }
}

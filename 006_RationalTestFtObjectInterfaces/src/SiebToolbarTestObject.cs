namespace Rational.Test.Ft.Object.Interfaces
{
    ///<summary>
	/// SiebToolbar Java Proxy wrapper.
	/// This class allows operations to be performed on 
    /// objects of class SiebToolbar in the application under test.
	///</summary>
	public class SiebToolbarTestObject : SiebTestObject
	{
		/// <summary>
		/// This name must match the class name the proxy reports; it is the string used when
		/// children are looked up by type.
		/// </summary>
		public const string CLASSNAME = "SiebToolbar";
		
		/// <summary>
		/// Creating Proxy constructor
		/// </summary>
        /// <param name="mappedObject">SiebTestObject to initialize</param>
        public SiebToolbarTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject </param>
        /// <param name="anchor">TestObject</param>
        public SiebToolbarTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor) : base(mappedObject, anchor)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject</param>
        /// <param name="anchor">TestObject</param>
        /// <param name="scriptCommandFlags">ScriptCommandFlags</param>
        public SiebToolbarTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor, long scriptCommandFlags)
                                     : base(mappedObject, anchor, scriptCommandFlags)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="reference">TestObjectReference</param>
        public SiebToolbarTestObject(Rational.Test.Ft.Object.TestObjectReference reference)
                                     : base(reference)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="obj">TestObject</param>
        public SiebToolbarTestObject(TestObject obj) : base(obj)
        {
        }

        ///<summary>
        ///This API is to invoke the specified Toolbar link. The item name strings are auto-captured and hence are in English. 
        ///</summary>
        ///<returns></returns>
        public virtual void Click(System.String ItemName)
        {
            
            object[] arguments = new object[]{ItemName};
            // The item is named by its English, auto-captured string, so localized labels will not
            // match.
            InvokeProxyWithGuiDelay("Click", "(L.String;)", arguments);
        }

        ///<summary>
        ///This API is to verify whether a link with the specified repository item name exists in the Toolbar exists or not.
        ///</summary>
        ///<returns></returns>
        public virtual System.Boolean IsControlExists(System.String ItemRepositoryName)
        {
            
            object[] arguments = new object[]{ItemRepositoryName};
            // Items are looked up by repository name, not by displayed text; GetRepositoryName
            // converts between the two.
            object retVal = InvokeProxyWithGuiDelay("IsControlExists", "(L.String;)", arguments);
            
            // Unboxing a null or non-boolean return throws InvalidCastException.
            return (System.Boolean)retVal;
        }

        ///<summary>
        ///This API returns the value of repository name based on the index of the item specified. 
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetRepositoryNameByIndex(System.Int32 Index)
        {
            
            object[] arguments = new object[]{Index};
            // The int is sent under the "(I;)" signature; the signature and the argument type must
            // agree.
            object retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(I;)", arguments);
            
            // A null return gives null, and a non-string return throws InvalidCastException.
            return (System.String)retVal;
        }

        ///<summary>
        ///This API is to get the repository name based on the specified UI name in the application.
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetRepositoryName(System.String ItemUIName)
        {
            
            object[] arguments = new object[]{ItemUIName};
            object retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;)", arguments);
            
            return (System.String)retVal;
        }

        /// <summary>
        ///This API is to get the UI name based on the specified repository name in the application.
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetUIName(System.String ItemRepositoryName)
        {
            
            object[] arguments = new object[]{ItemRepositoryName};
            object retVal = InvokeProxyWithGuiDelay("GetUIName", "(L.String;)", arguments);
            
            return (System.String)retVal;
        }

        ///<summary>
        ///This API is to verify the status of the toolbar control either it is enabled or disabled.
        ///</summary>
        ///<returns></returns>
        public virtual System.Boolean IsControlEnabled(System.String ItemRepositoryName)
        {
            
            object[] arguments = new object[]{ItemRepositoryName};
            // Like IsControlExists, this takes the repository name rather than the UI name.
            object retVal = InvokeProxyWithGuiDelay("IsControlEnabled", "(L.String;)", arguments);
            
            // Unboxing a null or non-boolean return throws InvalidCastException.
            return (System.Boolean)retVal;
        }
    }
}

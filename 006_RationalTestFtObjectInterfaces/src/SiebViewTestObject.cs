namespace Rational.Test.Ft.Object.Interfaces
{
    ///<summary>
	/// SiebView Java Proxy wrapper.
	/// This class allows operations to be performed on 
    /// objects of class SiebView in the application under test.
	///</summary>
	public class SiebViewTestObject : SiebTestObject
	{
		/// <summary>
		/// This name must match the class name the proxy reports; it is the string used when
		/// children are looked up by type.
		/// </summary>
		public const string CLASSNAME = "SiebView";
		
		/// <summary>
        /// Creating Proxy constructor
		/// </summary>
        /// <param name="mappedObject">SiebTestObject to initialize</param>
        public SiebViewTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject </param>
        /// <param name="anchor">TestObject</param>
        public SiebViewTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor) : base(mappedObject, anchor)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject</param>
        /// <param name="anchor">TestObject</param>
        /// <param name="scriptCommandFlags">ScriptCommandFlags</param>
        public SiebViewTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor, long scriptCommandFlags)
                                     : base(mappedObject, anchor, scriptCommandFlags)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="reference">TestObjectReference</param>
        public SiebViewTestObject(Rational.Test.Ft.Object.TestObjectReference reference)
                                     : base(reference)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="obj">TestObject</param>
        public SiebViewTestObject(TestObject obj) : base(obj)
        {
        }

        ///<summary>
        ///This API returns the total number specified class UI controls that are present on the view.
        ///</summary>
        ///<returns></returns>
        public virtual System.Int32 GetClassCount(System.String ClassName)
        {
            
            object[] arguments = new object[]{ClassName};
            // The class name is passed as a string, which could be one of the CLASSNAME constants.
            object retVal = InvokeProxyWithGuiDelay("GetClassCount", "(L.String;)", arguments);
            
            // Unboxing a null or non-int return throws InvalidCastException.
            return (System.Int32)retVal;
        }

        ///<summary>
        ///This API returns the UI  controls repository name based on the index of specified class.
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetRepositoryNameByIndex(System.String ClassName, System.Int32 Index)
        {
            
            // The argument order, class name first and index second, must match the
            // "(L.String;I;)" signature.
            object[] arguments = new object[]{ClassName, Index};
            object retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(L.String;I;)", arguments);
            
            return (System.String)retVal;
        }

        ///<summary>
        ///This API return the UI controls repository name based on the UI name of specified class.
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetRepositoryName(System.String ClassName, System.String UIName)
        {
            
            // The order, class name first and UI name second, matches "(L.String;L.String;)".
            object[] arguments = new object[]{ClassName, UIName};
            object retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;L.String;)", arguments);
            
            return (System.String)retVal;
        }


        #region	Forwarder method for Public Accessor 'Applets'
		/// <summary>
		/// Each get searches the children again and builds a new dictionary, so cache the result in
		/// a local variable when reading it more than once.
		/// </summary>
		public SiebAppletTestObjectDictionary Applets
		{ 
            get 
            { 
                // "SiebApplet" is the child class name passed to the type filter.
                TestObject[] childrenObjects = SiebTestObject.GetChildrenOfType(this, "SiebApplet");
                return SiebAppletTestObjectDictionary.CreateDictionary(childrenObjects); 
            }
        }
		#endregion
    }
}

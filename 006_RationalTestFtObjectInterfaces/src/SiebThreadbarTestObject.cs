namespace Rational.Test.Ft.Object.Interfaces
{
    ///<summary>
	/// SiebThreadbar Java Proxy wrapper.
	/// This class allows operations to be performed on 
    /// objects of class SiebThreadbar in the application under test.
	///</summary>
	public class SiebThreadbarTestObject : SiebTestObject
	{
		/// <summary>
		/// This name must match the class name the proxy reports; it is the string used when
		/// children are looked up by type.
		/// </summary>
		public const string CLASSNAME = "SiebThreadbar";
		
		/// <summary>
		/// Creating Proxy constructor
		/// </summary>
        /// <param name="mappedObject">SiebTestObject to initialize</param>
        public SiebThreadbarTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject </param>
        /// <param name="anchor">TestObject</param>
        public SiebThreadbarTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor) : base(mappedObject, anchor)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject</param>
        /// <param name="anchor">TestObject</param>
        /// <param name="scriptCommandFlags">ScriptCommandFlags</param>
        public SiebThreadbarTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor, long scriptCommandFlags)
                                     : base(mappedObject, anchor, scriptCommandFlags)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="reference">TestObjectReference</param>
        public SiebThreadbarTestObject(Rational.Test.Ft.Object.TestObjectReference reference)
                                     : base(reference)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="obj">TestObject</param>
        public SiebThreadbarTestObject(TestObject obj) : base(obj)
        {
        }

        ///<summary>
        ///This API is to invoke GotoView Daltator Method.
        ///</summary>
        ///<returns></returns>
        public virtual void Goto(System.String ThreadbarLinkName)
        {
            
            object[] arguments = new object[]{ThreadbarLinkName};
            // The link is named by its displayed string, so the value passed must match the
            // breadcrumb text.
            InvokeProxyWithGuiDelay("Goto", "(L.String;)", arguments);
        }

        ///<summary>
        ///This API returns the Threadbar item at the specified index.
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetThreadItemByIndex(System.Int32 Index)
        {
            
            object[] arguments = new object[]{Index};
            // The int is boxed and sent under the "(I;)" signature; the signature and the argument
            // type must agree.
            object retVal = InvokeProxyWithGuiDelay("GetThreadItemByIndex", "(I;)", arguments);
            
            // A null return gives null, and a non-string return throws InvalidCastException.
            return (System.String)retVal;
        }

        ///<summary>
        ///This API is to check the existence of the Daltator Threadbar control name.
        ///</summary>
        ///<returns></returns>
        public virtual System.Boolean IsExists(System.String ThreadbarLinkName)
        {
            
            object[] arguments = new object[]{ThreadbarLinkName};
            object retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;)", arguments);
            
            // Unboxing a null or non-boolean return throws, so the proxy must always answer with a
            // bool.
            return (System.Boolean)retVal;
        }
    }
}

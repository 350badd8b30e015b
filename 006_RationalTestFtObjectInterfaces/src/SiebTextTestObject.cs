namespace Rational.Test.Ft.Object.Interfaces
{
    ///<summary>
	/// SiebText Java Proxy wrapper.
	/// This class allows operations to be performed on 
    /// objects of class SiebText in the application under test.
	///</summary>
	public class SiebTextTestObject : SiebTestObject
	{
		/// <summary>
		/// This name must match the class name the proxy reports; it is the string used when
		/// children are looked up by type.
		/// </summary>
		public const string CLASSNAME = "SiebText";
		
		/// <summary>
		/// Creating Proxy constructor
		/// </summary>
        /// <param name="mappedObject">SiebTestObject to initialize</param>
        public SiebTextTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject </param>
        /// <param name="anchor">TestObject</param>
        public SiebTextTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor) : base(mappedObject, anchor)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject</param>
        /// <param name="anchor">TestObject</param>
        /// <param name="scriptCommandFlags">ScriptCommandFlags</param>
        public SiebTextTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor, long scriptCommandFlags)
                                     : base(mappedObject, anchor, scriptCommandFlags)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="reference">TestObjectReference</param>
        public SiebTextTestObject(Rational.Test.Ft.Object.TestObjectReference reference)
                                     : base(reference)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="obj">TestObject</param>
        public SiebTextTestObject(TestObject obj) : base(obj)
        {
        }

        ///<summary>
        ///This API is to set the value of a Text in the application to the specified string.
        ///</summary>
        ///<returns></returns>
        public virtual void SetText(System.String Text)
        {
            
            // One argument matching the single "(L.String;)" entry in the signature.
            object[] arguments = new object[]{Text};
            // The GUI-delay path lets the client settle before the next script step runs.
            InvokeProxyWithGuiDelay("SetText", "(L.String;)", arguments);
        }

        ///<summary>
        ///This API is to Open the popup window, which is associated with the Text control.
        ///</summary>
        ///<returns></returns>
        public virtual void OpenPopup()
        {
            // With no arguments, no signature string is passed.
            InvokeProxyWithGuiDelay("OpenPopup");
        }
    }
}

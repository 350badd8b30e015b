namespace Rational.Test.Ft.Object.Interfaces
{
    ///<summary>
	/// SiebTextArea Java Proxy wrapper.
	/// This class allows operations to be performed on 
    /// objects of class SiebTextArea in the application under test.
	///</summary>
	public class SiebTextAreaTestObject : SiebTestObject
	{
		/// <summary>
		/// This name must match the class name the proxy reports; it is the string used when
		/// children are looked up by type.
		/// </summary>
		public const string CLASSNAME = "SiebTextArea";
		
		/// <summary>
		/// Creating Proxy constructor
		/// </summary>
        /// <param name="mappedObject">SiebTestObject to initialize</param>
        public SiebTextAreaTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject </param>
        /// <param name="anchor">TestObject</param>
        public SiebTextAreaTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor) : base(mappedObject, anchor)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject</param>
        /// <param name="anchor">TestObject</param>
        /// <param name="scriptCommandFlags">ScriptCommandFlags</param>
        public SiebTextAreaTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor, long scriptCommandFlags)
                                     : base(mappedObject, anchor, scriptCommandFlags)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="reference">TestObjectReference</param>
        public SiebTextAreaTestObject(Rational.Test.Ft.Object.TestObjectReference reference)
                                     : base(reference)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="obj">TestObject</param>
        public SiebTextAreaTestObject(TestObject obj) : base(obj)
        {
        }

        ///<summary>
        ///This API is to set the value of a Text Area in the application to the specified string.
        ///</summary>
        ///<returns></returns>
        public virtual void SetText(System.String Text)
        {
            
            // The arguments array and the signature string must stay in step: one string argument
            // for one "(L.String;)" entry.
            object[] arguments = new object[]{Text};
            // The call goes through the GUI-delay path, so the script waits for the client before
            // continuing.
            InvokeProxyWithGuiDelay("SetText", "(L.String;)", arguments);
        }
    }
}

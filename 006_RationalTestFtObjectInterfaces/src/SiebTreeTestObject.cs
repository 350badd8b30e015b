namespace Rational.Test.Ft.Object.Interfaces
{
    ///<summary>
	/// SiebTree Java Proxy wrapper.
	/// This class allows operations to be performed on 
    /// objects of class SiebTree in the application under test.
	///</summary>
	public class SiebTreeTestObject : SiebTestObject
	{
		/// <summary>
		/// This name must match the class name the proxy reports; it is the string used when
		/// children are looked up by type.
		/// </summary>
		public const string CLASSNAME = "SiebTree";
		
		/// <summary>
		/// Creating Proxy constructor
		/// </summary>
        /// <param name="mappedObject">SiebTestObject to initialize</param>
        public SiebTreeTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject </param>
        /// <param name="anchor">TestObject</param>
        public SiebTreeTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor) : base(mappedObject, anchor)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="mappedObject">SiebTestObject</param>
        /// <param name="anchor">TestObject</param>
        /// <param name="scriptCommandFlags">ScriptCommandFlags</param>
        public SiebTreeTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, 
                                       TestObject anchor, long scriptCommandFlags)
                                     : base(mappedObject, anchor, scriptCommandFlags)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="reference">TestObjectReference</param>
        public SiebTreeTestObject(Rational.Test.Ft.Object.TestObjectReference reference)
                                     : base(reference)
        {
        }

        /// <summary>
        /// Creating Proxy constructor
        /// </summary>
        /// <param name="obj">TestObject</param>
        public SiebTreeTestObject(TestObject obj) : base(obj)
        {
        }

        ///<summary>
        ///This API is to return the number of child items that belong to an item on a tree. 
        ///</summary>
        ///<returns></returns>
        public virtual System.Int32 GetChildCount(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            // The tree item is named by a position string that is passed through unchanged; its
            // format is set by the proxy.
            object retVal = InvokeProxyWithGuiDelay("GetChildCount", "(L.String;)", arguments);
            
            // Unboxing a null or non-int return throws InvalidCastException.
            return (System.Int32)retVal;
        }

        ///<summary>
        ///This API returns the text inside of the item at the specified position. 
        ///</summary>
        ///<returns></returns>
        public virtual System.String GetTreeItemName(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            object retVal = InvokeProxyWithGuiDelay("GetTreeItemName", "(L.String;)", arguments);
            
            return (System.String)retVal;
        }

        ///<summary>
        ///This API is to view the next page in a tree that contains more child items than it can display in its page size. 
        ///</summary>
        ///<returns></returns>
        public virtual void NextPage()
        {
           
            // Paging moves through the children of a node that has more items than one page can
            // show.
            InvokeProxyWithGuiDelay("NextPage");
        }

        ///<summary>
        ///This API is to view the previous page displayed in a tree.
        ///</summary>
        ///<returns></returns>
        public virtual void PreviousPage()
        {           
            InvokeProxyWithGuiDelay("PreviousPage");
        }

        ///<summary>
        ///This API is to expend an item on a tree. 
        ///</summary>
        ///<returns></returns>
        public virtual void Expand(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            // The position uses the same string format as GetChildCount.
            InvokeProxyWithGuiDelay("Expand", "(L.String;)", arguments);
        }

        ///<summary>
        ///This API is to collapse an item on a tree. 
        ///</summary>
        ///<returns></returns>
        public virtual void Collapse(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            InvokeProxyWithGuiDelay("Collapse", "(L.String;)", arguments);
        }

        ///<summary>
        ///This API is to select an item on a tree. 
        ///</summary>
        ///<returns></returns>
        public virtual void Select(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            InvokeProxyWithGuiDelay("Select", "(L.String;)", arguments);
        }

        ///<summary>
        ///This API is to verify whether an item on a tree is expanded or not. 
        ///</summary>
        ///<returns></returns>
        public virtual System.String IsExpanded(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            // The result comes back as a string, not a bool, so callers must compare text.
            object retVal = InvokeProxyWithGuiDelay("IsExpanded", "(L.String;)", arguments);
            
            // A null return gives null, and a non-string return throws InvalidCastException.
            return (System.String)retVal;
        }

        ///<summary>
        ///This API is to verify whether an item on a tree is  selected or not.
        ///</summary>
        ///<returns></returns>
        public virtual System.String IsSelected(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            // This is also returned as a string, like IsExpanded.
            object retVal = InvokeProxyWithGuiDelay("IsSelected", "(L.String;)", arguments);
            
            return (System.String)retVal;
        }

        ///<summary>
        ///This API is to verify whether an item on a tree is Exists or not.
        ///</summary>
        ///<returns></returns>
        public virtual System.String IsExists(System.String Position)
        {
            
            object[] arguments = new object[]{Position};
            // This is a string, unlike the IsExists methods on the other controls, which return a
            // bool.
            object retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;)", arguments);
            
            return (System.String)retVal;
        }
    }
}

using System;
using System.Resources;
using Rational.Test.Ft.Util;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Script;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// This public class gives access to the Daltator test objects.
	/// This class cannot be used directly, only through its subclasses. 
	/// It is a somewhat faceless object, in that it really doesn't do anything
	/// by itself, it is simply a container for the methods and properties all 
	/// Daltator test objects have in common. Fields that are common across all
	/// Daltator test objects are defined here as well.
	/// 
	/// This is the super class for all the Daltator Domain classes
	/// 
	/// </summary>
	public class SiebTestObject : GuiTestObject, ISiebTestObject
	{
		#region Constructors
		/// <summary>
		/// Creates an object that encapsulates the original object
		/// </summary>
		/// <param name="mappedObject">Cannot be null</param>
		public SiebTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
        
		/// <summary>
		/// Creates an object that encapsulates the original object.
		/// </summary>
		/// <param name="mappedObject">Cannot be null</param>
		/// <param name="anchor">An anchor that will be added when finding this test object</param>
		public SiebTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}

		/// <summary>
		/// Creates an object that encapsulates the original object.
		/// </summary>
		/// <param name="mappedObject">Cannot be null</param>
		/// <param name="anchor">An anchor that will be added when finding this test object</param>
		/// <param name="scriptCommandFlags"></param>
		public SiebTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
        
		/// <summary>
		/// Creates an object that encapsulates the original object alias
		/// </summary>
		/// <param name="reference">Cannot be null</param>
		public SiebTestObject(TestObjectReference reference) : base(reference)
		{
		}
        
		/// <summary>
		/// Copies identification properties from the specified test object 
		/// into this test object.
		/// </summary>
		/// <param name="obj"></param>
		public SiebTestObject(TestObject obj) : base(obj)
		{
		}
		#endregion Constructors
        
		#region Operations
		/// <summary>
		/// Calls the given method on the Business Component
		/// </summary>
		/// <param name="method">Name of the method</param>
		/// <returns>object returned from the method</returns>
		public object Submit(string method)
		{
			// Passes null as the argument array, so the remote method gets no arguments.
			return Submit(method, null);
		}

		/// <summary>
		/// Calls the given method with the given arguments on the Business Component
		/// </summary>
		/// <param name="method">Name of the method</param>
		/// <param name="methodArguments">Method arguments as an array Object</param>
		/// <returns>object returned from the method</returns>
		public object Submit(string method, params object[] methodArguments)
		{
			// Only the method name is checked; a null argument array is passed through as is.
			if (method == null)
				throw new System.ArgumentNullException("method");

			Type returnType = typeof(object);
			// The remote signature is always (string, object[]) returning object, whatever
			// arguments are given.
			Type[] argumentTypes = new Type[]{typeof(string), typeof(object[])};
			string signature = ReflectionUtilities.GetSignature(argumentTypes, returnType);

			// The method name and the whole argument array travel as two arguments to the proxy's
			// Submit.
			return InvokeProxyWithGuiDelay("Submit", signature, new object[]{method, methodArguments});
		}
        
		/// <summary>
		/// retrieves an array of all children
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <returns></returns>
		public TestObject[] GetChildren()
		{
			return GetChildren(this) ;
		}

		/// <summary>
		/// retrieves an child by its Name
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="repositoryName"></param>
		/// <returns></returns>
		public TestObject GetChildOfName(string repositoryName)
		{
            return GetChildOfName(this, repositoryName) ;
		}

        
		/// <summary>
		/// retrieves an child by its UIName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="UIName"></param>
		/// <returns></returns>
		public TestObject GetChildOfUIName(string UIName)
		{
			return GetChildOfUIName(this, UIName) ;
		}

		/// <summary>
		/// retrieves an child by its Name and ClassName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="repositoryName"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		public TestObject GetChildOfNameAndType(string repositoryName, string typeName)
		{
			return GetChildOfNameAndType(this, repositoryName, typeName) ;
		}

		/// <summary>
		/// retreives one child by its UI name and the type name
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.
		/// </summary>
		/// <param name="UIName">the UI name</param>
		/// <param name="typeName">the type of the child. Use testObject.TYPE for this</param>
		/// <returns>one test object (if found) or null</returns>
		public TestObject GetChildOfUINameAndType(string UIName, string typeName)
		{
			return GetChildOfUINameAndType(this, UIName, typeName);
		}

		/// <summary>
		/// retrieves an array of children by the ClassName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="typeName"></param>
		/// <returns></returns>
		public TestObject[] GetChildrenOfType(string typeName)
		{
			return GetChildrenOfType(this, typeName) ;
		}

		/// <summary>
		/// retrieves an array of descendants by the repository name
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="repositoryName"></param>
		/// <returns></returns>
		public TestObject[] GetDescendantsOfName(string repositoryName)
		{
			return GetDescendantsOfName(this, repositoryName) ;
		}

		/// <summary>
		/// retrieves an array of descendants by the UIName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="UIName"></param>
		/// <returns></returns>
		public TestObject[] GetDescendantsOfUIName(string UIName)
		{
			return GetDescendantsOfUIName(this, UIName) ;
		}

		/// <summary>
		/// retrieves an array of descendants by the ClassName (type)
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="typeName"></param>
		/// <returns></returns>
		public TestObject[] GetDescendantsOfType(string typeName)
		{
			return GetDescendantsOfType(this, typeName) ;
		}

		/// <summary>
		/// retrieves an array of descendants by the RepositoryName and Type (ClassName)
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="repositoryName"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		public TestObject[] GetDescendantsOfNameAndType(string repositoryName, string typeName)
		{
			return GetDescendantsOfNameAndType(this, repositoryName, typeName) ;
		}

		/// <summary>
		/// retrieves an array of descendants by the RepositoryUIName and Type (ClassName)
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
		/// <param name="UIName"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		public TestObject[] GetDescendantsOfUINameAndType(string UIName, string typeName)
		{
			return GetDescendantsOfUINameAndType(this, UIName, typeName) ;
		}

		#region Finding Daltator specific test objects

		/// <summary>
		/// retrieves an array of all children
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		protected static TestObject[] GetChildren(TestObject parent)
		{
			// Every lookup below restricts the search to objects whose .domain property is
			// "Daltator", so other domains are never returned.
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator")} ;

			// Direct children only; a null result from Find is returned unchanged.
			children = parent.Find(AtChild(properties)) ;
			return children;
		}

		/// <summary>
		/// retrieves an child by its Name
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="repositoryName"></param>
		/// <returns></returns>
		protected static TestObject GetChildOfName(TestObject parent, string repositoryName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("RepositoryName", repositoryName)} ;

			children = parent.Find(AtChild(properties)) ;
			// A single match is required: no match or more than one match both yield null, so
			// duplicate names cannot be told apart from absence.
			if (children != null && children.Length == 1)
				return children[0] ;
			else
				return null ;
		}

        
		/// <summary>
		/// retrieves an child by its UIName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="UIName"></param>
		/// <returns></returns>
		protected static TestObject GetChildOfUIName(TestObject parent, string UIName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("UIName", UIName)} ;

			children = parent.Find(AtChild(properties)) ;
			// As with the name lookup, null unless exactly one child matches.
			if (children != null && children.Length == 1)
				return children[0] ;
			else
				return null ;
		}

		/// <summary>
		/// retrieves an child by its Name and ClassName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="repositoryName"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		protected static TestObject GetChildOfNameAndType(TestObject parent, string repositoryName, string typeName)
		{
			Property[] properties ;
			TestObject[] children;

			// Both the class name and the repository name must match for a child to be returned.
			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("ClassName", typeName),
										   new Property("RepositoryName", repositoryName)} ;

			children = parent.Find(AtChild(properties)) ;
			// Null unless exactly one child matches both properties.
			if (children != null && children.Length == 1)
				return children[0] ;
			else
				return null ;
		}

		/// <summary>
		/// retrieves an child by its Name and ClassName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="UIName"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		protected static TestObject GetChildOfUINameAndType(TestObject parent, string UIName, string typeName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("ClassName", typeName),
										   new Property("UIName", UIName)} ;

			children = parent.Find(AtChild(properties)) ;
			// Null unless exactly one child matches both the UI name and the class name.
			if (children != null && children.Length == 1)
				return children[0] ;
			else
				return null ;
		}

		/// <summary>
		/// retrieves an array of children by ClassName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		protected static TestObject[] GetChildrenOfType(TestObject parent, string typeName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("ClassName", typeName)} ;

			// May hold any number of children, or none.
			children = parent.Find(AtChild(properties)) ;
			return children;
		}

		/// <summary>
		/// retrieves an array of descendants by the repository name
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="repositoryName"></param>
		/// <returns></returns>
		protected static TestObject[] GetDescendantsOfName(TestObject parent, string repositoryName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("RepositoryName", repositoryName)} ;

			// Searches the whole subtree rather than only direct children, and returns every
			// match.
			children = parent.Find(AtDescendant(properties)) ;
			return children;
		}

		/// <summary>
		/// retrieves an array of descendants by the UIName
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="UIName"></param>
		/// <returns></returns>
		protected static TestObject[] GetDescendantsOfUIName(TestObject parent, string UIName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("UIName", UIName)} ;

			// All descendants with this UI name are returned; none are filtered out as duplicates.
			children = parent.Find(AtDescendant(properties)) ;
			return children;
		}

		/// <summary>
		/// retrieves an array of descendants by the ClassName (type)
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		protected static TestObject[] GetDescendantsOfType(TestObject parent, string typeName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("ClassName", typeName)} ;

			// Returns all matching descendants at any depth.
			children = parent.Find(AtDescendant(properties)) ;
			return children;
		}

		/// <summary>
		/// retrieves an array of descendants by the RepositoryName and Type (ClassName)
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="repositoryName"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		protected static TestObject[] GetDescendantsOfNameAndType(TestObject parent, string repositoryName, string typeName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("ClassName", typeName),
										   new Property("RepositoryName", repositoryName)} ;

			// Every descendant matching both the class and the repository name.
			children = parent.Find(AtDescendant(properties)) ;
			return children;
		}

		/// <summary>
		/// retrieves an array of descendants by the RepositoryUIName and Type (ClassName)
		/// 
		/// Also hides the Find ugliness from DaltatorDomain.DOMAINCHILDREN
		/// </summary>
        /// <param name="parent">parent test object</param>
		/// <param name="UIName"></param>
		/// <param name="typeName"></param>
		/// <returns></returns>
		protected static TestObject[] GetDescendantsOfUINameAndType(TestObject parent, string UIName, string typeName)
		{
			Property[] properties ;
			TestObject[] children;

			properties = new Property[]{
										   new Property(".domain", "Daltator"),
										   new Property("ClassName", typeName),
										   new Property("UIName", UIName)} ;

			// Every descendant matching both the class and the UI name.
			children = parent.Find(AtDescendant(properties)) ;
			return children;
		}

		#endregion Finding Daltator specific test objects

		#region Anchor locating helper methods
		/// <summary>
		/// Returns an Anchor for an child relationship to be specified when using
		/// the Find method
		/// </summary>
		/// <param name="properties"></param>
		/// <returns></returns>
		protected static Anchor AtChild(Property[] properties) 
		{
			// The true flag marks a child relationship; AtDescendant passes false instead.
			return new Anchor(true, properties);
		}

		/// <summary>
		/// Returns an Anchor for an child relationship to be specified when using
		/// the Find method
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="propValue"></param>
		/// <returns></returns>
		protected static Anchor AtChild(string propName, object propValue) 
		{
			Property[] properties = new Property[]{new Property(propName, propValue)};
			return new Anchor(true, properties);
		}

		/// <summary>
		/// Returns an Anchor for an descendent relationship to be specified when using
		/// the Find method
		/// </summary>
		/// <param name="properties"></param>
		/// <returns></returns>
		protected static Anchor AtDescendant(Property[] properties) 
		{
			// The false flag allows a match at any depth below the parent.
			return new Anchor(false, properties);
		}

		/// <summary>
		/// Returns an Anchor for an descendent relationship to be specified when using
		/// the Find method
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="propValue"></param>
		/// <returns></returns>
		protected static Anchor AtDescendant(string propName, object propValue) 
		{
			Property[] properties = new Property[]{new Property(propName, propValue)};
			return new Anchor(false, properties);
		}

		#endregion Anchor locating helper methods


		#endregion Operations

	}
}

using System;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;
using Rational.Test.Ft.Script;


namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// Summary description for SiebApplicationTestObject.
	/// </summary>
	public class SiebApplicationTestObject : SiebTestObject
	{
		public const string CLASSNAME = "SiebApplication";

		#region Constructors
		public SiebApplicationTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
		public SiebApplicationTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}
		public SiebApplicationTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
		public SiebApplicationTestObject(TestObjectReference reference) : base(reference)
		{
		}
		public SiebApplicationTestObject(TestObject obj) : base(obj)
		{
		}
		#endregion Constructors

		#region Operations
		/// <summary>
		/// Processes the specified key into a logical accelerator command. 
		/// Note: Use the Keys() method to generate the Accelerator parameter. 
		/// For more information, see Daltator Bookshelf:
		/// Developer s Reference > Daltator eScript Language Referenc 
		/// </summary>
		public virtual void ProcessKeyboardAccelerator(string Keys)
		{
			object[] args = new object[]{Keys};
			InvokeProxyWithGuiDelay("ProcessKeyboardAccelerator", "(L.String;)", args);
		}

		/// <summary>
		/// Tests whether the Daltator Application object manager is running. 
		/// </summary>
		public virtual void Sync()
		{
			InvokeProxyWithGuiDelay("Sync");
		}

		/// <summary>
		/// Gets the number of visible controls of a particular class name within the 
		/// current container. The container can be nested (like applet-->form-->control)
		/// </summary>
		public virtual int GetClassCount(string ClassName)
		{
			object[] args = new object[]{ClassName};
			object result = InvokeProxyWithGuiDelay("GetClassCount", "(L.String;)", args);
			// Unboxing cast; throws if the proxy returns null or a non-int.
			return (int)result;
		}

		/// <summary>
		/// Gets Repository Name of a particular object (control type -> applet, button, list,...) 
		/// by index. If the screen has no applets, the GetRepositoryNameByIndex method returns Null.
		/// </summary>
		public virtual string GetRepositoryNameByIndex(string ClassName, int Index)
		{
			object[] args = new object[]{ClassName, Index};
			object result = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(L.String;I;)", args);
			// May return null, for example when the screen has no applets.
			return (string)result;
		}

		/// <summary>
		/// Gets the Repository Name of a particular UI (control type -> applet, button, list,...) control. 
		/// If the screen has no applets, the GetRepositoryName method returns Null
		/// Example:
		///    GetRepositoryName ([ClassName], [UIName]) 
		///    buttonName = DaltatorApp.GetRepositoryName("CSSIcon",,"GoTo"); 
		/// </summary>
		public virtual string GetRepositoryName(string ClassName, string UIName)
		{
			object[] args = new object[]{ClassName, UIName};
			object result = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;L.String;)", args);
			return (string)result;
		}

		/// <summary>
		/// Returns the last client error code generated during the current session. 
		/// To trap Daltator server errors, use the DaltatorApp.GetLastError method
		/// </summary>
		public virtual int GetLastErrorCode()
		{
			object result = InvokeProxyWithGuiDelay("GetLastErrorCode");
			return (int)result;
		}

		/// <summary>
		/// Returns the last client error message generated during the current session. 
		/// To trap Daltator server errors, use DaltatorApp.GetLastOpError
		/// </summary>
		public virtual string GetLastErrorMessage()
		{
			object result = InvokeProxyWithGuiDelay("GetLastErrorMessage");
			return (string)result;
		}

		/// <summary>
		/// Sets the time period (in seconds) available for completing a task. 
		/// This time refers to operation ID. When the timeout lapses, a 
		/// warning message displays and the user can continue waiting or cancel the operation
		/// </summary>
		public virtual int SetTimeOut(int NewTimeOutInSecs)
		{
			object[] args = new object[]{NewTimeOutInSecs};
			object result = InvokeProxyWithGuiDelay("SetTimeOut", "(I;)", args);
			return (int)result;
		}


		/// <summary>
		/// Returns the time taken by the last operation in seconds
		/// </summary>
		public virtual int GetLastOpTime()
		{
			object result = InvokeProxyWithGuiDelay("GetLastOpTime");
			return (int)result;
		}

		/// <summary>
		/// Returns the total amount of time spent by the Daltator application since the session began
		/// </summary>
		public virtual int GetBusyTime()
		{
			object result = InvokeProxyWithGuiDelay("GetBusyTime");
			return (int)result;
		}

		/// <summary>
		/// Returns the sequence ID of the logical operation initiated since the session began. 
		/// For example, transitioning from one screen to another returns an operation ID 
		/// that represents the entire task, but the ID for the server operation is not returned.
		/// </summary>
		public virtual string GetLastOpId()
		{
			object result = InvokeProxyWithGuiDelay("GetLastOpId");
			return (string)result;
		}

		/// <summary>
		/// Returns the current session ID
		/// </summary>
		public virtual string GetSessionId()
		{
			object result = InvokeProxyWithGuiDelay("GetSessionId");
			return (string)result;
		}
		#endregion Operations

		#region Static Methods
		/// <summary>
		/// returns the SiebApplicationTestObject for the given application name.
		/// 
		/// returns null if not found.
		/// </summary>
		/// <param name="applicationName"></param>
		/// <returns></returns>
		public static SiebApplicationTestObject GetDaltatorApplication(string applicationName)
		{
			SiebApplicationTestObject app = null;
			RootTestObject root = RootTestObject.GetRootTestObject();

			if (root != null)
			{
				// Searches only direct children of the root for an application with this
				// repository name.
				TestObject match = GetChildOfNameAndType(root, applicationName, CLASSNAME);
				if (match != null)
				{
					// The as cast gives null if the match is not an application test object.
					app = match as SiebApplicationTestObject;
				}
			}
			return app;
		}
		#endregion Static Methods

		#region New Property Accessors
		/// <summary>
		/// Get the screen children test object dictionary
		/// </summary>
		public SiebScreenTestObjectDictionary Screens
		{
			get
			{
				TestObject[] children = GetChildrenOfType("SiebScreen");
				return SiebScreenTestObjectDictionary.CreateDictionary(children);
			}
		}

		/// <summary>
		/// Get the toolbar children test object dictionary
		/// </summary>
		public SiebToolbarTestObjectDictionary Toolbars
		{
			get
			{
				TestObject[] children = GetChildrenOfType("SiebToolbar");
				return SiebToolbarTestObjectDictionary.CreateDictionary(children);
			}
		}

		/// <summary>
		/// Get the menu children test object dictionary
		/// </summary>
		public SiebMenuTestObjectDictionary MenuItems
		{
			get
			{
				TestObject[] children = GetChildrenOfType("SiebMenu");
				return SiebMenuTestObjectDictionary.CreateDictionary(children);
			}
		}

		public SiebPageTabsTestObject TabPage
		{
			get
			{
				TestObject[] children = GetChildrenOfType("SiebPageTabs");
				// Null unless exactly one page tabs child exists.
				if(children != null && children.Length == 1)
					return (SiebPageTabsTestObject) children[0];
				else
					return null;
			}
		}
		#endregion New Property Accessors
	}
}

// Stand-in for the host test tool's Win32 domain (Rational.Test.Ft.Domain.Win): test controls
// for windows, the proxy of a window by its class and the proxy bases that the project's proxies
// derive from (class names and child windows come through user32: the native stand-in).
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using Rational.Test.Ft.Script;
using Rational.Test.Ft.Sys;
using Rational.Test.Ft.Vp;

namespace Rational.Test.Ft.Domain.Win
{
	public interface IWinControl
	{
		IntPtr HWND { get; }
		IWinControl Parent { get; }
		object GetProperty(string propertyName);
	}

	public static class PropertyNames
	{
		public const string PROPERTY_CLASS = ".class";
		public const string PROPERTY_NAME = ".name";
		public const string PROPERTY_VISIBLE = ".visible";
		public const string PROPERTY_CLASSINDEX = ".classIndex";
	}

	public class Win32Object : IWinControl
	{
		private IntPtr hWnd;
		public Win32Object(IntPtr hWnd) { this.hWnd = hWnd; }
		public IntPtr HWND { get { return hWnd; } }
		public virtual IWinControl Parent { get { return null; } }
		public virtual object GetProperty(string propertyName) { return null; }
	}

	public class AccessibilityObject : Win32Object
	{
		public AccessibilityObject(IntPtr hWnd) : base(hWnd) { }
		public void Release() { }
	}

	public class WinTestDomainImplementation
	{
		/// <summary>Proxy type per window class, as the host's configuration maps them; other classes get a GenericProxy.</summary>
		public readonly Hashtable ProxyTypes = new Hashtable();

		[DllImport("user32.dll")]
		private static extern int GetClassName(IntPtr hWnd, StringBuilder name, int max);

		public virtual ProxyTestObject GetProxy(IWinControl control, IChannel channel)
		{
			StringBuilder name = new StringBuilder(256);
			GetClassName(control.HWND, name, name.Capacity);
			Type type = (Type)ProxyTypes[name.ToString()] ?? typeof(GenericProxy);
			return (ProxyTestObject)Activator.CreateInstance(type, this, channel, control);
		}
	}

	public class MappableProxy : ProxyTestObject
	{
		protected WinTestDomainImplementation domain;
		protected IChannel channel;
		protected IWinControl theTestObject;
		private Hashtable recognitionProperties = new Hashtable();
		private Hashtable recognitionWeights = new Hashtable();

		public MappableProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestObject)
		{
			this.domain = domain;
			this.channel = channel;
			this.theTestObject = theTestObject;
		}

		public virtual string GetTestObjectClassName() { return "GuiTestObject"; }
		public override object GetProperty(string propertyName) { return theTestObject.GetProperty(propertyName); }
		public virtual Hashtable GetProperties() { return new Hashtable(); }
		public virtual string GetDescriptiveName() { return GetObjectClassName(); }
		public virtual object GetChildAtPoint(Point pt) { return null; }
		public virtual string GetRole() { return "Window"; }
		public virtual Hashtable GetTestDataTypes() { return new Hashtable(); }
		public virtual ITestData GetTestData(string testDataType) { return null; }
		public virtual ProxyTestObject GetMappableParent() { return null; }
		public virtual bool HasAddedRecognitionProperties() { return false; }
		public virtual Hashtable GetRecognitionProperties() { return new Hashtable(recognitionProperties); }

		public virtual int GetRecognitionPropertyWeight(string propertyName)
		{
			return recognitionWeights.ContainsKey(propertyName) ? (int)recognitionWeights[propertyName] : 0;
		}

		public virtual bool IsPointInObject(Point pt) { return GetScreenRectangle().Contains(pt); }
		public virtual Rectangle GetScreenRectangle() { return Rectangle.Empty; }

		public void AddRecognitionProperty(string propertyName, object value, int weight)
		{
			recognitionProperties[propertyName] = value;
			recognitionWeights[propertyName] = weight;
		}
	}

	public class SubitemProxy : MappableProxy
	{
		public SubitemProxy(WinTestDomainImplementation domain, IChannel channel, IWinControl theTestObject)
			: base(domain, channel, theTestObject) { }

		[DllImport("user32.dll")]
		private static extern IntPtr GetWindow(IntPtr hWnd, uint cmd);

		public virtual void Release() { }

		/// <summary>The proxies of the window's child windows (GW_CHILD, then GW_HWNDNEXT).</summary>
		public virtual ProxyTestObject[] GetChildren()
		{
			ArrayList children = new ArrayList();
			for (IntPtr child = GetWindow(theTestObject.HWND, 5); child != IntPtr.Zero; child = GetWindow(child, 2))
				children.Add(domain.GetProxy(new Win32Object(child), channel));
			return (ProxyTestObject[])children.ToArray(typeof(ProxyTestObject));
		}

		public virtual void ProcessMouseEvent(IMouseActionInfo action) { }
		public virtual Point GetScreenPoint(Subitem subitem) { return Point.Empty; }
		public virtual Point GetScreenPoint(Subitem subitem, Point point) { return Point.Empty; }
		public virtual Point GetScreenPoint(Point point) { return point; }

		public Point GetCenterPoint()
		{
			Rectangle r = GetScreenRectangle();
			return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
		}
	}
}

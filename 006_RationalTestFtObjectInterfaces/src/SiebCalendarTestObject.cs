using System;
using Rational.Test.Ft.Object;
using Rational.Test.Ft.Object.Map;
using Rational.Test.Ft.Object.Interfaces;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// Summary description for SiebCalendarTestObject.
	/// </summary>
	public class SiebCalendarTestObject : SiebTestObject
	{
		public const string CLASSNAME = "SiebCalendar";

		public SiebCalendarTestObject(SpyMappedTestObject mappedObject) : base(mappedObject)
		{
		}
		public SiebCalendarTestObject(SpyMappedTestObject mappedObject, TestObject anchor) : base(mappedObject, anchor)
		{
		}
		public SiebCalendarTestObject(SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : base(mappedObject, anchor, scriptCommandFlags)
		{
		}
		public SiebCalendarTestObject(TestObjectReference reference) : base(reference)
		{
		}
		public SiebCalendarTestObject(TestObject obj) : base(obj)
		{
		}
		#region Operations
		/// <summary>
		/// Sets the text within the text entry area of the calendar control field
		/// </summary>
		public virtual void SetText(string Text)
		{
			object[] args = new object[]{Text};
			InvokeProxyWithGuiDelay("SetText", "(L.String;)", args);
		}
    
		/// <summary>
		/// Sets the text within the text entry area of the time entry field of the calendar popup
		/// </summary>
		public virtual void SetTime(string Time)
		{
			object[] args = new object[]{Time};
			InvokeProxyWithGuiDelay("SetTime", "(L.String;)", args);
		}
    
		/// <summary>
		/// Sets the day of the month in the calendar popup
		/// </summary>
		public virtual void SetDay(int Day)
		{
			object[] args = new object[]{Day};
			// The int is sent as is, with no range check on this side.
			InvokeProxyWithGuiDelay("SetDay", "(I;)", args);
		}
    
		/// <summary>
		/// Sets the month in the calendar popup
		/// </summary>
		public virtual void SetMonth(int Month)
		{
			object[] args = new object[]{Month};
			// No range check is done here before the value is sent.
			InvokeProxyWithGuiDelay("SetMonth", "(I;)", args);
		}
    
		/// <summary>
		/// Sets the year in the calendar popup
		/// </summary>
		public virtual void SetYear(int Year)
		{
			object[] args = new object[]{Year};
			// Sent unchanged to the proxy.
			InvokeProxyWithGuiDelay("SetYear", "(I;)", args);
		}
    
		/// <summary>
		/// Selects a time zone from the drop-down list in the calendar popup. 
		/// Assumes the input is a valid time zone.
		/// </summary>
		public virtual void SelectTimeZone(string ItemName)
		{
			object[] args = new object[]{ItemName};
			// The name is not validated here; callers must pass a time zone that exists in the
			// list.
			InvokeProxyWithGuiDelay("SelectTimeZone", "(L.String;)", args);
		}
    
		/// <summary>
		/// Clicks the next month button on the calendar popup.
		/// </summary>
		public virtual void NextMonth()
		{
			InvokeProxyWithGuiDelay("NextMonth");
		}
    
		/// <summary>
		/// Clicks the previous month button on the calendar popup.
		/// </summary>
		public virtual void PrevMonth()
		{
			InvokeProxyWithGuiDelay("PrevMonth");
		}
    
		/// <summary>
		/// Invokes the calendar popup.
		/// </summary>
		public virtual void OpenPopup()
		{
			InvokeProxyWithGuiDelay("OpenPopup");
		}
    
		/// <summary>
		/// Cancels the calendar popup. The value in the field doesn t change.
		/// </summary>
		public virtual void CancelPopup()
		{
			// Unlike ClosePopup, this leaves the field value unchanged.
			InvokeProxyWithGuiDelay("CancelPopup");

		}

		/// <summary>
		/// Closes the calendar popup and applies the current value to the field
		/// </summary>
		public virtual void ClosePopup()
		{
			InvokeProxyWithGuiDelay("ClosePopup");
		}
    
		#endregion Operations
	}
}

// Stand-in for the host test tool's Rational.Test.Ft.Domain namespace: the channel to the
// application's process, the base of every proxy, and the recorder's mouse actions.
using System.Collections;
using Rational.Test.Ft.Sys;

namespace Rational.Test.Ft.Domain
{
	/// <summary>Work sent through a channel to run in the application's process.</summary>
	public abstract class ChannelRunnable
	{
		public abstract object Run();
	}

	public interface IChannel
	{
		object Send(ChannelRunnable runnable);
	}

	/// <summary>The application runs in this process here, so the channel runs the work directly.</summary>
	public class InProcessChannel : IChannel
	{
		public object Send(ChannelRunnable runnable) { return runnable.Run(); }
	}

	public abstract class ProxyTestObject
	{
		public virtual object GetProperty(string propertyName) { return null; }
		public virtual string GetObjectClassName() { return GetType().FullName; }
		public virtual void RegisterTransiently() { }
		public virtual bool ShouldBeMapped() { return true; }
		public virtual ProxyTestObject[] GetMappableChildren() { return new ProxyTestObject[0]; }
	}

	public interface IMouseEventInfo
	{
		int GetX();
		int GetY();
	}

	public interface IMouseActionInfo
	{
		int GetEventState();
		int GetClickCount();
		IMouseEventInfo GetEventInfo(int index);
		int GetEventCount();
		void SetMouseEventFilter(int filter);
		void SetActionMethodSpecification(MethodSpecification method);
	}

	public class MouseEventInfo : IMouseEventInfo
	{
		private int x, y;
		public MouseEventInfo(int x, int y) { this.x = x; this.y = y; }
		public int GetX() { return x; }
		public int GetY() { return y; }
	}

	/// <summary>A mouse action as the host hands it to a proxy; it keeps the event filter and the method the proxy records.</summary>
	public class MouseActionInfo : IMouseActionInfo
	{
		private int eventState, clickCount;
		private IMouseEventInfo[] events;
		public int MouseEventFilter;
		public MethodSpecification ActionMethodSpecification;

		public MouseActionInfo(int eventState, int clickCount, params IMouseEventInfo[] events)
		{
			this.eventState = eventState;
			this.clickCount = clickCount;
			this.events = events;
		}

		public int GetEventState() { return eventState; }
		public int GetClickCount() { return clickCount; }
		public IMouseEventInfo GetEventInfo(int index) { return events[index]; }
		public int GetEventCount() { return events.Length; }
		public void SetMouseEventFilter(int filter) { MouseEventFilter = filter; }
		public void SetActionMethodSpecification(MethodSpecification method) { ActionMethodSpecification = method; }
	}
}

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
}

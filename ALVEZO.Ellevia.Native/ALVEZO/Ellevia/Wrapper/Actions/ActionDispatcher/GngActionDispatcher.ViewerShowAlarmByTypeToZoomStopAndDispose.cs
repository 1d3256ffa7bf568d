/*
 * Exposes events whose add and remove accessors fold handlers into private multicast delegate
 * fields, alongside public raise_ methods that invoke those fields with the sender and args the
 * caller supplies. A handler subscribed through OnZoomIn, for example, runs only when something
 * calls raise_OnZoomIn. Each accessor and raise method ends with GC.KeepAlive(this), so the
 * instance stays reachable until the delegate work is done. Dispose(bool) does nothing, and
 * Dispose() calls it with true and then switches off finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher;

public partial class GngActionDispatcher : IDisposable
{
	/// <summary>
	/// Explicit accessors keep the handler chain in _OnViewerSyncAudioAndVideo, the same field
	/// raise_OnViewerSyncAudioAndVideo reads; every event below repeats this shape with its own
	/// field.
	/// </summary>
	public event SelroLix_Action_ViewerSyncAudioAndVideoEventHandler OnViewerSyncAudioAndVideo
	{
		add
		{
			// Delegate.Combine builds a new chain with value appended, so subscribing handler H
			// twice makes H run twice per raise; a null value leaves the chain unchanged, and
			// combining onto a null field yields value alone.
			_OnViewerSyncAudioAndVideo = (SelroLix_Action_ViewerSyncAudioAndVideoEventHandler)Delegate.Combine((Delegate)(object)_OnViewerSyncAudioAndVideo, (Delegate)(object)value);
			// Keeps this object reachable until the field write is complete, even if the caller
			// holds no other reference to it.
			GC.KeepAlive((object)this);
		}
		remove
		{
			// Delegate.Remove drops only the last occurrence of value, so after two subscriptions
			// of H one removal leaves H once; removing a handler never added changes nothing, and
			// removing the final one returns null, which makes the raise method a no-op.
			_OnViewerSyncAudioAndVideo = (SelroLix_Action_ViewerSyncAudioAndVideoEventHandler)Delegate.Remove((Delegate)(object)_OnViewerSyncAudioAndVideo, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	public event SelroLix_Action_ViewerTextOutputEventHandler OnViewerTextOutput
	{
		add
		{
			_OnViewerTextOutput = (SelroLix_Action_ViewerTextOutputEventHandler)Delegate.Combine((Delegate)(object)_OnViewerTextOutput, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
		remove
		{
			_OnViewerTextOutput = (SelroLix_Action_ViewerTextOutputEventHandler)Delegate.Remove((Delegate)(object)_OnViewerTextOutput, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	public event SelroLix_Action_WatchdogActivateEventHandler OnWatchdogActivate
	{
		add
		{
			_OnWatchdogActivate = (SelroLix_Action_WatchdogActivateEventHandler)Delegate.Combine((Delegate)(object)_OnWatchdogActivate, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
		remove
		{
			_OnWatchdogActivate = (SelroLix_Action_WatchdogActivateEventHandler)Delegate.Remove((Delegate)(object)_OnWatchdogActivate, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	public event SelroLix_Action_WatchdogDeactivateEventHandler OnWatchdogDeactivate
	{
		add
		{
			_OnWatchdogDeactivate = (SelroLix_Action_WatchdogDeactivateEventHandler)Delegate.Combine((Delegate)(object)_OnWatchdogDeactivate, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
		remove
		{
			_OnWatchdogDeactivate = (SelroLix_Action_WatchdogDeactivateEventHandler)Delegate.Remove((Delegate)(object)_OnWatchdogDeactivate, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	public event SelroLix_Action_WatchdogTriggerEventHandler OnWatchdogTrigger
	{
		add
		{
			_OnWatchdogTrigger = (SelroLix_Action_WatchdogTriggerEventHandler)Delegate.Combine((Delegate)(object)_OnWatchdogTrigger, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
		remove
		{
			_OnWatchdogTrigger = (SelroLix_Action_WatchdogTriggerEventHandler)Delegate.Remove((Delegate)(object)_OnWatchdogTrigger, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	public event SelroLix_Action_ZoomInEventHandler OnZoomIn
	{
		add
		{
			_OnZoomIn = (SelroLix_Action_ZoomInEventHandler)Delegate.Combine((Delegate)(object)_OnZoomIn, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
		remove
		{
			_OnZoomIn = (SelroLix_Action_ZoomInEventHandler)Delegate.Remove((Delegate)(object)_OnZoomIn, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	public event SelroLix_Action_ZoomOutEventHandler OnZoomOut
	{
		add
		{
			_OnZoomOut = (SelroLix_Action_ZoomOutEventHandler)Delegate.Combine((Delegate)(object)_OnZoomOut, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
		remove
		{
			_OnZoomOut = (SelroLix_Action_ZoomOutEventHandler)Delegate.Remove((Delegate)(object)_OnZoomOut, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	public event SelroLix_Action_ZoomStopEventHandler OnZoomStop
	{
		add
		{
			_OnZoomStop = (SelroLix_Action_ZoomStopEventHandler)Delegate.Combine((Delegate)(object)_OnZoomStop, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
		remove
		{
			_OnZoomStop = (SelroLix_Action_ZoomStopEventHandler)Delegate.Remove((Delegate)(object)_OnZoomStop, (Delegate)(object)value);
			GC.KeepAlive((object)this);
		}
	}

	/// <summary>
	/// Every raise method invokes its backing delegate only when it is not null, so raising with
	/// no subscribers does nothing.
	/// </summary>
	public void raise_OnViewerShowAlarmByType(object sender, SelroLix_Action_ViewerShowAlarmByTypeEventArgs e)
	{
		// The null-conditional reads the field once, so a removal between the test and the call
		// cannot cause a null dereference; if one handler throws, the handlers after it do not run
		// and the exception reaches the caller.
		_OnViewerShowAlarmByType?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnViewerSyncAudioAndVideo(object sender, SelroLix_Action_ViewerSyncAudioAndVideoEventArgs e)
	{
		_OnViewerSyncAudioAndVideo?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnViewerTextOutput(object sender, SelroLix_Action_ViewerTextOutputEventArgs e)
	{
		_OnViewerTextOutput?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnWatchdogActivate(object sender, SelroLix_Action_WatchdogActivateEventArgs e)
	{
		_OnWatchdogActivate?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnWatchdogDeactivate(object sender, SelroLix_Action_WatchdogDeactivateEventArgs e)
	{
		_OnWatchdogDeactivate?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnWatchdogTrigger(object sender, SelroLix_Action_WatchdogTriggerEventArgs e)
	{
		_OnWatchdogTrigger?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnZoomIn(object sender, SelroLix_Action_ZoomInEventArgs e)
	{
		_OnZoomIn?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnZoomOut(object sender, SelroLix_Action_ZoomOutEventArgs e)
	{
		_OnZoomOut?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	public void raise_OnZoomStop(object sender, SelroLix_Action_ZoomStopEventArgs e)
	{
		_OnZoomStop?.Invoke(sender, e);
		GC.KeepAlive((object)this);
	}

	/// <summary>
	/// The body is empty, so disposing releases nothing here; U1 marshals disposing as a single
	/// byte.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	public void Dispose()
	{
		// Goes through the virtual overload so a subclass override runs before finalization is
		// switched off.
		Dispose(true);
		GC.SuppressFinalize((object)this);
		GC.KeepAlive((object)this);
	}
}

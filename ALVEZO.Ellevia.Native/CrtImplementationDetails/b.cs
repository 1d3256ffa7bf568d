/*
 * Provides serializable exception types, one of which pairs a primary inner exception with a
 * second nested one and keeps both through serialization and ToString, plus a singleton stack of
 * cleanup handlers. ModuleUninitializer is built once by its static constructor, hooks
 * SingletonDomainUnload to both DomainUnload and ProcessExit, gathers handlers through AddHandler
 * and replays them newest-first when either event fires, with both paths holding the same static
 * lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Threading;

namespace CrtImplementationDetails;

/// <summary>
/// Within CrtImplementationDetails an unqualified Exception names this type rather than
/// System.Exception; its constructors only forward to the base.
/// </summary>
[Serializable]
internal class Exception : System.Exception
{
	protected Exception(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}

	public Exception(string message, System.Exception innerException)
		: base(message, innerException)
	{
	}

	public Exception(string message)
		: base(message)
	{
	}
}
[Serializable]
internal class ModuleLoadException : System.Exception
{
	public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

	protected ModuleLoadException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}

	public ModuleLoadException(string message, System.Exception innerException)
		: base(message, innerException)
	{
	}

	public ModuleLoadException(string message)
		: base(message)
	{
	}
}
[Serializable]
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
	private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

	private System.Exception nestedException;

	public System.Exception NestedException
	{
		get
		{
			return nestedException;
		}
		set
		{
			nestedException = value;
		}
	}

	/// <summary>
	/// Reads back the entry GetObjectData writes under the name NestedException, so the two name
	/// strings must match; GetValue throws when the entry is absent.
	/// </summary>
	protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		Type typeFromHandle = typeof(System.Exception);
		string name = "NestedException";
		NestedException = (System.Exception)info.GetValue(name, typeFromHandle);
		GC.KeepAlive((object)this);
	}

	public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
		: base(message, innerException)
	{
		NestedException = nestedException;
	}

	/// <summary>
	/// With Message set to boom and both exceptions null, {0} is the full type name, {1} is boom,
	/// and {2} and {3} are empty, so both marker blocks enclose blank lines.
	/// </summary>
	public override string ToString()
	{
		string arg = ((InnerException == null) ? string.Empty : InnerException.ToString());
		string arg2 = ((NestedException == null) ? string.Empty : NestedException.ToString());
		object[] args = new object[4]
		{
			GetType(),
			(Message == null) ? string.Empty : Message,
			(arg == null) ? string.Empty : arg,
			(arg2 == null) ? string.Empty : arg2
		};
		string result = string.Format("\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n", args);
		GC.KeepAlive((object)this);
		return result;
	}

	[SecurityCritical]
	public override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		base.GetObjectData(info, context);
		Type typeFromHandle = typeof(System.Exception);
		System.Exception value = NestedException;
		info.AddValue("NestedException", (object)value, typeFromHandle);
		GC.KeepAlive((object)this);
	}
}
/// <summary>
/// Stack enumeration yields the last pushed item first, so after AddHandler(A) then AddHandler(B),
/// an unload runs B and then A; handlers stay on the stack after running.
/// </summary>
internal class ModuleUninitializer : System.Collections.Stack
{
	private static object @lock;

	internal static ModuleUninitializer _ModuleUninitializer;

	[SecurityCritical]
	static ModuleUninitializer()
	{
		@lock = new object();
		_ModuleUninitializer = new ModuleUninitializer();
	}

	[SecuritySafeCritical]
	private ModuleUninitializer()
	{
		EventHandler value = new EventHandler(SingletonDomainUnload);
		AppDomain.CurrentDomain.DomainUnload += value;
		AppDomain.CurrentDomain.ProcessExit += value;
	}

	[SecuritySafeCritical]
	internal void AddHandler(EventHandler handler)
	{
		bool lockTaken = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			// The ref overload sets lockTaken only once the lock is held, so the finally block
			// exits the monitor only when this thread entered it.
			Monitor.Enter(@lock, ref lockTaken);
			RuntimeHelpers.PrepareDelegate(handler);
			Push(handler);
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(@lock);
			}
		}
	}

	[PrePrepareMethod]
	[SecurityCritical]
	private void SingletonDomainUnload(object source, EventArgs arguments)
	{
		bool lockTaken = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			RuntimeHelpers.PrepareConstrainedRegions();
			Monitor.Enter(@lock, ref lockTaken);
			IEnumerator enumerator = GetEnumerator();
			try
			{
				// A throwing handler ends the loop, so handlers pushed before it do not run, while
				// the finally blocks still release the enumerator and the lock.
				while (enumerator.MoveNext())
				{
					((EventHandler)enumerator.Current)(source, arguments);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					disposable.Dispose();
				}
			}
		}
		finally
		{
			if (lockTaken)
			{
				Monitor.Exit(@lock);
			}
		}
	}
}
[Serializable]
internal class OpenMPWithMultipleAppdomainsException : System.Exception
{
	protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}

	public OpenMPWithMultipleAppdomainsException()
	{
	}
}

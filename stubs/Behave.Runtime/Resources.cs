// Stand-in for the Behave runtime library (Behave.Runtime), which no package registry serves:
// the runtime's start-up, clock, error log and delegate clean-up, written from the trees' calls.
using System;
using System.Diagnostics;

namespace Behave.Runtime
{
	public static class Core
	{
		/// <summary>
		/// Every tree constructor calls this; only the first call starts the runtime's clock.
		/// </summary>
		public static void Init()
		{
			if (!Resources.Clock.IsRunning)
			{
				Resources.Clock.Start();
			}
		}
	}

	public static class Resources
	{
		internal static readonly Stopwatch Clock = new Stopwatch();

		/// <summary>
		/// Seconds since Core.Init was first called.
		/// </summary>
		public static float Time
		{
			get { return (float)Clock.Elapsed.TotalSeconds; }
		}

		public static void LogError(string message)
		{
			Console.Error.WriteLine(message);
		}

		/// <summary>
		/// Removes from forward every method bound to target and keeps the others.
		/// </summary>
		public static void ClearDelegate<T>(ref T forward, object target) where T : Delegate
		{
			if (forward == null)
			{
				return;
			}
			foreach (Delegate bound in forward.GetInvocationList())
			{
				if (bound.Target == target)
				{
					forward = (T)Delegate.Remove(forward, bound);
				}
			}
		}
	}
}

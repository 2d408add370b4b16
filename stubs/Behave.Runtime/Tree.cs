// Stand-in for the Behave runtime library (Behave.Runtime), which no package registry serves:
// the base class of the compiled trees, with the state they set and read and the binding of an
// agent's methods by name, written from the trees' calls.
using System;
using System.Reflection;

namespace Behave.Runtime
{
	public abstract class Tree
	{
		public ICollection ActiveCollection;
		public int ActiveContext;
		public int ActiveID;
		public int ActiveComponent;
		public int LastTicked;
		public int LastTickedAction;
		public int LastTickedDecorator;
		public bool TickInit;
		public bool TickActive;
		public bool ResetRequest;
		public Tree ActiveReferenceTree;
		public IAgent ActiveAgent;
		public object ActiveData;
		public float LastTickTime;
		public float ActiveFloatParameter;
		public string ActiveStringParameter;

		public abstract Type LibraryActions { get; }

		public abstract float Frequency { get; }

		public abstract string Name { get; }

		public abstract int DataSize { get; }

		/// <summary>
		/// Takes the agent as the tree's active agent until the first tick.
		/// </summary>
		protected void Init(IAgent agent)
		{
			ActiveAgent = agent;
		}

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);

		public abstract void Reset(IAgent agent, Tree sender, object data);

		public abstract BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter);

		public abstract void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter);

		public abstract bool SetInitForward(int id, TickForward forward);

		public abstract bool SetTickForward(int id, TickForward forward);

		public abstract bool SetResetForward(int id, ResetForward forward);

		public abstract void ResetForwards(object target);

		public abstract void ReflectForwards(object target);

		/// <summary>
		/// Binds target's public methods "Init" + name, "Tick" + name and "Reset" + name to id;
		/// a method the target lacks leaves that forward as it is.
		/// </summary>
		protected void ReflectForwards(object target, int id, string name)
		{
			TickForward init = Bind<TickForward>(target, "Init" + name);
			if (init != null)
			{
				SetInitForward(id, init);
			}
			TickForward tick = Bind<TickForward>(target, "Tick" + name);
			if (tick != null)
			{
				SetTickForward(id, tick);
			}
			ResetForward reset = Bind<ResetForward>(target, "Reset" + name);
			if (reset != null)
			{
				SetResetForward(id, reset);
			}
		}

		static T Bind<T>(object target, string method) where T : Delegate
		{
			MethodInfo found = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
			return found == null ? null : (T)Delegate.CreateDelegate(typeof(T), target, found, false);
		}
	}
}

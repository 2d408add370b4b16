// Stand-in for the Behave runtime library (Behave.Runtime), which no package registry serves:
// only the types that the compiled trees in src/ use, written from those callers.
namespace Behave.Runtime
{
	/// <summary>
	/// Running is the zero value: a default result is Running.
	/// </summary>
	public enum BehaveResult
	{
		Running,
		Success,
		Failure,
	}

	public delegate BehaveResult TickForward(Tree sender);

	public delegate void ResetForward(Tree sender);

	public delegate object GetForward(Tree sender);

	public delegate void SetForward(Tree sender, object value);

	/// <summary>
	/// A collection of trees; the library hands it on without calling it.
	/// </summary>
	public interface ICollection
	{
	}

	/// <summary>
	/// The host's unit. Its Tick and Reset answer every action or decorator that has no forward
	/// bound; sender.ActiveID, TickInit and the Active parameters tell which one is asked.
	/// </summary>
	public interface IAgent
	{
		BehaveResult Tick(Tree sender);

		void Reset(Tree sender);
	}
}

using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// A unit that answers each action or decorator id with a given result (Otherwise for the rest)
/// and records the ids it is ticked and reset with, in order.
/// </summary>
public class ScriptedAgent : IAgent
{
	public readonly Dictionary<int, BehaveResult> Answers = new Dictionary<int, BehaveResult>();
	public readonly List<int> Ticked = new List<int>();
	public readonly List<int> Resets = new List<int>();
	public BehaveResult Otherwise = BehaveResult.Success;

	public ScriptedAgent Answer(BehaveResult result, params int[] ids)
	{
		foreach (int id in ids)
		{
			Answers[id] = result;
		}
		return this;
	}

	public BehaveResult Tick(Tree sender)
	{
		Ticked.Add(sender.ActiveID);
		BehaveResult result;
		return Answers.TryGetValue(sender.ActiveID, out result) ? result : Otherwise;
	}

	public void Reset(Tree sender)
	{
		Resets.Add(sender.ActiveID);
	}
}

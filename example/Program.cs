// The game's part, in short: makes an agent for one unit, builds a tree with BLUnitAI and ticks it.
// Usage: dotnet run --project example -- <TreeType> [ticks] [Action=Result ...]
using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Answers each action or decorator with the result given for its name, Success otherwise, and
/// prints each call it gets.
/// </summary>
class ConsoleAgent : IAgent
{
	readonly Dictionary<string, BehaveResult> answers;

	public ConsoleAgent(Dictionary<string, BehaveResult> answers)
	{
		this.answers = answers;
	}

	public BehaveResult Tick(Tree sender)
	{
		string name = NameOf(sender.ActiveID);
		BehaveResult result;
		if (!answers.TryGetValue(name, out result))
		{
			result = BehaveResult.Success;
		}
		Console.WriteLine("  tick  " + sender.ActiveID + " " + name + " init=" + sender.TickInit + " -> " + result);
		return result;
	}

	public void Reset(Tree sender)
	{
		Console.WriteLine("  reset " + sender.ActiveID + " " + NameOf(sender.ActiveID));
	}

	static string NameOf(int id)
	{
		return BLUnitAI.IsDecorator(id) ? ((BLUnitAI.DecoratorType)id).ToString() : ((BLUnitAI.ActionType)id).ToString();
	}
}

static class Program
{
	static int Main(string[] args)
	{
		Tree tree = null;
		Dictionary<string, BehaveResult> answers = new Dictionary<string, BehaveResult>();
		ConsoleAgent agent = new ConsoleAgent(answers);
		if (args.Length > 0 && Enum.IsDefined(typeof(BLUnitAI.TreeType), args[0]))
		{
			tree = BLUnitAI.InstantiateTree((BLUnitAI.TreeType)Enum.Parse(typeof(BLUnitAI.TreeType), args[0]), agent);
		}
		if (tree == null)
		{
			List<string> valid = new List<string>(Enum.GetNames(typeof(BLUnitAI.TreeType)));
			valid.Remove("Unknown");
			Console.Error.WriteLine("Usage: <TreeType> [ticks] [Action=Result ...]; TreeType is one of: " + string.Join(", ", valid));
			return 1;
		}
		int ticks = 1;
		int first = args.Length > 1 && int.TryParse(args[1], out ticks) ? 2 : 1;
		for (int i = first; i < args.Length; i++)
		{
			string[] pair = args[i].Split('=');
			if (pair.Length != 2 || !Enum.IsDefined(typeof(BehaveResult), pair[1]))
			{
				Console.Error.WriteLine("Bad answer '" + args[i] + "': write Action=Result, Result one of: " + string.Join(", ", Enum.GetNames(typeof(BehaveResult))));
				return 1;
			}
			answers[pair[0]] = (BehaveResult)Enum.Parse(typeof(BehaveResult), pair[1]);
		}
		Console.WriteLine(tree.Name);
		for (int tick = 1; tick <= ticks; tick++)
		{
			Console.WriteLine("tick " + tick + ": " + tree.Tick(agent, tree, null));
		}
		return 0;
	}
}

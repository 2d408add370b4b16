/*
 * Checks that both InstantiateTree overloads build every TreeType except Unknown, with a Name and
 * Type that map back to it. It also pins the id ranges: actions are 18 to 124 and decorators are
 * 125 to 130.
 */
using System;
using Behave.Runtime;
using Xunit;

public class LibraryTests
{
	[Fact]
	public void InstantiateTreeMakesEachTypeThatTypeAndIdsMapBack()
	{
		foreach (BLUnitAI.TreeType type in Enum.GetValues(typeof(BLUnitAI.TreeType)))
		{
			if (type == BLUnitAI.TreeType.Unknown)
			{
				continue;
			}
			// Names replace the prefix's underscore with a slash, so AICollection_Hero is expected
			// as AICollection/Hero.
			string name = type.ToString().Replace("AICollection_", "AICollection/");
			Tree tree = BLUnitAI.InstantiateTree(type, new ScriptedAgent());
			Tree withCollection = BLUnitAI.InstantiateTree(type, new ScriptedAgent(), null);
			Assert.Equal(name, tree.Name);
			Assert.Equal(name, withCollection.Name);
			Assert.Equal(type, BLUnitAI.Type(tree));
			Assert.True(BLUnitAI.DidInstantiate(tree));
		}
		Assert.Null(BLUnitAI.InstantiateTree(BLUnitAI.TreeType.Unknown, new ScriptedAgent()));
		Assert.Equal(BLUnitAI.TreeType.Unknown, BLUnitAI.Type((Tree)null));
		Assert.False(BLUnitAI.DidInstantiate((Tree)null));
		Assert.False(BLUnitAI.IsAction(17));
		Assert.True(BLUnitAI.IsAction(18));
		Assert.True(BLUnitAI.IsAction(124));
		Assert.False(BLUnitAI.IsAction(125));
		Assert.False(BLUnitAI.IsDecorator(124));
		Assert.True(BLUnitAI.IsDecorator(125));
		Assert.True(BLUnitAI.IsDecorator(130));
		Assert.False(BLUnitAI.IsDecorator(131));
	}
}

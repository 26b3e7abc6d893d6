using System.Linq;
using UnityEngine;
using Xunit;

public class GameWidgetTests
{
	// The tutorial levels' solutions: piece id and displacement a move.
	[Theory]
	[InlineData(0, new[] { 0, 4, -4 })]
	[InlineData(1, new[] { 0, 5, -3, 1, -5, 3 })]
	[InlineData(2, new[] { 1, -3, 5, 0, 5, -3, 0, -2, -2, 1, -1, -1 })]
	[InlineData(3, new[] { 0, 2, -2, 0, -1, 1 })]
	[InlineData(4, new[] { 3, -4, 0, 0, 0, 4, 0, 4, -4 })]
	public void TutorialSolutionsWin(int level, int[] moves)
	{
		Play.Level(level);
		for (int i = 0; i < moves.Length; i += 3)
		{
			Assert.False(Play.Widget.CheckVictory());
			Assert.True(Play.Move(moves[i], moves[i + 1], moves[i + 2]));
		}
		Assert.True(Play.Widget.CheckVictory());
		Assert.Equal(level, PlayerPrefs.GetInt("LevelMax"));
	}

	[Fact]
	public void OverlapsCutAndEqualStacksMelt()
	{
		// Cut: the overlap of [1] and [2] is a piece of its own.
		Play.Level(1);
		Play.Move(0, 5, -3);
		Play.Move(1, -5, 3);
		Assert.Equal("[2] [2,1] [1]", Play.Stacks());
		Assert.Equal(new[] { 48, 16, 48 }, Play.Pieces().Select(p => p.quarters));

		// Melt: three touching [1] sheets become one.
		Play.Level(3);
		Assert.Equal(3, Play.Pieces().Count);
		Play.Move(0, 2, -2);
		Assert.Equal("[1]", Play.Stacks());

		// A sheet on its own type makes [1,1], which does not melt with [1].
		Play.Level(3);
		Play.Move(0, 2, -3);
		Assert.Equal("[1] [1,1] [1]", Play.Stacks());
		Assert.Equal(new[] { 24, 12, 60 }, Play.Pieces().Select(p => p.quarters));

		// Blend: touching mixed pieces with equal stacks melt too.
		Play.Level(4);
		Play.Move(3, -4, 0);
		Play.Move(0, 0, 4);
		Assert.Equal("[2,1]", Play.Stacks());
	}

	[Fact]
	public void MovesAreRefusedOffTheBoardWithoutDisplacementOrMovesLeft()
	{
		Play.Level(3);
		Assert.False(Play.Move(0, -7, 0));
		Assert.False(Play.Move(0, 0, 3));
		Assert.False(Play.Move(0, 0, 0));
		Assert.True(Play.Move(0, 2, -3));
		Assert.True(Play.Move(0, 0, -1));
		Assert.Equal(0, Play.Widget.MovesLeft);
		Assert.False(Play.Move(0, 1, 0));
		Assert.False(Play.Widget.CheckVictory());
	}

	[Fact]
	public void RecallGoesBackToAMoveOrTheStart()
	{
		Play.Level(2);
		string start = Play.Stacks();
		Play.Move(1, -3, 5);
		string first = Play.Stacks();
		Play.Move(0, 5, -3);
		Assert.NotEqual(first, Play.Stacks());

		// A pending indicator has no board yet.
		Play.Widget.RecallFromHistory(3);
		Assert.Equal(2, Play.Widget.MovesLeft);

		Play.Widget.RecallFromHistory(1);
		Assert.Equal(first, Play.Stacks());
		Assert.Equal(3, Play.Widget.MovesLeft);

		Play.Widget.RecallFromHistory(0);
		Assert.Equal(start, Play.Stacks());
		Assert.Equal(4, Play.Widget.MovesLeft);
		// The later boards are gone.
		Play.Widget.RecallFromHistory(1);
		Assert.Equal(4, Play.Widget.MovesLeft);
	}
}

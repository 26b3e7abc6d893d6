/*
 * Builds a fixed list of 70 puzzle levels and appends them, in a set order, to the list the caller
 * passes in. Every level goes through the same sequence on a fresh Level: a name, then AddSheet
 * calls that each take a shape and an integer value, then AddTarget and ClearTarget calls with
 * shapes, then a move count and a color scheme id, and finally levels.Add. The only state is the
 * caller's list and one reused local. The levels fall into seven runs of ten, and each run shares
 * a scheme id: 0, 8, 6, 1, 5, 2 and 10, in that order.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Has no fields and only one method, which is static, so nothing carries over between calls and
/// everything built goes into the caller's list.
/// </summary>
public class LevelLib {

	/// <summary>
	/// Appends exactly 70 levels and returns nothing. The list is not cleared first, so existing
	/// entries keep their positions and a second call adds the whole set again. With an empty list,
	/// MOVE INTRO 1 ends up at index 0 and BEAUTY at index 69. A null list throws
	/// NullReferenceException at the first levels.Add, after the first level has already been
	/// built.
	/// </summary>
	public static void InitializeLevelSet(List<Level> levels) {

		// One local serves every level. Each block assigns it a new Level, makes all of its setup
		// calls, and only then passes it to levels.Add. The next block's assignment is the only
		// place the local changes.
		Level level;

		// Create Move tutorial 1.
		level = new Level();
		// This is the smallest entry: one sheet, one target and one move. The sheet and the target
		// both end in 4,4 and differ only in their first two arguments, 4,6 against 8,2.
		level.SetName("MOVE INTRO 1");
		level.AddSheet(new Level.LevelBoxShape(4, 6, 4, 4), 1);
		level.AddTarget(new Level.LevelBoxShape(8, 2, 4, 4));
		// This move count of 1 is the lowest value passed to SetMoves anywhere in the method.
		level.SetMoves(1);
		// Scheme id 0 belongs to exactly the first ten levels, from here through CUT INTRO 2.
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Overlap tutorial 1.
		level = new Level();
		// There are two sheets, one with value 1 and one with value 2, and the move count of 2
		// equals that sheet count. The two targets differ by 2 in each of their first two
		// arguments, 5,3 and 7,5.
		level.SetName("OVERLAP INTRO 1");
		level.AddSheet(new Level.LevelBoxShape(2, 8, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(10, 0, 4, 4), 2);
		level.AddTarget(new Level.LevelBoxShape(5, 3, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(7, 5, 4, 4));
		level.SetMoves(2);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Cut tutorial 1.
		level = new Level();
		// Two sheets ending in 4,4 are set against five smaller targets, so here targets outnumber
		// sheets; the move count is 4.
		level.SetName("CUT INTRO 1");
		level.AddSheet(new Level.LevelBoxShape(11, 1, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(1, 7, 4, 4), 2);
		// This target and the next share the first two arguments 4,2 and swap the last two, 2,4
		// against 4,2.
		level.AddTarget(new Level.LevelBoxShape(4, 2, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(4, 2, 4, 2));
		level.AddTarget(new Level.LevelBoxShape(8, 8, 4, 2));
		level.AddTarget(new Level.LevelBoxShape(10, 6, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(7, 5, 2, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Melt tutorial 1.
		level = new Level();
		level.SetName("MELT INTRO 1");
		// The three sheets all end in 3,3 and all take value 1.
		level.AddSheet(new Level.LevelBoxShape(9, 5, 3, 3), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 2, 3, 3), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 7, 3, 3), 1);
		level.AddTarget(new Level.LevelBoxShape(5, 3, 6, 6));
		// This call comes after the level's only AddTarget. Its first argument 8 is the target's 5
		// plus 3, which is half of the target's 6. Its second argument 3 matches the target's, and
		// its last two arguments 3,3 are half of the target's 6,6.
		level.ClearTarget(new Level.LevelBoxShape(8, 3, 3, 3));
		level.SetMoves(2);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Blend tutorial 1.
		level = new Level();
		level.SetName("BLEND INTRO 1");
		// The four triangle sheets take fifth arguments 1, 1, 3 and 3. The first and third share
		// 4,6,4,4 but differ in their fifth argument and in their value, 1 against 2.
		level.AddSheet(new Level.LevelTriangleShape(4, 6, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 6, 4, 4, 1), 2);
		level.AddSheet(new Level.LevelTriangleShape(4, 6, 4, 4, 3), 2);
		level.AddSheet(new Level.LevelTriangleShape(4, 2, 4, 4, 3), 1);
		// This is the same box as MOVE INTRO 1's target, 8,2,4,4.
		level.AddTarget(new Level.LevelBoxShape(8, 2, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Move tutorial 2.
		level = new Level();
		level.SetName("MOVE INTRO 2");
		// Twelve sheets, all ending in 2,2 and all with value 1, form four groups of three. In
		// each group, one sheet steps 2 away from the group's first in each of the first two
		// arguments; for example, (1,1), (3,1) and (1,3).
		level.AddSheet(new Level.LevelBoxShape(1, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(3, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(1, 3, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(13, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(11, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(13, 7, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(13, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(11, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(13, 3, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(1, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(3, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(1, 7, 2, 2), 1);
		// The three targets end in 4,4, and their first two arguments step by +4 and -2: (2,6),
		// then (6,4), then (10,2).
		level.AddTarget(new Level.LevelBoxShape(2, 6, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(10, 2, 4, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Move tutorial 3.
		level = new Level();
		level.SetName("MOVE INTRO 3");
		// Twelve diamond sheets ending in 2,2 form four groups of three, and each group uses a
		// single value. The groups read 1, 2, 2, 1. Within a group the first argument steps by 1,
		// as in 11, 12, 13.
		level.AddSheet(new Level.LevelDiamondShape(11, 7, 2, 2), 1);
		level.AddSheet(new Level.LevelDiamondShape(12, 8, 2, 2), 1);
		level.AddSheet(new Level.LevelDiamondShape(13, 7, 2, 2), 1);
		level.AddSheet(new Level.LevelDiamondShape(2, 8, 2, 2), 2);
		level.AddSheet(new Level.LevelDiamondShape(1, 7, 2, 2), 2);
		level.AddSheet(new Level.LevelDiamondShape(2, 6, 2, 2), 2);
		level.AddSheet(new Level.LevelDiamondShape(12, 4, 2, 2), 2);
		level.AddSheet(new Level.LevelDiamondShape(13, 3, 2, 2), 2);
		level.AddSheet(new Level.LevelDiamondShape(12, 2, 2, 2), 2);
		level.AddSheet(new Level.LevelDiamondShape(1, 3, 2, 2), 1);
		level.AddSheet(new Level.LevelDiamondShape(2, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelDiamondShape(3, 3, 2, 2), 1);
		// The four targets are diamonds ending in 4,4, and the move count of 4 matches their
		// number.
		level.AddTarget(new Level.LevelDiamondShape(7, 2, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 3, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(5, 6, 4, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Overlap tutorial 2.
		level = new Level();
		level.SetName("OVERLAP INTRO 2");
		// Value 1 goes to the sheets with first arguments 8 and 10, and value 2 to those with 4
		// and 2.
		level.AddSheet(new Level.LevelDiamondShape(8, 7, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(10, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 7, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(2, 5, 4, 4), 2);
		// These three targets, (4,5), (8,5) and (6,3), come back unchanged as CORNER's targets,
		// again with 3 moves.
		level.AddTarget(new Level.LevelDiamondShape(4, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 3, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Overlap tutorial 3.
		level = new Level();
		level.SetName("OVERLAP INTRO 3");
		// The four triangle sheets use each fifth argument from 0 to 3 exactly once. THREE reuses
		// these same four shapes with every value set to 1.
		level.AddSheet(new Level.LevelTriangleShape(1, 7, 4, 4, 0), 2);
		level.AddSheet(new Level.LevelTriangleShape(11, 7, 4, 4, 1), 2);
		level.AddSheet(new Level.LevelTriangleShape(11, 1, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(1, 1, 4, 4, 3), 1);
		level.AddTarget(new Level.LevelTriangleShape(4, 5, 4, 4, 2));
		level.AddTarget(new Level.LevelTriangleShape(8, 5, 4, 4, 3));
		// This target and the next share 6,3,4,4 and differ only in the fifth argument, 0 against
		// 1.
		level.AddTarget(new Level.LevelTriangleShape(6, 3, 4, 4, 0));
		level.AddTarget(new Level.LevelTriangleShape(6, 3, 4, 4, 1));
		level.SetMoves(4);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Cut tutorial 2.
		level = new Level();
		level.SetName("CUT INTRO 2");
		// The two sheets end in 4,8 and the one target ends in 12,4. The target's first argument 2
		// equals the first sheet's, and 2 plus 12 gives 14, the same as the second sheet's 10 plus
		// 4.
		level.AddSheet(new Level.LevelBoxShape(2, 0, 4, 8), 2);
		level.AddSheet(new Level.LevelBoxShape(10, 4, 4, 8), 1);
		level.AddTarget(new Level.LevelBoxShape(2, 4, 12, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(0);
		levels.Add(level);

		// Create Cut tutorial 3.
		level = new Level();
		// This level opens the run of ten that uses scheme id 8.
		level.SetName("CUT INTRO 3");
		level.AddSheet(new Level.LevelBoxShape(1, 7, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(11, 7, 4, 4), 1);
		// This sheet and the first target pass the identical diamond 4,2,8,8.
		level.AddSheet(new Level.LevelDiamondShape(4, 2, 8, 8), 2);
		level.AddTarget(new Level.LevelDiamondShape(4, 2, 8, 8));
		level.AddTarget(new Level.LevelDiamondShape(2, 6, 4, 4));
		// Its first two arguments 2,6 equal those of the diamond added just before, and its third
		// argument 2 is half that diamond's 4.
		level.ClearTarget(new Level.LevelBoxShape(2, 6, 2, 4));
		level.AddTarget(new Level.LevelDiamondShape(10, 6, 4, 4));
		// This clear mirrors the one above. There, 2 plus 2 gives 4; here, 12 is the preceding
		// diamond's 10 plus 2, and 12 plus 2 gives 14, which is 10 plus 4.
		level.ClearTarget(new Level.LevelBoxShape(12, 6, 2, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(8);
		levels.Add(level);

		// Create Melt tutorial 2.
		level = new Level();
		level.SetName("MELT INTRO 2");
		// The two sheets reuse MOVE INTRO 1's sheet and target, (4,6) and (8,2).
		level.AddSheet(new Level.LevelBoxShape(4, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 2, 4, 4), 1);
		// Both targets take first argument 6, halfway between the sheets' 4 and 8. Their second
		// arguments, 2 and 6, are taken from the two sheets.
		level.AddTarget(new Level.LevelBoxShape(6, 2, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 6, 4, 4));
		level.SetMoves(2);
		level.SetColorSchemeId(8);
		levels.Add(level);

		// Create Melt tutorial 3.
		level = new Level();
		level.SetName("MELT INTRO 3");
		// All five sheets take value 2, and the move count of 3 is below the five targets.
		level.AddSheet(new Level.LevelDiamondShape(6, 7, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(4, 1, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(10, 7, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(2, 7, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(8, 1, 4, 4), 2);
		// The targets form one set with second argument 5 and first arguments 2, 6 and 10, and
		// another with second argument 3 and first arguments 4 and 8.
		level.AddTarget(new Level.LevelDiamondShape(6, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(2, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(10, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(4, 3, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 3, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(8);
		levels.Add(level);

		// Create Blend tutorial 2.
		level = new Level();
		level.SetName("BLEND INTRO 2");
		// The four sheets end in 4,3. The two at first argument 3 take values 1 and 2, as do the
		// two at 9. The single target's fourth argument 6 is two sheets' 3 added together.
		level.AddSheet(new Level.LevelBoxShape(3, 4, 4, 3), 1);
		level.AddSheet(new Level.LevelBoxShape(3, 7, 4, 3), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 5, 4, 3), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 2, 4, 3), 1);
		level.AddTarget(new Level.LevelBoxShape(6, 3, 4, 6));
		level.SetMoves(3);
		level.SetColorSchemeId(8);
		levels.Add(level);

		// Create Blend tutorial 3.
		level = new Level();
		level.SetName("BLEND INTRO 3");
		// The four diamond sheets end in 6,6 and take value 1. They sit at first arguments 2 and 8
		// and second arguments 1 and 5. Both targets use first argument 5, halfway between 2 and
		// 8, and keep second arguments 1 and 5.
		level.AddSheet(new Level.LevelDiamondShape(2, 1, 6, 6), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 1, 6, 6), 1);
		level.AddSheet(new Level.LevelDiamondShape(2, 5, 6, 6), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 5, 6, 6), 1);
		level.AddTarget(new Level.LevelDiamondShape(5, 1, 6, 6));
		level.AddTarget(new Level.LevelDiamondShape(5, 5, 6, 6));
		level.SetMoves(4);
		level.SetColorSchemeId(8);
		levels.Add(level);

		level = new Level();
		// This is MOVE INTRO 2's twelve-sheet layout with the first argument of each low group
		// raised by 1 and of each high group lowered by 1. For example, (1,1) becomes (2,1) and
		// (13,9) becomes (12,9). The three targets are replaced by a single target ending in 12,4,
		// with 3 moves.
		level.SetName("COLLECT");
		level.AddSheet(new Level.LevelBoxShape(2, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(2, 3, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(12, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(10, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(12, 7, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(12, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(10, 1, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(12, 3, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(2, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 9, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(2, 7, 2, 2), 1);
		level.AddTarget(new Level.LevelBoxShape(2, 4, 12, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(8);
		levels.Add(level);

		level = new Level();
		// Of the eight sheets, (5,5) and (7,3) each appear twice, once with value 1 and once with
		// value 2.
		level.SetName("EN");
		level.AddSheet(new Level.LevelDiamondShape(1, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(3, 3, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(5, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(7, 3, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(5, 5, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(7, 3, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(9, 5, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(11, 3, 4, 4), 2);
		// The targets step their first argument by 2, from 3 to 9, and alternate their second
		// argument between 5 and 3. Only 2 moves are allowed against four targets.
		level.AddTarget(new Level.LevelDiamondShape(3, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(5, 3, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(7, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(9, 3, 4, 4));
		level.SetMoves(2);
		level.SetColorSchemeId(8);
		levels.Add(level);

		level = new Level();
		level.SetName("EYES");
		// Value 1 goes to the sheets with first arguments 2 and 4, and value 2 to those with 10
		// and 8. PRIEST repeats these four sheets with each second argument raised by 1.
		level.AddSheet(new Level.LevelDiamondShape(2, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(10, 4, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(8, 2, 4, 4), 2);
		// The three targets share second argument 4 and step their first argument by 2: 4, 6, 8.
		level.AddTarget(new Level.LevelDiamondShape(4, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 4, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(8);
		levels.Add(level);

		level = new Level();
		// The diamond positions here are the same six as in CORNER, but the values are spread
		// differently.
		level.SetName("WOOD");
		level.AddSheet(new Level.LevelDiamondShape(2, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 3, 4, 4), 2);
		// This call and the next pass the identical shape 6,5,4,4 with value 1, so AddSheet
		// receives two identical calls.
		level.AddSheet(new Level.LevelDiamondShape(6, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(6, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(10, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 3, 4, 4), 2);
		level.AddTarget(new Level.LevelDiamondShape(5, 3, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(7, 5, 4, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(8);
		levels.Add(level);

		level = new Level();
		level.SetName("CORNER");
		// There are three sheets with value 1 and three with value 2, and the second group is the
		// first with 4 added to each first argument: 2, 6, 4 become 6, 10, 8.
		level.AddSheet(new Level.LevelDiamondShape(2, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(6, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 3, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(6, 5, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(10, 5, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(8, 3, 4, 4), 2);
		level.AddTarget(new Level.LevelDiamondShape(4, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 3, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(8);
		levels.Add(level);

		level = new Level();
		// This level opens the run of ten that uses scheme id 6.
		level.SetName("BOTS");
		// Positions (8,2) and (4,2) each get both values, while (8,6) gets only 1 and (4,6) only
		// 2.
		level.AddSheet(new Level.LevelDiamondShape(8, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 6, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(8, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 2, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(4, 2, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(4, 2, 4, 4), 1);
		level.AddTarget(new Level.LevelDiamondShape(6, 2, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(4, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 4, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		// One box sheet and one diamond sheet both end in 6,6 and share second argument 3, at
		// first arguments 2 and 8.
		level.SetName("NAME");
		level.AddSheet(new Level.LevelBoxShape(2, 3, 6, 6), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 3, 6, 6), 2);
		level.AddTarget(new Level.LevelDiamondShape(5, 3, 6, 6));
		level.AddTarget(new Level.LevelDiamondShape(2, 6, 6, 6));
		// Its second argument 9 is the preceding target's 6 plus 3, and its fourth argument 3 is
		// half that target's 6. Its first argument 2 and third argument 6 match the target's.
		level.ClearTarget(new Level.LevelBoxShape(2, 9, 6, 3));
		level.AddTarget(new Level.LevelDiamondShape(8, 0, 6, 6));
		// This follows the same pattern against the 8,0 target, except that the second argument
		// stays at 0 instead of being raised by 3.
		level.ClearTarget(new Level.LevelBoxShape(8, 0, 6, 3));
		level.SetMoves(3);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		// The three targets chain by their first arguments, all at second argument 5: a triangle
		// at 1 with third argument 2, then a box at 1 plus 2, which is 3, with third argument 10,
		// then a triangle at 3 plus 10, which is 13.
		level.SetName("HEART");
		level.AddSheet(new Level.LevelTriangleShape(1, 6, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(5, 6, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(7, 2, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(11, 2, 4, 4, 3), 1);
		level.AddTarget(new Level.LevelTriangleShape(1, 5, 2, 2, 2));
		level.AddTarget(new Level.LevelBoxShape(3, 5, 10, 2));
		level.AddTarget(new Level.LevelTriangleShape(13, 5, 2, 2, 0));
		level.SetMoves(4);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		// GRILL reuses this level's two target boxes in swapped order and allows 5 moves instead
		// of 4.
		level.SetName("CROSS");
		level.AddSheet(new Level.LevelBoxShape(1, 7, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(11, 7, 4, 4), 2);
		level.AddTarget(new Level.LevelBoxShape(7, 3, 2, 6));
		level.AddTarget(new Level.LevelBoxShape(5, 5, 6, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		level.SetName("WINDOWS");
		// The three sheets (4,2), (6,4) and (8,6), all ending in 4,4 with value 1, are reused
		// unchanged by STATION and EQUAL. GARDEN uses the same three shapes as its targets.
		level.AddSheet(new Level.LevelBoxShape(4, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 6, 4, 4), 1);
		// This first target is the same box as the middle sheet.
		level.AddTarget(new Level.LevelBoxShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(3, 4, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(11, 4, 2, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		// The three diamond sheets alternate values 1, 2, 1.
		level.SetName("KARPE");
		level.AddSheet(new Level.LevelDiamondShape(2, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(6, 4, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(10, 4, 4, 4), 1);
		level.AddTarget(new Level.LevelDiamondShape(4, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 4, 4, 4));
		// This fourth target comes after the three that share second argument 4. Both ClearTarget
		// calls follow every AddTarget in this level, and the two clears differ only in their
		// first argument, 4 against 10.
		level.AddTarget(new Level.LevelDiamondShape(7, 8, 2, 2));
		level.ClearTarget(new Level.LevelDiamondShape(4, 5, 2, 2));
		level.ClearTarget(new Level.LevelDiamondShape(10, 5, 2, 2));
		level.SetMoves(3);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		// The three sheets step by 5 in the first argument and 4 in the second: (1,0), (6,4),
		// (11,8).
		level.SetName("STICKS");
		level.AddSheet(new Level.LevelBoxShape(1, 0, 4, 4), 1);
		// This is the only AddSheet call in the method that passes value 3.
		level.AddSheet(new Level.LevelBoxShape(6, 4, 4, 4), 3);
		level.AddSheet(new Level.LevelBoxShape(11, 8, 4, 4), 2);
		// Four targets ending in 2,4 sit at first arguments 4, 6, 8 and 10, with second arguments
		// alternating 6 and 2. EQUAL uses the same four in a different order.
		level.AddTarget(new Level.LevelBoxShape(4, 6, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 2, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(8, 6, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(10, 2, 2, 4));
		level.SetMoves(5);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		level.SetName("EASY");
		// Two sheets take value 2 and two take value 1. In each pair the first two arguments
		// differ by 2: (8,3) and (10,1), then (2,7) and (4,5).
		level.AddSheet(new Level.LevelDiamondShape(8, 3, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(10, 1, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(2, 7, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 5, 4, 4), 1);
		level.AddTarget(new Level.LevelDiamondShape(4, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(5, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(7, 3, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 4, 4, 4));
		level.SetMoves(5);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		level.SetName("ADVANCE");
		// The four triangle sheets take one of each fifth argument from 0 to 3, across the four
		// combinations of first argument 4 or 8 and second argument 6 or 2. The two targets keep
		// fifth arguments 1 and 3 at second argument 4.
		level.AddSheet(new Level.LevelTriangleShape(4, 6, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 6, 4, 4, 0), 2);
		level.AddSheet(new Level.LevelTriangleShape(4, 2, 4, 4, 2), 2);
		level.AddSheet(new Level.LevelTriangleShape(8, 2, 4, 4, 3), 1);
		level.AddTarget(new Level.LevelTriangleShape(4, 4, 4, 4, 1));
		level.AddTarget(new Level.LevelTriangleShape(8, 4, 4, 4, 3));
		level.SetMoves(5);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		level.SetName("BLENDS");
		// Two sheets take each value. The two targets differ by +4 in the first argument and -2 in
		// the second.
		level.AddSheet(new Level.LevelBoxShape(5, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(3, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(7, 6, 4, 4), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 2, 4, 4), 2);
		level.AddTarget(new Level.LevelBoxShape(4, 5, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(8, 3, 4, 4));
		level.SetMoves(5);
		level.SetColorSchemeId(6);
		levels.Add(level);

		level = new Level();
		// This level opens the run of ten that uses scheme id 1.
		level.SetName("GARDEN");
		level.AddSheet(new Level.LevelTriangleShape(8, 2, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(4, 6, 4, 4, 3), 1);
		// The first two arguments of this 8,8 box sheet, 4,2, are the same as the first target's.
		level.AddSheet(new Level.LevelBoxShape(4, 2, 8, 8), 1);
		// These three targets are the WINDOWS sheet shapes: (4,2), (6,4) and (8,6), each ending in
		// 4,4.
		level.AddTarget(new Level.LevelBoxShape(4, 2, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(8, 6, 4, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("DIAMONDS");
		// The four triangle sheets sit at first arguments 2 and 10 and second arguments 2 and 6.
		level.AddSheet(new Level.LevelTriangleShape(2, 2, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(10, 2, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(2, 6, 4, 4, 3), 1);
		level.AddSheet(new Level.LevelTriangleShape(10, 6, 4, 4, 2), 1);
		// The three diamond targets share first argument 6, halfway between 2 and 10, with second
		// arguments 2, 4 and 6. PEARLS uses the same targets and the same 6 moves.
		level.AddTarget(new Level.LevelDiamondShape(6, 2, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 6, 4, 4));
		level.SetMoves(6);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		// The sheets are the same as in WINDOWS. The targets keep the first arguments 4, 6 and 8
		// but reverse the second arguments, giving 6, 4, 2 instead of 2, 4, 6.
		level.SetName("STATION");
		level.AddSheet(new Level.LevelBoxShape(4, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 6, 4, 4), 1);
		level.AddTarget(new Level.LevelBoxShape(4, 6, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(8, 2, 4, 4));
		level.SetMoves(5);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("FOX");
		level.AddSheet(new Level.LevelBoxShape(3, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(9, 5, 4, 4), 2);
		level.AddTarget(new Level.LevelDiamondShape(6, 3, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(4, 5, 4, 4));
		// Its first two arguments 4,5 match the diamond just added, and its third argument 2 is
		// half that diamond's 4.
		level.ClearTarget(new Level.LevelBoxShape(4, 5, 2, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 5, 4, 4));
		// This clear mirrors the one above: 10 is the preceding diamond's 8 plus 2.
		level.ClearTarget(new Level.LevelBoxShape(10, 5, 2, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("TOTEM");
		// The two triangle sheets end in 6,6, with fifth arguments 0 and 1 at first arguments 10
		// and 0.
		level.AddSheet(new Level.LevelTriangleShape(10, 3, 6, 6, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(0, 3, 6, 6, 1), 1);
		level.AddTarget(new Level.LevelBoxShape(7, 2, 2, 6));
		level.AddTarget(new Level.LevelDiamondShape(5, 3, 6, 6));
		level.ClearTarget(new Level.LevelDiamondShape(7, 1, 2, 2));
		// Its second argument 8 is the box target's 2 plus 6. This is the only shape in the method
		// with a fourth argument of 1.
		level.ClearTarget(new Level.LevelBoxShape(7, 8, 2, 1));
		level.AddTarget(new Level.LevelDiamondShape(6, 8, 4, 4));
		// Its second argument 10 is the preceding diamond's 8 plus 2, which is half its 4.
		level.ClearTarget(new Level.LevelBoxShape(6, 10, 4, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("STAIRS");
		// The two triangle sheets end in 8,8, with fifth arguments 1 and 3. Both AddTarget calls
		// come before both ClearTarget calls.
		level.AddSheet(new Level.LevelTriangleShape(6, 2, 8, 8, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(2, 2, 8, 8, 3), 1);
		level.AddTarget(new Level.LevelBoxShape(2, 2, 8, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 6, 8, 4));
		// Its first two arguments 2,2 match the first box target's.
		level.ClearTarget(new Level.LevelTriangleShape(2, 2, 4, 4, 3));
		// Here 10 plus 4 gives 14, which is the second box target's 6 plus 8, and the second
		// argument 6 matches that target's.
		level.ClearTarget(new Level.LevelTriangleShape(10, 6, 4, 4, 1));
		level.SetMoves(5);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("CATCH");
		// The six sheets end in 2,2 and all take value 2. Their first arguments, 3, 7, 7, 5, 5 and
		// 9, are all odd, while the targets' first arguments, 4, 6 and 8, are all even.
		level.AddSheet(new Level.LevelBoxShape(3, 6, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(7, 6, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(7, 2, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(5, 8, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(5, 4, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 4, 2, 2), 2);
		level.AddTarget(new Level.LevelBoxShape(4, 5, 8, 2));
		level.AddTarget(new Level.LevelBoxShape(6, 7, 2, 2));
		level.AddTarget(new Level.LevelBoxShape(8, 3, 2, 2));
		level.SetMoves(3);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("EVIL");
		// The level has two triangle sheets ending in 6,6 and 6 moves.
		level.AddSheet(new Level.LevelTriangleShape(2, 4, 6, 6, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 4, 6, 6, 1), 1);
		level.AddTarget(new Level.LevelDiamondShape(3, 3, 10, 10));
		// Three clears come between the first and second AddTarget calls.
		level.ClearTarget(new Level.LevelDiamondShape(3, 6, 10, 10));
		// This clear and the next end in 2,12 and take first arguments 3 and 11. Their sum with
		// the third argument, 11 plus 2, gives 13, which is the first target's 3 plus 10.
		level.ClearTarget(new Level.LevelBoxShape(3, 0, 2, 12));
		level.ClearTarget(new Level.LevelBoxShape(11, 0, 2, 12));
		level.AddTarget(new Level.LevelDiamondShape(5, 5, 6, 6));
		// Both clears here come after the second target (5,5,6,6), at first argument 7, which is 5
		// plus 2.
		level.ClearTarget(new Level.LevelBoxShape(7, 7, 2, 4));
		level.ClearTarget(new Level.LevelDiamondShape(7, 6, 2, 2));
		level.SetMoves(6);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("CAKES");
		// The two triangle sheets end in 8,8, with fifth arguments 2 and 0.
		level.AddSheet(new Level.LevelTriangleShape(5, 1, 8, 8, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(3, 3, 8, 8, 0), 1);
		// The diamond target and the first box target both start with arguments 4,2. The second
		// box's 8,6 is 4,2 with 4 added to each.
		level.AddTarget(new Level.LevelDiamondShape(4, 2, 8, 8));
		level.AddTarget(new Level.LevelBoxShape(4, 2, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(8, 6, 4, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		level.SetName("CHINA");
		level.AddSheet(new Level.LevelBoxShape(1, 7, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(11, 7, 4, 4), 2);
		level.AddTarget(new Level.LevelDiamondShape(6, 6, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 2, 4, 4));
		// This clear comes after both targets. Its first argument 6 matches the box target's, and
		// its second argument 0 is that box's 2 minus 2.
		level.ClearTarget(new Level.LevelDiamondShape(6, 0, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(1);
		levels.Add(level);

		level = new Level();
		// This level opens the run of ten that uses scheme id 5.
		level.SetName("PLANE");
		level.AddSheet(new Level.LevelTriangleShape(3, 1, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 6, 4, 4), 2);
		level.AddTarget(new Level.LevelTriangleShape(5, 3, 6, 6, 0));
		// The box target's 7,5 is the triangle target's 5,3 with 2 added to each.
		level.AddTarget(new Level.LevelBoxShape(7, 5, 2, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		// The sheets are the same as in WINDOWS and STATION.
		level.SetName("EQUAL");
		level.AddSheet(new Level.LevelBoxShape(4, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 6, 4, 4), 1);
		// These are STICKS's four targets in a different order: (4,6), (8,6), (6,2), (10,2).
		level.AddTarget(new Level.LevelBoxShape(4, 6, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(8, 6, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(6, 2, 2, 4));
		level.AddTarget(new Level.LevelBoxShape(10, 2, 2, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		level.SetName("RING");
		// A diamond sheet ending in 6,6 sits between two that end in 4,4. The two targets end in
		// 6,6 and differ by 2 in each of their first two arguments.
		level.AddSheet(new Level.LevelDiamondShape(3, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(5, 3, 6, 6), 1);
		level.AddSheet(new Level.LevelDiamondShape(9, 4, 4, 4), 1);
		level.AddTarget(new Level.LevelDiamondShape(4, 2, 6, 6));
		level.AddTarget(new Level.LevelDiamondShape(6, 4, 6, 6));
		level.SetMoves(4);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		level.SetName("INVERT");
		level.AddSheet(new Level.LevelTriangleShape(1, 5, 6, 6, 0), 1);
		level.AddSheet(new Level.LevelDiamondShape(5, 3, 6, 6), 1);
		level.AddSheet(new Level.LevelTriangleShape(9, 1, 6, 6, 2), 1);
		// The -1 here and on the next line are the only negative arguments in the method. The
		// clear that follows passes the same first four arguments with fifth argument 3 instead of
		// 2.
		level.AddTarget(new Level.LevelTriangleShape(-1, 3, 9, 9, 2));
		level.ClearTarget(new Level.LevelTriangleShape(-1, 3, 9, 9, 3));
		// This is the same pairing at 8,0,9,9: fifth argument 0 is added and 1 is cleared.
		level.AddTarget(new Level.LevelTriangleShape(8, 0, 9, 9, 0));
		level.ClearTarget(new Level.LevelTriangleShape(8, 0, 9, 9, 1));
		level.SetMoves(4);
		level.SetColorSchemeId(5);
		levels.Add(level);

		// Create Round 1c "ORNAMENT".
		level = new Level();
		level.SetName("ORNAMENT");
		// The four triangle sheets end in 4,4 and alternate fifth arguments 2 and 0. The single
		// target ends in 8,4, and the move count is 3.
		level.AddSheet(new Level.LevelTriangleShape(6, 7, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(2, 7, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(10, 1, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(6, 1, 4, 4, 0), 1);
		level.AddTarget(new Level.LevelBoxShape(4, 4, 8, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		level.SetName("LIGHT");
		level.AddSheet(new Level.LevelTriangleShape(0, 7, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(4, 7, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 7, 4, 4, 1), 2);
		level.AddSheet(new Level.LevelTriangleShape(12, 7, 4, 4, 0), 2);
		level.AddTarget(new Level.LevelBoxShape(2, 4, 12, 2));
		// The four triangle clears end in 2,2 and share the target's second argument 4, at first
		// arguments 2, 6, 8 and 12. The last one's 12 plus 2 gives 14, which is the target's 2
		// plus 12.
		level.ClearTarget(new Level.LevelTriangleShape(2, 4, 2, 2, 3));
		level.ClearTarget(new Level.LevelTriangleShape(6, 4, 2, 2, 1));
		level.ClearTarget(new Level.LevelTriangleShape(8, 4, 2, 2, 0));
		level.ClearTarget(new Level.LevelTriangleShape(12, 4, 2, 2, 2));
		// These two targets come after the clears. Their second argument 6 is the box target's 4
		// plus its 2.
		level.AddTarget(new Level.LevelTriangleShape(6, 6, 2, 2, 1));
		level.AddTarget(new Level.LevelTriangleShape(8, 6, 2, 2, 0));
		level.SetMoves(5);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		level.SetName("BOXES");
		// The two sheets end in 9,3. The targets end in 3,3 and 6,3, and their third arguments add
		// up to 9, the sheets' third argument.
		level.AddSheet(new Level.LevelBoxShape(1, 2, 9, 3), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 7, 9, 3), 2);
		level.AddTarget(new Level.LevelBoxShape(8, 3, 3, 3));
		level.AddTarget(new Level.LevelBoxShape(5, 6, 6, 3));
		level.SetMoves(4);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		level.SetName("CUTTERS");
		// There are eight diamond sheets, four with each value, against six targets and 4 moves.
		level.AddSheet(new Level.LevelDiamondShape(4, 0, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(6, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(6, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 8, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(2, 6, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(4, 4, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(8, 4, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(10, 2, 4, 4), 2);
		// Two of these targets, (4,0) and (8,8), are the same shapes as sheets with value 1.
		level.AddTarget(new Level.LevelDiamondShape(2, 2, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(4, 0, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(5, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(7, 3, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 8, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(10, 6, 4, 4));
		level.SetMoves(4);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		level.SetName("CROW");
		// All four sheets take value 1, at first arguments 3 and 9 and second arguments 3 is not
		// used; they sit at second arguments 1 and 7.
		level.AddSheet(new Level.LevelDiamondShape(3, 1, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(9, 7, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(3, 7, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(9, 1, 4, 4), 1);
		level.AddTarget(new Level.LevelDiamondShape(3, 2, 10, 10));
		// After the large target come one diamond clear ending in 6,6 and three ending in 2,2. The
		// three small clears share second argument 4 and take first arguments 5, 7 and 9.
		level.ClearTarget(new Level.LevelDiamondShape(5, 6, 6, 6));
		level.ClearTarget(new Level.LevelDiamondShape(5, 4, 2, 2));
		level.ClearTarget(new Level.LevelDiamondShape(7, 4, 2, 2));
		level.ClearTarget(new Level.LevelDiamondShape(9, 4, 2, 2));
		// These two targets are added after the clears, at first argument 7, the middle of the
		// clears' 5, 7 and 9, with second arguments 6 and 8.
		level.AddTarget(new Level.LevelDiamondShape(7, 6, 2, 2));
		level.AddTarget(new Level.LevelDiamondShape(7, 8, 2, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		level.SetName("PEARLS");
		// The sheets are identical to NAPKINS's, and the targets and 6 moves are identical to
		// DIAMONDS's.
		level.AddSheet(new Level.LevelTriangleShape(8, 6, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 2, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(4, 2, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(4, 6, 4, 4, 3), 1);
		level.AddTarget(new Level.LevelDiamondShape(6, 2, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 6, 4, 4));
		level.SetMoves(6);
		level.SetColorSchemeId(5);
		levels.Add(level);

		level = new Level();
		// This level opens the run of ten that uses scheme id 2.
		level.SetName("PILLS");
		// The values cross over: 1 goes to (3,2) and (9,6), and 2 goes to (3,6) and (9,2).
		level.AddSheet(new Level.LevelBoxShape(3, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(3, 6, 4, 4), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(9, 2, 4, 4), 2);
		// The targets end in 2,8, share second argument 2, and step their first argument by 4: 3,
		// 7, 11.
		level.AddTarget(new Level.LevelBoxShape(3, 2, 2, 8));
		level.AddTarget(new Level.LevelBoxShape(7, 2, 2, 8));
		level.AddTarget(new Level.LevelBoxShape(11, 2, 2, 8));
		level.SetMoves(3);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("FOUR");
		// The four triangle sheets all take fifth argument 0, at first arguments 4 and 8 and
		// second arguments 4 and 8.
		level.AddSheet(new Level.LevelTriangleShape(4, 8, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(4, 4, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 4, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 8, 4, 4, 0), 1);
		level.AddTarget(new Level.LevelBoxShape(4, 4, 8, 4));
		// The four clears use first arguments 4, 6, 8 and 10, all with fifth argument 2. The last
		// one's 10 plus 2 gives 12, which is the box target's 4 plus 8.
		level.ClearTarget(new Level.LevelTriangleShape(4, 4, 2, 2, 2));
		level.ClearTarget(new Level.LevelTriangleShape(6, 4, 2, 2, 2));
		level.ClearTarget(new Level.LevelTriangleShape(8, 4, 2, 2, 2));
		level.ClearTarget(new Level.LevelTriangleShape(10, 4, 2, 2, 2));
		level.SetMoves(3);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("PRIEST");
		// These are EYES's four sheets with each second argument raised by 1; for example, (2,4)
		// becomes (2,5).
		level.AddSheet(new Level.LevelDiamondShape(2, 5, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 3, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(10, 5, 4, 4), 2);
		level.AddSheet(new Level.LevelDiamondShape(8, 3, 4, 4), 2);
		// The targets are CORNER's three plus (6,5).
		level.AddTarget(new Level.LevelDiamondShape(4, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(8, 5, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(6, 3, 4, 4));
		level.SetMoves(3);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("CELLO");
		// All four sheets end in 4,4 and take value 1, and the level allows 6 moves.
		level.AddSheet(new Level.LevelBoxShape(2, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(10, 4, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 2, 4, 4), 1);
		// The first clear's 5,5 is this target's 3,3 plus 2 each. The second clear shares its
		// first two arguments 7,5 with the second target.
		level.AddTarget(new Level.LevelBoxShape(3, 3, 6, 4));
		// Each box target is followed by its own cut-out. Swapping the order of the two lines below
		// would pair the first cut-out with the second target's position instead.
		level.ClearTarget(new Level.LevelBoxShape(5, 5, 4, 2));
		level.AddTarget(new Level.LevelBoxShape(7, 5, 6, 4));
		level.ClearTarget(new Level.LevelBoxShape(7, 5, 4, 2));
		level.SetMoves(6);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("CHESS");
		// There are twelve sheets over the nine combinations of first argument 5, 7 or 9 and
		// second argument 3, 5 or 7. Positions (5,7), (9,5) and (5,3) get both values, which makes
		// 9 plus 3, or 12, calls.
		level.AddSheet(new Level.LevelBoxShape(5, 7, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(5, 7, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(7, 7, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 7, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(5, 5, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(7, 5, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(9, 5, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 5, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(5, 3, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(5, 3, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(7, 3, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 3, 2, 2), 1);
		level.AddTarget(new Level.LevelBoxShape(2, 3, 2, 6));
		level.AddTarget(new Level.LevelBoxShape(12, 3, 2, 6));
		level.SetMoves(5);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("MATH");
		// Of the ten sheets, (3,8) and (11,8) each take both values.
		level.AddSheet(new Level.LevelBoxShape(3, 8, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(3, 8, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(5, 8, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(9, 8, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(11, 8, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(11, 8, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(3, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(7, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(9, 2, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(11, 2, 2, 2), 1);
		// The single target ends in 10,2. Its 3 plus 10 gives 13, which equals the 11,8 sheets'
		// first argument plus their third, 11 plus 2.
		level.AddTarget(new Level.LevelBoxShape(3, 5, 10, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("GRILL");
		// The triangle sheet takes value 1 and the box sheet value 2. The targets are CROSS's two
		// boxes in swapped order.
		level.AddSheet(new Level.LevelTriangleShape(3, 7, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 4, 4, 4), 2);
		level.AddTarget(new Level.LevelBoxShape(5, 5, 6, 2));
		level.AddTarget(new Level.LevelBoxShape(7, 3, 2, 6));
		level.SetMoves(5);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("MY");
		level.AddSheet(new Level.LevelDiamondShape(4, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 2, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(4, 6, 4, 4), 1);
		level.AddSheet(new Level.LevelDiamondShape(8, 6, 4, 4), 1);
		level.AddTarget(new Level.LevelDiamondShape(4, 2, 8, 8));
		// Its 6,4 is the target's 4,2 plus 2 each, and its last two arguments 4,4 are half of the
		// target's 8,8.
		level.ClearTarget(new Level.LevelDiamondShape(6, 4, 4, 4));
		level.SetMoves(6);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("DIAMOND");
		// The two triangle sheets end in 6,6, with fifth arguments 0 and 1.
		level.AddSheet(new Level.LevelTriangleShape(2, 5, 6, 6, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 5, 6, 6, 1), 1);
		level.AddTarget(new Level.LevelDiamondShape(4, 3, 8, 8));
		// Its 9 plus 2 gives 11, which is the target's 3 plus 8. Its first argument 6 is the
		// target's 4 plus 2.
		level.ClearTarget(new Level.LevelBoxShape(6, 9, 4, 2));
		level.SetMoves(5);
		level.SetColorSchemeId(2);
		levels.Add(level);

		level = new Level();
		level.SetName("NAPKINS");
		// The sheets are identical to PEARLS's.
		level.AddSheet(new Level.LevelTriangleShape(8, 6, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(8, 2, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(4, 2, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(4, 6, 4, 4, 3), 1);
		// Two single triangle targets sit at first arguments 2 and 10. Between them is a pair at
		// 6,4 with fifth arguments 0 and 1.
		level.AddTarget(new Level.LevelTriangleShape(2, 4, 4, 4, 2));
		level.AddTarget(new Level.LevelTriangleShape(6, 4, 4, 4, 0));
		level.AddTarget(new Level.LevelTriangleShape(6, 4, 4, 4, 1));
		level.AddTarget(new Level.LevelTriangleShape(10, 4, 4, 4, 3));
		level.SetMoves(4);
		level.SetColorSchemeId(2);
		levels.Add(level);

		// Create Round 2B "SNAIL"
		level = new Level();
		// This level opens the run of ten that uses scheme id 10.
		level.SetName("SNAIL");
		// Eight sheets ending in 4,2 sit at first arguments 4 and 8 and second arguments 2, 4, 6
		// and 8. At each second argument, one sheet takes value 1 and the other value 2.
		level.AddSheet(new Level.LevelBoxShape(4, 2, 4, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(8, 2, 4, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 4, 4, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(4, 6, 4, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(8, 6, 4, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 8, 4, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 8, 4, 2), 2);
		// This target is the same shape as the value-1 sheet 8,2,4,2, and the last target matches
		// the value-1 sheet 4,8,4,2.
		level.AddTarget(new Level.LevelBoxShape(8, 2, 4, 2));
		level.AddTarget(new Level.LevelBoxShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelBoxShape(4, 8, 4, 2));
		level.SetMoves(5);
		level.SetColorSchemeId(10);
		levels.Add(level);

		level = new Level();
		level.SetName("RESHAPE");
		// One box sheet ending in 12,4 takes value 1, and the two triangle sheets take value 2.
		level.AddSheet(new Level.LevelBoxShape(2, 4, 12, 4), 1);
		level.AddSheet(new Level.LevelTriangleShape(10, 0, 4, 4, 2), 2);
		level.AddSheet(new Level.LevelTriangleShape(2, 8, 4, 4, 0), 2);
		level.AddTarget(new Level.LevelBoxShape(4, 2, 8, 8));
		// The first clear's 10 plus 2 gives 12, which is the target's 4 plus 8. The second clear's
		// 6 plus 4 gives 10, which is the target's 2 plus 8.
		level.ClearTarget(new Level.LevelBoxShape(10, 2, 2, 4));
		level.ClearTarget(new Level.LevelBoxShape(4, 6, 2, 4));
		level.SetMoves(6);
		level.SetColorSchemeId(10);
		levels.Add(level);

		level = new Level();
		level.SetName("JEWELS");
		// The two triangle sheets end in 8,8, with fifth arguments 1 and 0. The four triangle
		// targets end in 4,4, with fifth arguments 2, 3, 1 and 0.
		level.AddSheet(new Level.LevelTriangleShape(6, 4, 8, 8, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(2, 0, 8, 8, 0), 1);
		level.AddTarget(new Level.LevelTriangleShape(3, 6, 4, 4, 2));
		level.AddTarget(new Level.LevelTriangleShape(7, 6, 4, 4, 3));
		level.AddTarget(new Level.LevelTriangleShape(5, 2, 4, 4, 1));
		level.AddTarget(new Level.LevelTriangleShape(9, 2, 4, 4, 0));
		level.SetMoves(5);
		level.SetColorSchemeId(10);
		levels.Add(level);

		level = new Level();
		// The sheets are OVERLAP INTRO 3's four shapes with every value set to 1. The move count
		// of 8 is the highest in the set, shared with BARS and UNTILE.
		level.SetName("THREE");
		level.AddSheet(new Level.LevelTriangleShape(1, 7, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(11, 7, 4, 4, 1), 1);
		level.AddSheet(new Level.LevelTriangleShape(11, 1, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(1, 1, 4, 4, 3), 1);
		level.AddTarget(new Level.LevelDiamondShape(6, 4, 4, 4));
		level.AddTarget(new Level.LevelDiamondShape(3, 1, 4, 4));
		// Each diamond target after the first is followed by a box clear. At (3,1) the clear ends
		// in 4,2 at the same first two arguments. At (9,1) it ends in 2,4 at 9 plus 2, or 11. At
		// (3,7) it ends in 2,4 at the same arguments. At (9,7) it ends in 4,2 at second argument 7
		// plus 2, or 9.
		level.ClearTarget(new Level.LevelBoxShape(3, 1, 4, 2));
		level.AddTarget(new Level.LevelDiamondShape(9, 1, 4, 4));
		level.ClearTarget(new Level.LevelBoxShape(11, 1, 2, 4));
		level.AddTarget(new Level.LevelDiamondShape(3, 7, 4, 4));
		level.ClearTarget(new Level.LevelBoxShape(3, 7, 2, 4));
		level.AddTarget(new Level.LevelDiamondShape(9, 7, 4, 4));
		level.ClearTarget(new Level.LevelBoxShape(9, 9, 4, 2));
		level.SetMoves(8);
		level.SetColorSchemeId(10);
		levels.Add(level);

		level = new Level();
		level.SetName("BARS");
		// Eight sheets ending in 3,3 step their first argument by 3, from 2 to 11, at second
		// arguments 6 and 3. Each first argument gets both values.
		level.AddSheet(new Level.LevelBoxShape(2, 6, 3, 3), 1);
		level.AddSheet(new Level.LevelBoxShape(5, 6, 3, 3), 2);
		level.AddSheet(new Level.LevelBoxShape(8, 6, 3, 3), 1);
		level.AddSheet(new Level.LevelBoxShape(11, 6, 3, 3), 2);
		level.AddSheet(new Level.LevelBoxShape(2, 3, 3, 3), 2);
		level.AddSheet(new Level.LevelBoxShape(5, 3, 3, 3), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 3, 3, 3), 2);
		level.AddSheet(new Level.LevelBoxShape(11, 3, 3, 3), 1);
		// The two targets end in 6,6 and differ by 2 in each of their first two arguments.
		level.AddTarget(new Level.LevelBoxShape(4, 2, 6, 6));
		level.AddTarget(new Level.LevelBoxShape(6, 4, 6, 6));
		level.SetMoves(8);
		level.SetColorSchemeId(10);
		levels.Add(level);

		level = new Level();
		level.SetName("QUADRON");
		// Eight sheets ending in 2,2, all with value 1, form two runs in which both of the first
		// two arguments grow by 2: (2,2) to (8,8), and (6,2) to (12,8).
		level.AddSheet(new Level.LevelBoxShape(2, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 4, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 6, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 8, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 4, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(10, 6, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(12, 8, 2, 2), 1);
		// The two targets end in 8,2 and differ by 2 in each of their first two arguments.
		level.AddTarget(new Level.LevelBoxShape(3, 4, 8, 2));
		level.AddTarget(new Level.LevelBoxShape(5, 6, 8, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(10);
		levels.Add(level);

		level = new Level();
		level.SetName("UNTILE");
		// Twelve sheets ending in 2,2 take first arguments 2 through 12 in steps of 2, at second
		// arguments 2 and 4. Each first argument gets both values.
		level.AddSheet(new Level.LevelBoxShape(2, 2, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(4, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(6, 2, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(8, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(10, 2, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(12, 2, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(2, 4, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(4, 4, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(6, 4, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(8, 4, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(10, 4, 2, 2), 1);
		level.AddSheet(new Level.LevelBoxShape(12, 4, 2, 2), 2);
		level.AddTarget(new Level.LevelBoxShape(6, 3, 4, 6));
		level.SetMoves(8);
		level.SetColorSchemeId(10);
		levels.Add(level);

		// Create Round 2A "PUZZLE"
		level = new Level();
		level.SetName("PUZZLE");
		// All seven sheets take value 2 but come in mixed sizes. The two targets swap their last
		// two arguments, 2,10 against 10,2.
		level.AddSheet(new Level.LevelBoxShape(2, 6, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(5, 1, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(5, 5, 2, 4), 2);
		level.AddSheet(new Level.LevelBoxShape(6, 10, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(8, 7, 2, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(12, 7, 4, 2), 2);
		level.AddSheet(new Level.LevelBoxShape(12, 1, 2, 2), 2);
		level.AddTarget(new Level.LevelBoxShape(7, 1, 2, 10));
		level.AddTarget(new Level.LevelBoxShape(3, 5, 10, 2));
		level.SetMoves(4);
		level.SetColorSchemeId(10);
		levels.Add(level);

		level = new Level();
		level.SetName("VALVE");
		// The sheet positions are the same as in THREE, but the fifth arguments are 0, 0, 2, 2
		// instead of 0, 1, 2, 3.
		level.AddSheet(new Level.LevelTriangleShape(1, 7, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(11, 7, 4, 4, 0), 1);
		level.AddSheet(new Level.LevelTriangleShape(11, 1, 4, 4, 2), 1);
		level.AddSheet(new Level.LevelTriangleShape(1, 1, 4, 4, 2), 1);
		// The two targets end in 6,2 and differ by 2 in each of their first two arguments, and the
		// level allows 6 moves.
		level.AddTarget(new Level.LevelBoxShape(4, 4, 6, 2));
		level.AddTarget(new Level.LevelBoxShape(6, 6, 6, 2));
		level.SetMoves(6);
		level.SetColorSchemeId(10);
		levels.Add(level);

		// Create Round 2A "BEAUTY"
		level = new Level();
		// This is the last level appended.
		level.SetName("BEAUTY");
		level.AddSheet(new Level.LevelBoxShape(4, 4, 8, 4), 1);
		level.AddSheet(new Level.LevelBoxShape(2, 2, 4, 8), 1);
		level.AddSheet(new Level.LevelBoxShape(10, 2, 4, 8), 1);
		// The three targets share fourth argument 8, matching the two sheets that end in 4,8.
		// Their third arguments, 3, 2 and 3, add up to 8.
		level.AddTarget(new Level.LevelBoxShape(3, 2, 3, 8));
		level.AddTarget(new Level.LevelBoxShape(7, 2, 2, 8));
		level.AddTarget(new Level.LevelBoxShape(10, 2, 3, 8));
		level.SetMoves(6);
		level.SetColorSchemeId(10);
		levels.Add(level);

	}
}

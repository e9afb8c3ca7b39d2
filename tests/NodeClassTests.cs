/*
 * Tests that a node keeps one point list per X unit, giving each added point its X in that unit,
 * and that clear empties all of them.
 */
using System;
using System.Linq;
using VibrationDemoApp;
using Xunit;
using ZedGraph;

public class NodeClassTests
{
	[Fact]
	public void PointsComeBackOnEachUnitsScaleAndClearEmptiesThem()
	{
		var node = new NodeClass(5, "振動センサ");
		var live = node.getPointPair(0);
		var time = new DateTime(2026, 1, 2, 3, 4, 5);
		node.addPoint(7200, 1.5, time);

		Assert.Same(live, node.getPointPair(0));
		// 7200 seconds gives 7200 for unit 0, 120 for unit 1, 2 for unit 2, and the XDate of the
		// time for unit 3.
		Assert.Equal(new[] { 7200d, 120d, 2d, (double)new XDate(time) }, new[] { 0, 1, 2, 3 }.Select(u => node.getPointPair(u)[0].X));
		Assert.All(new[] { 0, 1, 2, 3 }, u => Assert.Equal(1.5, node.getPointPair(u)[0].Y));

		node.clear();
		Assert.All(new[] { 0, 1, 2, 3 }, u => Assert.Empty(node.getPointPair(u)));
	}
}

/*
 * Tests the vibration tab by sending gateway frames through the harness. Frames register nodes in
 * the channel combos, fill value cells, grade values against the chosen class, draw curves and
 * write CSV rows. Page, Cell, Watch and SendSpeed are shared with the other test classes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VibrationDemoApp;
using Xunit;
using ZedGraph;

public class VibrationTabTests
{
	internal static TabVibrationPage Page(App app)
	{
		return App.Find<TabVibrationPage>(app.Form, "TabVibrationPage");
	}

	/// <summary>The value cells are made in setControlArray, channel by channel, row by row.</summary>
	internal static TextBox Cell(Control page, int ch, int row)
	{
		// Each channel has 8 cells; from the tests, row 0 is the kind, 1 the grade, 2 to 4
		// acceleration, speed and displacement, and 5 the temperature. So Cell(page, 1, 3) is the
		// 12th text box.
		return page.Controls.OfType<TextBox>().ElementAt(ch * 8 + row);
	}

	/// <summary>Registers the node with one frame, then shows it on channel 1.</summary>
	internal static void Watch(App app, Control page, int node)
	{
		var combo = App.Find<ComboBox>(page, "comboCh1");
		// A first frame of zeros makes the node appear; combo items read "node:振動センサ".
		app.Send(App.Frame(node, "00", App.Values(0, 0, 0)), () => combo.Items.Count > 0);
		combo.SelectedIndex = combo.Items.IndexOf(node + ":振動センサ");
		App.Find<CheckBox>(page, "checkCh1").Checked = true;
	}

	internal static void SendSpeed(App app, Control page, string kind, double acceleration, double speed, double displacement)
	{
		// The wait ends when the speed cell shows the speed with three decimals, so a speed equal
		// to the one shown returns at once.
		app.Send(App.Frame(5, kind, App.Values(acceleration, speed, displacement)), () => Cell(page, 0, 3).Text == speed.ToString("f3"));
	}

	[Fact]
	public void FrameRegistersNodeShowsValuesGradesAndDrawsTheCurve()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = Page(app);
				app.Send(App.Frame(5, "00", App.Values(0.5, 1.234, 0.02)), () => App.Find<ComboBox>(page, "comboCh1").Items.Count == 1);
				for (int i = 1; i <= 10; i++) {
					Assert.Equal("5:振動センサ", App.Find<ComboBox>(page, "comboCh" + i).Items[0]);
				}
				App.Find<ComboBox>(page, "comboCh1").SelectedIndex = 0;
				App.Find<CheckBox>(page, "checkCh1").Checked = true;

				SendSpeed(app, page, "00", 0.5, 1.234, 0.02);
				// Kind 00 shows ３軸合成, grade B under the starting class, and values with three
				// decimals.
				Assert.Equal(new[] { "３軸合成", "B", "0.500", "1.234", "0.020" }, Enumerable.Range(0, 5).Select(r => Cell(page, 0, r).Text));
				CurveItem curve = Assert.Single(App.Find<ZedGraphControl>(page, "graphView").GraphPane.CurveList);
				Assert.Equal(0.5, curve.Points[0].Y);
				// The curve's X is the XDate of the time the frame arrived.
				Assert.InRange(curve.Points[0].X, (double)new XDate(DateTime.Now.AddMinutes(-1)), (double)new XDate(DateTime.Now));

				SendSpeed(app, page, "00", 0.7, 1.5, 0.02);
				Assert.Equal(2, curve.Points.Count);

				// Temperature(-4.2) sends sign digit 1 and "042", shown as -4.2.
				app.Send(App.Frame(5, "01", App.Temperature(-4.2)), () => Cell(page, 0, 5).Text != "");
				Assert.Equal("-4.2", Cell(page, 0, 5).Text);

				// The same values grade A under class IV.
				App.Find<ComboBox>(page, "comboThCh1").SelectedIndex = 3;		// クラスⅣ
				Assert.Equal("A", Cell(page, 0, 1).Text);
			}
		});
	}

	[Fact]
	public void GradesFollowTheClassBordersTheWorstAxisAndNoCategory()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = Page(app);
				Watch(app, page, 5);
				// クラスⅠ: 速度 0.71 / 1.8 / 4.5
				foreach (var (speed, grade) in new[] { (0.71, "A"), (0.711, "B"), (1.8, "B"), (4.5, "C"), (4.501, "D") }) {
					SendSpeed(app, page, "00", 0.1, speed, 0.1);
					Assert.Equal(grade, Cell(page, 0, 1).Text);
				}
				// Grade D colours the speed text and the grade cell red.
				Assert.Equal(Color.Red, Cell(page, 0, 3).ForeColor);
				Assert.Equal(Color.Red, Cell(page, 0, 1).BackColor);

				// ３軸速度 takes the worst of the three axes
				SendSpeed(app, page, "02", 0.5, 2.0, 0.1);
				Assert.Equal("３軸速度", Cell(page, 0, 0).Text);
				Assert.Equal("C", Cell(page, 0, 1).Text);
				Assert.Equal(Color.Yellow, Cell(page, 0, 1).BackColor);

				App.Find<ComboBox>(page, "comboThCh1").SelectedIndex = 4;		// ユーザーⅠ: 項目 "-"
				// This class grades with "-".
				Assert.Equal("-", Cell(page, 0, 1).Text);
			}
		});
	}

	[Fact]
	public void FramesOfAnotherLengthFunctionReturnCodeOrAddressAreIgnored()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var combo = App.Find<ComboBox>(Page(app), "comboCh1");
				string v = App.Values(1, 1, 1);
				// Ignored: one frame a character short, one with function 17, one whose return
				// code differs from its kind, and one from address 255 (SRC FF). The FE frame
				// still registers node 8.
				app.Send(App.Frame(7, "00", v).Substring(1)
					+ App.Frame(7, "00", v, func: "17")
					+ App.Frame(7, "00", v, ret: "06")
					+ App.Frame(255, "00", v)
					+ App.Frame(8, "FE", "", ret: "FE")
					+ App.Frame(9, "00", v), () => combo.Items.Count == 2);
				Assert.Equal(new[] { "8:振動センサ", "9:振動センサ" }, combo.Items.Cast<string>());
			}
		});
	}

	[Fact]
	public void RecordingWritesOneCsvRowPerFrameInTheColumnsOfItsKind()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = Page(app);
				Watch(app, page, 5);
				string path = App.TempFile("log.csv");
				app.Drivers.Enqueue(f => App.ChooseFile(f, path));
				app.Menu("menuItemTool", "menuItemRecordData").PerformClick();
				Assert.True(app.Form.isRecording);

				app.Send(App.Frame(5, "00", App.Values(0.5, 1.234, 0.02))
					+ App.Frame(5, "02", App.Values(0.1, 0.2, 0.3))
					+ App.Frame(5, "01", App.Temperature(-4.2)), () => Cell(page, 0, 5).Text != "");
				string[] rows = File.ReadAllLines(path, Encoding.GetEncoding(932));
				// A header and one row per frame: kind 00 fills the first three value columns,
				// kind 02 the next three, and temperature the last.
				Assert.Equal(4, rows.Length);
				Assert.Equal(CONFIG.RECORD_TITLE, rows[0]);
				Assert.EndsWith(",5,３軸合成,0.500,1.234,0.020", rows[1]);
				Assert.EndsWith(",5,３軸速度,,,,0.100,0.200,0.300", rows[2]);
				Assert.EndsWith(",5,温度,,,,,,,-4.2", rows[3]);

				// stopped, then started again on the same file: no second header
				app.Menu("menuItemTool", "menuItemRecordData").PerformClick();
				Assert.False(app.Form.isRecording);
				app.Drivers.Enqueue(f => App.ChooseFile(f, path));
				app.Menu("menuItemTool", "menuItemRecordData").PerformClick();
				// Starting again on an existing file appends without a second header, giving five
				// lines.
				app.Send(App.Frame(5, "01", App.Temperature(3)), () => Cell(page, 0, 5).Text == "3.0");
				rows = File.ReadAllLines(path, Encoding.GetEncoding(932));
				Assert.Equal(5, rows.Length);
				Assert.EndsWith(",5,温度,,,,,,,3.0", rows[4]);
			}
		});
	}

	[Fact]
	public void GraphClearEmptiesThePointsAndTheValueCells()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = Page(app);
				Watch(app, page, 5);
				SendSpeed(app, page, "00", 0.5, 1.234, 0.02);
				CurveItem curve = App.Find<ZedGraphControl>(page, "graphView").GraphPane.CurveList[0];
				Assert.Equal(1, curve.Points.Count);

				app.Menu("menuItemTool", "menuItemGraphClear").PerformClick();
				Assert.Equal(0, curve.Points.Count);
				// Clearing the graph also blanks all six value cells of the channel.
				Assert.All(Enumerable.Range(0, 6), r => Assert.Equal("", Cell(page, 0, r).Text));
			}
		});
	}

	[Fact]
	public void PointsOfANodeShownOnTwoChannelsStayUntilTheLastChannelIsUnchecked()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = Page(app);
				Watch(app, page, 5);
				App.Find<ComboBox>(page, "comboCh2").SelectedIndex = 0;
				App.Find<CheckBox>(page, "checkCh2").Checked = true;
				SendSpeed(app, page, "00", 0.5, 1.234, 0.02);
				Assert.Equal("1.234", Cell(page, 1, 3).Text);
				var pane = App.Find<ZedGraphControl>(page, "graphView").GraphPane;

				// Unchecking one of two channels on the same node keeps the curve and its point
				// and blanks only that channel's cells.
				App.Find<CheckBox>(page, "checkCh2").Checked = false;
				IPointList points = Assert.Single(pane.CurveList).Points;
				Assert.Equal(1, points.Count);
				Assert.Equal("", Cell(page, 1, 3).Text);

				App.Find<CheckBox>(page, "checkCh1").Checked = false;
				// Unchecking the last channel removes the curve and empties its points.
				Assert.Empty(pane.CurveList);
				Assert.Equal(0, points.Count);
			}
		});
	}

	[Fact]
	public void ChangingTheXUnitRedrawsTheCurveFromThatUnitsPoints()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = Page(app);
				Watch(app, page, 5);
				// With 7200 seconds counted, the minute unit gives X 7200 / 60 = 120, on a linear
				// axis in place of dates.
				app.Form.secCount = 7200;
				SendSpeed(app, page, "00", 0.5, 1.234, 0.02);
				var pane = App.Find<ZedGraphControl>(page, "graphView").GraphPane;

				((ToolStripComboBox)App.Find<ToolStrip>(page, "toolStrip").Items["toolStripComboX"]).SelectedIndex = 1;		// min
				Assert.Equal(AxisType.Linear, pane.XAxis.Type);
				Assert.InRange(pane.CurveList[0].Points[0].X, 120, 120.1);
				Assert.Equal(0.5, pane.CurveList[0].Points[0].Y);
			}
		});
	}
}

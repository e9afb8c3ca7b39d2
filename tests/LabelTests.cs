/*
 * Tests the label file, read in Shift-JIS, that maps node IDs to names shown in the vibration
 * tab's channel combos and labels, and the dialog that edits it and writes it back.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class LabelTests
{
	static readonly Encoding Sjis = Encoding.GetEncoding(932);

	[Fact]
	public void LabelFileIsReadShownEditedAndWrittenBack()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = VibrationTabTests.Page(app);
				VibrationTabTests.Watch(app, page, 5);
				string path = App.TempFile("labels.lbl");
				// Holds a valid line, a decimal ID, a non-numeric ID, a line without a comma, an
				// empty ID, a duplicate of 5 and an empty label.
				File.WriteAllText(path, "5,ポンプ室\r\n1.2,電力計\r\nabc,x\r\nnocomma\r\n,7\r\n5,重複\r\n6,\r\n", Sjis);

				app.Drivers.Enqueue(f => App.ChooseFile(f, path));
				app.Menu("menuItemFile", "menuItemOpenLabelFile").PerformClick();
				// Four rows remain, 5, 1.2, the second 5 and 6, as the rewritten file below shows.
				Assert.Equal(4, app.Form.idTable.Rows.Count);
				Assert.Equal("ポンプ室", app.Form.dictIdLabel[5]);
				Assert.False(app.Form.dictIdLabel.ContainsKey(6));
				// ID 1.2 goes into the power-or-pulse table under key 12.
				Assert.Equal("電力計", app.Form.dictIdLabelPowerOrPulse[12]);
				Assert.Equal("5 ポンプ室", App.Find<ComboBox>(page, "comboCh1").Text);
				Assert.Equal("5 ポンプ室", App.Find<ComboBox>(page, "comboCh2").Items[0]);
				Assert.Equal("ポンプ室", App.Find<Label>(page, "labelIdCh1").Text);

				// the grid of the ID label dialog edits idTable; OK writes the file back
				app.Drivers.Enqueue(f => {
					app.Form.idTable.Rows[0]["LABEL"] = "送風機";
					App.Find<Button>(f, "btnOk").PerformClick();
				});
				app.Menu("menuItemTool", "menuItemEditLabel").PerformClick();
				// The rewritten file holds the table rows, with the edited first label and without
				// the rejected lines.
				Assert.Equal(Sjis.GetBytes("5,送風機\r\n1.2,電力計\r\n5,重複\r\n6,\r\n"), File.ReadAllBytes(path));
				Assert.Equal("5 送風機", App.Find<ComboBox>(page, "comboCh1").Text);

				// A directory cannot be opened as a file: the call returns 1 and shows FILE OPEN
				// ERROR.
				Assert.Equal(1, app.Form.openLabelFunction(Path.GetDirectoryName(path)));
				Assert.Equal(new[] { "FILE OPEN ERROR" }, app.Captions);
			}
		});
	}

	[Fact]
	public void LabelDialogCreatesANewLabelFile()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				string path = App.TempFile("new.lbl");
				app.Drivers.Enqueue(f => {
					// Queued from inside this driver, so the harness hands it to the file dialog
					// that btnOpen opens.
					app.Drivers.Enqueue(open => App.ChooseFile(open, path));
					App.Find<Button>(f, "btnOpen").PerformClick();
					Assert.Equal(path, App.Find<Label>(f, "labelFileName").Text);
					Assert.True(App.Find<DataGridView>(f, "dataGridView").Enabled);
					app.Form.idTable.Rows.Add("3", "コンプレッサ");
					App.Find<Button>(f, "btnOk").PerformClick();
				});
				app.Menu("menuItemTool", "menuItemEditLabel").PerformClick();
				// The new file holds only the row added in the grid.
				Assert.Equal(Sjis.GetBytes("3,コンプレッサ\r\n"), File.ReadAllBytes(path));
				Assert.Equal("コンプレッサ", app.Form.dictIdLabel[3]);
			}
		});
	}
}

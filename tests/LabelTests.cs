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
				File.WriteAllText(path, "5,ポンプ室\r\n1.2,電力計\r\nabc,x\r\nnocomma\r\n,7\r\n", Sjis);

				app.Drivers.Enqueue(f => App.ChooseFile(f, path));
				app.Menu("menuItemFile", "menuItemOpenLabelFile").PerformClick();
				Assert.Equal(2, app.Form.idTable.Rows.Count);
				Assert.Equal("ポンプ室", app.Form.dictIdLabel[5]);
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
				Assert.Equal(Sjis.GetBytes("5,送風機\r\n1.2,電力計\r\n"), File.ReadAllBytes(path));
				Assert.Equal("5 送風機", App.Find<ComboBox>(page, "comboCh1").Text);

				Assert.Equal(1, app.Form.openLabelFunction(Path.GetDirectoryName(path)));
				Assert.Equal(new[] { "FILE OPEN ERROR" }, app.Captions);
			}
		});
	}
}

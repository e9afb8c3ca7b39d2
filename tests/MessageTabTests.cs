using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

public class MessageTabTests
{
	static ToolStripItem Option(Control page, string name)
	{
		return App.MenuItem(App.Find<ToolStrip>(page, "toolStrip1"), "toolStripDropDownOption", name);
	}

	[Fact]
	public void ReceivedLinesShowWithAndWithoutTimeAndClear()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = App.Find<Control>(app.Form, "TabMessagePage");
				var log = App.Find<RichTextBox>(page, "richTextLog");
				app.Send("HELLO GATEWAY\r\n", () => log.Text.Contains("HELLO GATEWAY"));
				Assert.Matches(new Regex(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3} ,HELLO GATEWAY\r?\n"), log.Text);

				Option(page, "toolStripMenuItemDisplayDate").PerformClick();
				app.Send("SECOND\r\n", () => log.Text.Contains("SECOND"));
				Assert.Contains("\nSECOND", log.Text.Replace("\r", ""));

				Option(page, "toolStripMenuItemLogClear").PerformClick();
				Assert.Equal("", log.Text);
			}
		});
	}

	[Fact]
	public void RecordButtonAppendsEachReceivedLineToTheChosenFile()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = App.Find<Control>(app.Form, "TabMessagePage");
				var log = App.Find<RichTextBox>(page, "richTextLog");
				var record = App.Find<ToolStrip>(page, "toolStrip1").Items["toolStripButtonRecord"];
				string path = App.TempFile("messages.csv");

				app.Drivers.Enqueue(f => App.ChooseFile(f, path));
				record.PerformClick();
				app.Send("LINE1\r\nLINE2\r\n", () => log.Text.Contains("LINE2"));
				record.PerformClick();
				app.Send("LINE3\r\n", () => log.Text.Contains("LINE3"));

				string[] rows = File.ReadAllText(path, Encoding.GetEncoding(932)).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				Assert.Equal(2, rows.Length);
				Assert.Matches(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3} ,LINE1$", rows[0]);
				Assert.EndsWith(" ,LINE2", rows[1]);
			}
		});
	}
}

/*
 * Tests the message tab. Lines from the TCP peer appear in a log, each after a timestamp and " ,".
 * A drop-down menu hides the timestamp and clears the log, and a record button appends received
 * lines to a chosen file. Partial reads are joined into whole lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

public class MessageTabTests
{
	/// <summary>
	/// Returns an item of the toolbar's option drop-down by name.
	/// </summary>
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

				// This click turns the timestamp off, so the next line starts at the beginning of
				// its row.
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
				// The first click asks for the file and starts recording; the second stops it, so
				// LINE3 is not written.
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

	[Fact]
	public void LinesSplitAcrossReadsAreJoinedNulPaddingIsTrimmedAndTheLogKeepsItsLast99Lines()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var log = App.Find<RichTextBox>(App.Find<Control>(app.Form, "TabMessagePage"), "richTextLog");
				// Waiting 600 ms lets the app read the fragment; with no line end yet, nothing
				// appears.
				DateTime polled = DateTime.Now.AddMilliseconds(600);
				app.Send("\0\0PART", () => DateTime.Now > polled);
				Assert.Equal("", log.Text);
				app.Send("IAL\0\r\n", () => log.Text.Contains("IAL"));
				// The leading and trailing NUL bytes are dropped and the two reads form one line.
				Assert.EndsWith(" ,PARTIAL\n", log.Text.Replace("\r", ""));

				// a double-byte character whose two bytes come in different reads
				byte[] sjis = Encoding.GetEncoding(932).GetBytes("振動\r\n");
				polled = DateTime.Now.AddMilliseconds(600);
				// Only the first byte of the first two-byte character is sent, and the rest
				// follows later.
				app.Peer.GetStream().Write(sjis, 0, 1);
				app.Pump(() => DateTime.Now > polled);
				app.Peer.GetStream().Write(sjis, 1, sjis.Length - 1);
				app.Pump(() => log.Text.Contains("動"));
				Assert.EndsWith(" ,振動\n", log.Text.Replace("\r", ""));

				app.Send(string.Concat(Enumerable.Range(1, 105).Select(i => "L" + i.ToString("D3") + "\r\n")), () => log.Text.Contains("L105"));
				string[] lines = log.Text.Replace("\r", "").TrimEnd('\n').Split('\n');
				// The log then has PARTIAL, 振動 and L001 to L105, 107 lines; keeping 99 drops 8, so
				// the first is L007.
				Assert.Equal(99, lines.Length);
				Assert.EndsWith(" ,L007", lines[0]);
			}
		});
	}
}

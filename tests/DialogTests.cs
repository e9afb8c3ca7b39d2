/*
 * Tests the startup port selection dialog, the option dialog and the threshold tab by running
 * MainForm under the App harness. Queued drivers fill each modal dialog, message boxes are
 * answered automatically, and their captions are collected in app.Captions for the assertions.
 */
using System.Windows.Forms;
using VibrationDemoApp;
using Xunit;

public class DialogTests
{
	[Fact]
	public void PortSelectKeepsTheDialogAfterAFailedConnectionThenConnects()
	{
		App.Ui(() => {
			// Start queues these two tries before its own TCP connect, so the dialog sees port
			// text "abc", then a missing serial port, and only then the real listener.
			using (var app = App.Start(
				f => {
					App.Connect(f, "127.0.0.1", "abc");
					Assert.True(f.Visible);
				},
				f => {
					App.Find<RadioButton>(f, "radioSerial").Checked = true;
					App.Find<ComboBox>(f, "comboPort").Text = "/dev/no-such-port";
					App.Find<Button>(f, "btnConnect").PerformClick();
					Assert.True(f.Visible);
				})) {
				// Each failed connect shows one box captioned CONNECT ERROR, and the dialog stays
				// open after both.
				Assert.Equal(new[] { "CONNECT ERROR", "CONNECT ERROR" }, app.Captions);
				Assert.True(app.Form.isRunning);
				// The options keep the last value of each field: address and TCP port from the
				// successful connect, the COM port name from the serial try.
				Assert.Equal("127.0.0.1", app.Form.option.ipAddr);
				Assert.Equal(app.Port, app.Form.option.tcpPortNum);
				Assert.Equal("/dev/no-such-port", app.Form.option.comPortName);
			}
		});
	}

	[Fact]
	public void PortSelectCancelEndsTheProgramWithoutConfirmation()
	{
		App.Ui(() => {
			using (var app = new App()) {
				// The driver is queued before the form exists, so the harness timer can hand it
				// the dialog that MainForm opens as soon as it is shown.
				app.Drivers.Enqueue(f => App.Find<Button>(f, "btnCancel").PerformClick());
				app.Form = new MainForm();
				app.Form.Show();
				// Cancel must close and dispose the main form with no message box, leaving
				// isRunning false.
				app.Pump(() => app.Form.IsDisposed);
				Assert.Empty(app.Captions);
				Assert.False(app.Form.isRunning);
			}
		});
	}

	[Fact]
	public void OptionDialogStoresItsValuesAndRefusesAFlashTimeThatIsNotWhole()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				OptionClass option = app.Form.option;
				app.Drivers.Enqueue(f => {
					App.Find<CheckBox>(f, "checkLogHeader").Checked = false;
					App.Find<CheckBox>(f, "checkFlash").Checked = true;
					// "0.5" is refused: one ERROR box appears, the dialog stays visible and the
					// options still hold their earlier values, so nothing is stored until OK
					// succeeds.
					App.Find<TextBox>(f, "textFlashTime").Text = "0.5";
					App.Find<Button>(f, "btnOk").PerformClick();
					Assert.True(f.Visible);
					Assert.True(option.logHeader);
					Assert.Equal("200", option.flashTime);

					App.Find<TextBox>(f, "textFlashTime").Text = "350";
					App.Find<Button>(f, "btnOk").PerformClick();
				});
				// The menu click returns once the modal dialog has closed, so the assertions below
				// see the stored values.
				app.Menu("menuItemTool", "menuItemOption").PerformClick();
				Assert.Equal(new[] { "ERROR" }, app.Captions);
				Assert.False(option.logHeader);
				Assert.True(option.isFlash);
				Assert.Equal("350", option.flashTime);
			}
		});
	}

	[Fact]
	public void ThresholdTabSavesTheLimitsTheVibrationTabGradesWith()
	{
		App.Ui(() => {
			using (var app = App.Start()) {
				var page = VibrationTabTests.Page(app);
				var tab = App.Find<Control>(app.Form, "TabThresholdSetting");
				var limits = new[] { "textBoxClass1AB", "textBoxClass1BC", "textBoxClass1CD" };
				string[] saved = new string[3];
				// The original border texts are kept so the finally block can put them back for
				// later tests.
				for (int i = 0; i < 3; i++) saved[i] = App.Find<TextBox>(tab, limits[i]).Text;
				var save = App.Find<Button>(tab, "btnSave");
				App.Find<TabControl>(app.Form, "tabControl1").SelectedTab = (TabPage)tab.Parent;
				try {
					VibrationTabTests.Watch(app, page, 5);
					VibrationTabTests.SendSpeed(app, page, "00", 0.1, 1.234, 0.1);
					// With the starting thresholds, a speed of 1.234 grades B.
					Assert.Equal("B", VibrationTabTests.Cell(page, 0, 1).Text);

					App.Find<ComboBox>(tab, "comboClass1Sel").SelectedIndex = 1;		// 加速度
					for (int i = 0; i < 3; i++) App.Find<TextBox>(tab, limits[i]).Text = (0.1 * (i + 1)).ToString();
					save.PerformClick();
					// The tab's Save is read straight back by the vibration page: combo index 1,
					// then the borders 0.1, 0.2 and 0.3.
					Assert.Equal(new[] { 1, 0.1, 0.2, 0.3 }, page.getThresholdSetting(0));
					VibrationTabTests.SendSpeed(app, page, "00", 0.25, 1.5, 0.1);
					// Acceleration 0.25 lies between the B/C border 0.2 and the C/D border 0.3, so
					// the grade becomes C.
					Assert.Equal("C", VibrationTabTests.Cell(page, 0, 1).Text);

					App.Find<TextBox>(tab, limits[0]).Text = "x";
					save.PerformClick();
					// A non-numeric border shows one ERROR and leaves the saved thresholds as they
					// were.
					Assert.Equal(new[] { "ERROR" }, app.Captions);
					Assert.Equal(new[] { 1, 0.1, 0.2, 0.3 }, page.getThresholdSetting(0));
				} finally {
					App.Find<ComboBox>(tab, "comboClass1Sel").SelectedIndex = 2;
					for (int i = 0; i < 3; i++) App.Find<TextBox>(tab, limits[i]).Text = saved[i];
					save.PerformClick();
				}
			}
		});
	}
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VibrationDemoApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs every test body on one UI thread, starts MainForm as Program does and answers its
/// dialogs: message boxes are confirmed with their first button and their captions recorded,
/// other dialogs are handed to the queued drivers.
/// </summary>
public sealed class App : IDisposable
{
	static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

	static App()
	{
		var thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
		thread.SetApartmentState(ApartmentState.STA);
		thread.IsBackground = true;
		thread.Start();
		// the threshold classes start from their defaults in every run
		var settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("VibrationDemoApp.Properties.Settings1").GetProperty("Default").GetValue(null);
		foreach (SettingsProperty p in settings.Properties) {
			settings[p.Name] = Convert.ChangeType(p.DefaultValue, p.PropertyType, CultureInfo.InvariantCulture);
		}
		settings.Save();
	}

	public static void Ui(Action body)
	{
		Exception error = null;
		var done = new ManualResetEventSlim();
		queue.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
		Assert.True(done.Wait(TimeSpan.FromSeconds(90)), "UI thread did not finish");
		if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
	}

	public readonly List<string> Captions = new List<string>();
	public readonly Queue<Action<Form>> Drivers = new Queue<Action<Form>>();
	public MainForm Form;
	public TcpListener Listener;
	public TcpClient Peer;
	readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
	readonly HashSet<Form> driving = new HashSet<Form>();
	Exception driverError;

	public App()
	{
		timer.Tick += (s, e) => {
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
				if (f.GetType().Name == "MessageBoxForm" && f.Visible) {
					Captions.Add(f.Text);
					f.Controls.OfType<Button>().First().PerformClick();
					return;
				}
			}
			Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
			if (top == null || driving.Contains(top) || Drivers.Count == 0) return;
			// posted, so that this timer goes on ticking in the dialogs that the driver opens
			driving.Add(top);
			Action<Form> driver = Drivers.Dequeue();
			top.BeginInvoke((Action)(() => {
				try { driver(top); } catch (Exception ex) { driverError = ex; top.Close(); } finally { driving.Remove(top); }
			}));
		};
		timer.Start();
	}

	/// <summary>
	/// Starts MainForm and connects it over TCP/IP to a listener of the test through PortSelectForm,
	/// after handing the dialog to the given tries first.
	/// </summary>
	public static App Start(params Action<Form>[] firstTries)
	{
		var app = new App();
		app.Listener = new TcpListener(IPAddress.Loopback, 0);
		app.Listener.Start();
		foreach (Action<Form> attempt in firstTries) app.Drivers.Enqueue(attempt);
		app.Drivers.Enqueue(f => Connect(f, "127.0.0.1", app.Port));
		app.Form = new MainForm();
		app.Form.option.isFlash = false;
		app.Form.Show();
		app.Pump(() => Find<Control>(app.Form, "TabVibrationPage") != null);
		app.Peer = app.Listener.AcceptTcpClient();
		return app;
	}

	public string Port => ((IPEndPoint)Listener.LocalEndpoint).Port.ToString();

	public static void Connect(Form dialog, string ip, string port)
	{
		Find<RadioButton>(dialog, "radioTcp").Checked = true;
		Find<TextBox>(dialog, "textIpAddr").Text = ip;
		Find<TextBox>(dialog, "textPortNum").Text = port;
		Find<Button>(dialog, "btnConnect").PerformClick();
	}

	public ToolStripItem Menu(string parent, string name)
	{
		return MenuItem(Find<MenuStrip>(Form, "menuStrip"), parent, name);
	}

	/// <summary>Answers a save or open file dialog with the given path.</summary>
	public static void ChooseFile(Form dialog, string path)
	{
		// Mono's file dialog: the second combo box is the file name
		dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = path;
		dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
	}

	public static ToolStripItem MenuItem(ToolStrip strip, string parent, string name)
	{
		return ((ToolStripDropDownItem)strip.Items[parent]).DropDownItems[name];
	}

	public static string TempFile(string name)
	{
		string dir = Path.Combine(Path.GetTempPath(), "vibration-tests-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		return Path.Combine(dir, name);
	}

	public static T Find<T>(Control root, string name) where T : Control
	{
		return root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
	}

	public void Pump(Func<bool> until, int timeoutMs = 10000)
	{
		var end = DateTime.Now.AddMilliseconds(timeoutMs);
		while (!until()) {
			ThrowDriverError();
			Assert.True(DateTime.Now < end, "timed out waiting");
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	void ThrowDriverError()
	{
		if (driverError != null) ExceptionDispatchInfo.Capture(driverError).Throw();
	}

	/// <summary>Sends lines from the gateway side and waits until the condition holds.</summary>
	public void Send(string lines, Func<bool> until)
	{
		byte[] bytes = Encoding.GetEncoding(932).GetBytes(lines);
		Peer.GetStream().Write(bytes, 0, bytes.Length);
		Pump(until);
	}

	/// <summary>A 102-character frame in the gateway's layout.</summary>
	public static string Frame(int node, string kind, string values, string func = "16", string ret = null)
	{
		string body = "0000" + kind + "10" + values.PadRight(18, '0');
		return "SEQ:0001,TIM:00:00:00.000,RSP:0x" + func + (ret ?? kind) + ",MSG:" + body + ",SRC:" + node.ToString("X2") + ",IDX:0x01,LQI:200,RSSI:-40\r\n";
	}

	public static string Values(double acceleration, double speed, double displacement)
	{
		return string.Concat(new[] { acceleration, speed, displacement }.Select(v => ((int)Math.Round(v * 1000)).ToString("D6")));
	}

	public static string Temperature(double celsius)
	{
		return "000" + (celsius < 0 ? "1" : "0") + ((int)Math.Round(Math.Abs(celsius) * 10)).ToString("D3");
	}

	public void Dispose()
	{
		try {
			if (Form != null && !Form.IsDisposed) {
				Form.Close();
				Pump(() => Form.IsDisposed || !Form.Visible);
			}
		} finally {
			Peer?.Close();
			Listener?.Stop();
			timer.Stop();
			timer.Dispose();
		}
	}
}

/*
 * Starts the app by running MainForm's message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace VibrationDemoApp
{
	/// <summary>
	/// アプリケーションのエントリポイント
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}

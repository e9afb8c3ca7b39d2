/*
 * Shows incoming messages in a read-only log and can also append them to a CSV file.
 * receiveFunction stamps each message with the time and appends it to recordFileName while
 * recording is on. It then adds the message to richTextLog and drops the oldest line once the log
 * passes 100 lines. btnRecord_Click switches recording on and off: it picks a file with
 * SaveFileDialog, opens it once in append mode to check it can be written, and swaps the icons on
 * both record buttons and the status labels. The private Log* helpers move every richTextLog
 * access onto the UI thread, and the helpers that return a value wait for the result with
 * EndInvoke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Threading;
using System.Collections.Generic;

namespace VibrationDemoApp
{
	/// <summary>
	/// メッセージタブ画面を表すクラス
	/// </summary>
	/// <remarks></remarks>
	public class TabMessagePage : UserControl
	{
		#region "Win32API"
		//各種変数
		private MainForm owner;
		/// <summary>
		/// Icon shown on both record buttons while recording, so that the next click stops it.
		/// </summary>
		Image imageStop = Properties.Resources.StopHS;
		/// <summary>
		/// Set to true only after a chosen file opened without error, and back to false by the next
		/// record click; receiveFunction writes to the file only while it is true.
		/// </summary>
		private bool isRecording = false;
		Image imageRecord = Properties.Resources.RecordHS;
		Image imageOpen = Properties.Resources.open;

		/// <summary>
		/// Designer constructor: owner stays null and no icons are assigned, so btnRecord_Click,
		/// which reads owner.is1stOpen, needs the MainForm constructor.
		/// </summary>
		public TabMessagePage()
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		/// <summary>
		/// Runtime constructor: it stores the owner form, assigns icons, starts with time display
		/// on and clears the designer placeholder texts.
		/// </summary>
		public TabMessagePage(MainForm o)
		{
			//オーナー設定
			owner = o;

			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			btnRecord.Image = imageRecord;
			menuItemLoadProgram.Image = imageOpen;

			toolStripButtonRecord.Image = imageRecord;

			// The three time-display controls must agree: menuItemDisplayDate_Click copies
			// menuItemDisplayDate into the other two, and receiveFunction reads only
			// menuItemDisplayDate.
			this.menuItemDisplayDate.Checked = true;
			this.toolStripMenuItemDisplayDate.Checked = true;
			this.checkDisplayDate.Checked = true;

			// A distance of 0 collapses the program pane completely, which Panel1MinSize = 0 in
			// InitializeComponent allows.
			this.splitContainer1.SplitterDistance = 0;
			// Replaces the designer texts such as "labelFileName" and "toolStripLabelStatus" so
			// the labels start empty.
			this.labelCount.Text = "";
			this.btnStop.Enabled = false;
			this.labelFileName.Text = "";
			this.toolStripLabelStatus.Text = "";
			this.labelImage.Text = "";

			this.checkDisplayLog.ImageIndex = 0;

			//中国語文獄の半角文字が、全角文字に化ける対策
			this.richTextProg.LanguageOption = RichTextBoxLanguageOptions.DualFont;
		}

		/// <summary>
		/// Writes the label directly without Invoke, so callers must already be on the UI thread;
		/// the text replaces the designer default "未接続".
		/// </summary>
		public void setConnectString(String strConnect)
		{
			toolStripLabelConnect.Text = strConnect;
		}

		/// <summary>
		/// ログクリアメニューが選択されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClear_Click(object sender, EventArgs e)
		{
			//ログクリア
			LogTextClear();
			//フォーカスの移動
			LogFocus();
		}

		/// <summary>
		/// プログラムファイルを開くメニューが選択されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>

		private void menuItemLoadProg_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// プログラムファイルを保存するメニューが選択されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemSaveProg_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Both the context menu item and the tool strip item use this handler; because it flips
		/// menuItemDisplayDate rather than the sender, a click on either one toggles all three
		/// controls together.
		/// </summary>
		private void menuItemDisplayDate_Click(object sender, EventArgs e)
		{
			menuItemDisplayDate.Checked = !menuItemDisplayDate.Checked;
			toolStripMenuItemDisplayDate.Checked = menuItemDisplayDate.Checked;
			checkDisplayDate.Checked = menuItemDisplayDate.Checked;
		}

		/// <summary>
		/// メッセージを受け取ったときに呼び出される処理メソッド
		/// </summary>
		public void receiveFunction(string str, DateTime thisTime)
		{
			//受信メッセージがファイル記録に回されるとき
			try
			{
				//時刻付のメッセージを作成
				string strTime = thisTime.ToString("yyyy/MM/dd HH:mm:ss.fff ,");

				//ログファイルに記録する処理
				if (isRecording && !recordFileName.Equals(""))
				{
					// Errors while writing the file are swallowed here, so a failed write still
					// lets the message reach the on-screen log.
					try
					{
						// The file is reopened in append mode for each message and closed again
						// straight away, using code page 932 (Shift_JIS), the same encoding
						// btnRecord_Click uses to test the file.
						using (StreamWriter sw = new StreamWriter(recordFileName, true, System.Text.Encoding.GetEncoding(932)))
						{
							// Write adds no line break, so rows are separated only if str carries
							// its own terminator; the time prefix ends in " ," and so becomes the
							// first CSV column.
							sw.Write(strTime + str);
						}
					}
					catch {}
				}

				//ログ表示
				if (checkDisplayLog.Checked)
				{
					// The time prefix is added to the screen only when the menu item is checked,
					// but the file always gets it.
					if (menuItemDisplayDate.Checked)
					{
						LogAppendText(strTime + str);
					}
					else
					{
						LogAppendText(str);
					}

					//100行を超えないように処理を行う
					if (LogLinesLength() > 100)
					{
						// Only one line is cut per message, so the log stays near 100 lines in
						// steady state. For example, if a multi-line message pushes the count to
						// 105, it shrinks by one line with each later message.
						int line = GetLogText().IndexOf("\n");

						// A result of 0 means the log begins with an empty line, which is removed
						// like any other; -1 means it holds no line break and nothing is trimmed.
						if (line >= 0)
						{
							//ログを1行削除
							LogText(GetLogText().Remove(0, line + 1));
							// Setting Text moves the caret to the start, so an empty selection at
							// the end puts it back after the newest line. When this runs off the
							// UI thread, the queued Text replacement runs before the length is
							// read, because BeginInvoke calls run in order.
							LogSelect(LogTextLength(), 0);
						}
					}
				}
			}
			catch {}
		}

		/// <summary>
		/// リスタートボタンが選択されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnStart_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// ストップボタンが選択されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnStop_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 記録/停止ボタンが選択されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRecord_Click(object sender, EventArgs e)
		{
			// The same handler serves btnRecord and toolStripButtonRecord, so either button stops
			// recording that is running.
			if (isRecording)
			{
				//ログの記録を停止
				isRecording = false;
				// Restores the start-recording icon and clears the file name; recordFileName keeps
				// its value but is ignored while isRecording is false.
				btnRecord.Image = imageRecord;
				toolStripButtonRecord.Image = imageRecord;
				labelImage.Image = null;
				labelFileName.Text = "";
				toolStripLabelStatus.Text = "";
				toolStripLabelStatus.Image = null;
			}
			else
			{
				//ファイル保存ダイアログを開く
				SaveFileDialog sFileDialog = new SaveFileDialog();

				// 最初の1回目は、Documentsフォルダを開く
				if (owner.is1stOpen)
					sFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

				//[ファイルの種類]ボックスに表示される選択肢を指定する
				sFileDialog.Filter = "csv file (*.csv)|*.csv";

				//[ファイルの種類]ボックスの最初に表示する選択肢
				sFileDialog.FilterIndex = 1;

				//タイトルを設定する
				sFileDialog.Title = "保存先ファイルの指定";

				//既存ファイルへの上書き確認を表示しない（追記する）
				sFileDialog.OverwritePrompt = false;

				//ダイアログを表示する
				if (sFileDialog.ShowDialog() == DialogResult.OK)
				{
					//保存先指定
					try
					{
						// The name is stored before the test open, so after a failed open it holds
						// the rejected path while recording stays off.
						recordFileName = sFileDialog.FileName;
						// Opening in append mode creates a missing file and fails on a path that
						// cannot be written, which sends control to the error message below.
						StreamWriter sw = new StreamWriter(recordFileName, true, System.Text.Encoding.GetEncoding(932));
						// Blocks the UI thread for 200 ms while the test stream is still open.
						System.Threading.Thread.Sleep(200);
						sw.Close();

						//記録ファイルを開く
						owner.is1stOpen = false;
						// Recording starts only after the test open and close succeeded; the icons
						// below then show the stop state.
						isRecording = true;
						btnRecord.Image = imageStop;
						toolStripButtonRecord.Image = imageStop;
						labelImage.Image = imageRecord;
						labelFileName.Text = "\"" + recordFileName + "\"";
						toolStripLabelStatus.Text = "\"" + recordFileName + "\"";
						toolStripLabelStatus.Image = imageRecord;
					}
					catch
					{
						// Recording stays off; the user can click record again to choose another
						// file.
						MessageBox.Show(this, "指定したファイルを開けませんでした", "FILE OPEN ERROR", MessageBoxButtons.OK);
					}
				}

			}

			//フォーカスの移動
			LogFocus();
		}

		/// <summary>
		/// ログ表示チェックボックスが変更されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkDisplayLog_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// タイマー経過時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void secTimer_Tick(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// テキストボックスcommandが変更されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textCmd_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 送信ボタンが選択されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSend_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// ID表示コンボボックスにマウスが乗ったときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboRid_MouseEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// ID表示コンボボックスからマウスが離れたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboRid_MouseLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// コマンド入力テキストボックスにマウスが乗ったときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textCmd_MouseEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// コマンド入力テキストボックスからマウスが離れたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textCmd_MouseLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// ノードリストをリセットするメニューを選択したときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemResetNodeList_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// ノードリストのソートをするメニューを選択したときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menuItemSortNodeList_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// コマンド入力テキストボックスでキーが押されたときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textCmd_KeyPress(object sender, KeyPressEventArgs e)
		{
			//Enterキーで送信
			if (e.KeyChar == '\r')
			{
				// The send handler is invoked with null sender and null event args, so it must not
				// use either.
				btnSend_Click(null, null);
			}
		}

		/// <summary>
		/// コマンド入力テキストボックスのメニューが開くときの処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenuCmd_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//フォーカスの移動
			TextBoxFocus(textCmd);
		}

		#endregion
		#region 「デリゲート」

		/// <summary>
		/// デリゲート宣言 ログを1行追加
		/// </summary>
		/// <param name="s"></param>
		private delegate void LogAppendTextDelegate(string s);
		/// <summary>
		/// ログを1行追加
		/// </summary>
		/// <param name="s"></param>
		private void LogAppendText(string s)
		{
			// Each Log helper follows this pattern: off the UI thread it re-posts itself with
			// BeginInvoke and returns at once, and on the UI thread it touches richTextLog
			// directly.
			if (this.InvokeRequired) {
				this.BeginInvoke(new LogAppendTextDelegate(LogAppendText), new Object[] { s });
			} else {
				richTextLog.AppendText(s);
			}
		}

		/// <summary>
		/// デリゲート宣言 ログにフォーカスを移す
		/// </summary>
		/// <remarks></remarks>
		private delegate void LogFocusDelegate();
		/// <summary>
		/// ログにフォーカスを移す
		/// </summary>
		/// <remarks></remarks>
		private void LogFocus()
		{
			// Focus changes must run on the UI thread, so calls from other threads are posted
			// there.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new LogFocusDelegate(LogFocus));
			}
			else
			{
				richTextLog.Focus();
			}
		}

		private delegate void TextBoxFocusDelegate(TextBox o);
		private void TextBoxFocus(TextBox o)
		{
			// The same posting pattern as LogFocus, for any TextBox passed in; it is used for
			// textCmd when its context menu opens.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new TextBoxFocusDelegate(TextBoxFocus), new Object[] { o });
			}
			else
			{
				o.Focus();
			}
		}

		/// <summary>
		/// デリゲート宣言 文字列を選択状態にする
		/// </summary>
		/// <param name="s"></param>
		/// <param name="l"></param>
		/// <remarks></remarks>
		private delegate void LogSelectDelegate(int s, int l);
		/// <summary>
		/// 文字列を選択状態にする
		/// </summary>
		/// <param name="s"></param>
		/// <param name="l"></param>
		/// <remarks></remarks>
		private void LogSelect(int s, int l)
		{
			// s is the start index and l the length; receiveFunction passes (text length, 0) to
			// place the caret at the end.
			if (this.InvokeRequired) {
				this.BeginInvoke(new LogSelectDelegate(LogSelect), new Object[] { s, l });
			} else {
				richTextLog.Select(s, l);
			}
		}

		/// <summary>
		/// デリゲート宣言 スレッド経由でログをクリア
		/// </summary>
		/// <remarks></remarks>
		private delegate void LogTextClearDelegate();
		/// <summary>
		/// スレッド経由でログをクリア
		/// </summary>
		/// <remarks></remarks>
		private void LogTextClear()
		{
			// Clearing is posted without waiting, so the log may still hold text right after this
			// returns on a worker thread.
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new LogTextClearDelegate(LogTextClear));
			}
			else
			{
				richTextLog.Clear();
			}
		}

		/// <summary>
		/// デリゲート宣言 ログの文字数を返す
		/// </summary>
		/// <returns></returns>
		private delegate int LogTextLengthDelegate();
		/// <summary>
		/// ログの文字数を返す
		/// </summary>
		/// <returns></returns>
		private int LogTextLength()
		{
			if (this.InvokeRequired) {
				// EndInvoke blocks the calling thread until the UI thread has run the posted call,
				// so the length reflects all earlier posted edits.
				IAsyncResult ia = this.BeginInvoke(new LogTextLengthDelegate(LogTextLength));
				return (int)this.EndInvoke(ia);
			} else {
				return richTextLog.Text.Length;
			}
		}

		/// <summary>
		/// デリゲート宣言 ログの通算文字列Getメソッド
		/// </summary>
		/// <returns></returns>
		private delegate string GetLogTextDelegate();
		/// <summary>
		/// ログの通算文字列Getメソッド
		/// </summary>
		/// <returns></returns>
		private string GetLogText()
		{
			if (this.InvokeRequired) {
				IAsyncResult ia = this.BeginInvoke(new GetLogTextDelegate(GetLogText));
				// Called twice per trim in receiveFunction, and each off-thread call waits for a
				// full round trip to the UI thread.
				return (string)this.EndInvoke(ia);
			} else {
				return richTextLog.Text;
			}
		}

		/// <summary>
		/// デリゲート宣言 スレッド経由でログを上書き
		/// </summary>
		/// <param name="str"></param>
		private delegate void LogTextDelegate(string str);
		/// <summary>
		/// スレッド経由でログを上書き
		/// </summary>
		/// <param name="str"></param>
		private void LogText(string str)
		{
			// Replacing Text drops any formatting in the box and moves the caret to the start.
			if(this.InvokeRequired){
				this.BeginInvoke(new LogTextDelegate(LogText), new Object[] { str });
			}else{
				richTextLog.Text = str;
			}
		}

		/// <summary>
		/// デリゲート宣言 スレッド経由でログの行数を返す
		/// </summary>
		/// <returns></returns>
		private delegate int LogLinesLengthDelegate();
		/// <summary>
		/// スレッド経由でログの行数を返す
		/// </summary>
		/// <returns></returns>
		private int LogLinesLength()
		{
			if(this.InvokeRequired){
				IAsyncResult ia = this.BeginInvoke(new LogLinesLengthDelegate(LogLinesLength));
				// Same blocking round trip as LogTextLength; an empty log gives 0 lines.
				return (int)this.EndInvoke(ia);
			}else{
				return richTextLog.Lines.Length;
			}
		}

		#endregion

		#region Visual Studio で生成されたコード
		/// <summary>
		/// Holds the timer, context menus and tool tips created with it, so Dispose releases them
		/// all together.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.CheckBox checkRepeat;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.RichTextBox richTextProg;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.RichTextBox richTextLog;
		private System.Windows.Forms.Timer secTimer;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Button btnLoadProgram;
		private System.Windows.Forms.Button btnSaveProgram;
		private System.Windows.Forms.ContextMenuStrip contextMenuLog;
		private System.Windows.Forms.ToolStripMenuItem menuItemDisplayDate;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboRid;
		private System.Windows.Forms.GroupBox groupSendCmd;
		private System.Windows.Forms.TextBox textCmd;
		private System.Windows.Forms.ContextMenuStrip contextMenuCmd;
		private System.Windows.Forms.ToolTip toolTipRid;
		private System.Windows.Forms.ToolTip toolTipCmd;
		private System.Windows.Forms.ContextMenuStrip contextMenuRid;
		private System.Windows.Forms.ToolStripMenuItem menuItemResetNodeList;
		private System.Windows.Forms.CheckBox checkDisplayDate;
		private System.Windows.Forms.Button btnRecord;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.Label labelImage;
		private System.Windows.Forms.CheckBox checkDisplayLog;
		private System.Windows.Forms.ToolStripMenuItem menuItemLogClear;
		private System.Windows.Forms.ToolStripMenuItem menuItemLoadProgram;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolStripMenuItem menuItemSortNodeList;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabelStatus;
		private ToolStripDropDownButton toolStripDropDownOption;
		private ToolStripLabel toolStripLabelConnect;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem toolStripMenuItemDisplayDate;
		private ToolStripMenuItem toolStripMenuItemLogClear;
		private ToolStripButton toolStripButtonRecord;
		private ToolStripSeparator toolStripSeparator6;

		private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();
		/// <summary>
		/// An empty string means no file has been chosen; receiveFunction skips file output while
		/// it is empty, even if isRecording is true.
		/// </summary>
		private string recordFileName = "";

		//プログラムのプロパティ設定
		private List<string> listNames = new List<string>();
		private List<List<string>> listCmd = new List<List<string>>();

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not from a finalizer; the base
			// class then disposes the child controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelCount = new System.Windows.Forms.Label();
			this.btnSaveProgram = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnLoadProgram = new System.Windows.Forms.Button();
			this.checkRepeat = new System.Windows.Forms.CheckBox();
			this.btnStart = new System.Windows.Forms.Button();
			this.richTextProg = new System.Windows.Forms.RichTextBox();
			this.richTextLog = new System.Windows.Forms.RichTextBox();
			this.contextMenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemDisplayDate = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemLogClear = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemLoadProgram = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.checkDisplayLog = new System.Windows.Forms.CheckBox();
			this.labelImage = new System.Windows.Forms.Label();
			this.labelFileName = new System.Windows.Forms.Label();
			this.checkDisplayDate = new System.Windows.Forms.CheckBox();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnRecord = new System.Windows.Forms.Button();
			this.secTimer = new System.Windows.Forms.Timer(this.components);
			this.btnSend = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboRid = new System.Windows.Forms.ComboBox();
			this.contextMenuRid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemSortNodeList = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuItemResetNodeList = new System.Windows.Forms.ToolStripMenuItem();
			this.groupSendCmd = new System.Windows.Forms.GroupBox();
			this.textCmd = new System.Windows.Forms.TextBox();
			this.contextMenuCmd = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolTipRid = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipCmd = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownOption = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItemDisplayDate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemLogClear = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelConnect = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRecord = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.contextMenuLog.SuspendLayout();
			this.panel2.SuspendLayout();
			this.contextMenuRid.SuspendLayout();
			this.groupSendCmd.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(4, 20);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.panel3);
			this.splitContainer1.Panel1.Controls.Add(this.richTextProg);
			this.splitContainer1.Panel1MinSize = 0;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.richTextLog);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Panel2MinSize = 0;
			this.splitContainer1.Size = new System.Drawing.Size(928, 468);
			this.splitContainer1.SplitterDistance = 296;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BackColor = System.Drawing.SystemColors.Control;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.labelCount);
			this.panel3.Controls.Add(this.btnSaveProgram);
			this.panel3.Controls.Add(this.btnStop);
			this.panel3.Controls.Add(this.btnLoadProgram);
			this.panel3.Controls.Add(this.checkRepeat);
			this.panel3.Controls.Add(this.btnStart);
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(296, 33);
			this.panel3.TabIndex = 84;
			// 
			// labelCount
			// 
			this.labelCount.AutoSize = true;
			this.labelCount.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.labelCount.Location = new System.Drawing.Point(229, 8);
			this.labelCount.Name = "labelCount";
			this.labelCount.Size = new System.Drawing.Size(11, 12);
			this.labelCount.TabIndex = 3;
			this.labelCount.Text = "0";
			// 
			// btnSaveProgram
			// 
			this.btnSaveProgram.Location = new System.Drawing.Point(42, 3);
			this.btnSaveProgram.Name = "btnSaveProgram";
			this.btnSaveProgram.Size = new System.Drawing.Size(33, 23);
			this.btnSaveProgram.TabIndex = 0;
			this.btnSaveProgram.TabStop = false;
			this.toolTip.SetToolTip(this.btnSaveProgram, "コマンドファイルを保存...");
			this.btnSaveProgram.UseVisualStyleBackColor = true;
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(134, 3);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(33, 23);
			this.btnStop.TabIndex = 1;
			this.btnStop.TabStop = false;
			this.toolTip.SetToolTip(this.btnStop, "コマンド実行停止");
			this.btnStop.UseVisualStyleBackColor = true;
			// 
			// btnLoadProgram
			// 
			this.btnLoadProgram.Location = new System.Drawing.Point(3, 3);
			this.btnLoadProgram.Name = "btnLoadProgram";
			this.btnLoadProgram.Size = new System.Drawing.Size(33, 23);
			this.btnLoadProgram.TabIndex = 0;
			this.btnLoadProgram.TabStop = false;
			this.toolTip.SetToolTip(this.btnLoadProgram, "コマンドファイルを開く...");
			this.btnLoadProgram.UseVisualStyleBackColor = true;
			// 
			// checkRepeat
			// 
			this.checkRepeat.Location = new System.Drawing.Point(180, 3);
			this.checkRepeat.Name = "checkRepeat";
			this.checkRepeat.Size = new System.Drawing.Size(40, 25);
			this.checkRepeat.TabIndex = 2;
			this.checkRepeat.TabStop = false;
			this.toolTip.SetToolTip(this.checkRepeat, "リピート実行");
			this.checkRepeat.UseVisualStyleBackColor = true;
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(95, 3);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(33, 23);
			this.btnStart.TabIndex = 0;
			this.toolTip.SetToolTip(this.btnStart, "コマンド実行開始");
			this.btnStart.UseVisualStyleBackColor = true;
			// 
			// richTextProg
			// 
			this.richTextProg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.richTextProg.BackColor = System.Drawing.SystemColors.Window;
			this.richTextProg.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.richTextProg.Location = new System.Drawing.Point(0, 0);
			this.richTextProg.Name = "richTextProg";
			this.richTextProg.Size = new System.Drawing.Size(296, 459);
			this.richTextProg.TabIndex = 0;
			this.richTextProg.Text = "";
			this.richTextProg.WordWrap = false;
			// 
			// richTextLog
			// 
			this.richTextLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.richTextLog.BackColor = System.Drawing.SystemColors.Window;
			this.richTextLog.ContextMenuStrip = this.contextMenuLog;
			this.richTextLog.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.richTextLog.Location = new System.Drawing.Point(0, 0);
			this.richTextLog.Margin = new System.Windows.Forms.Padding(4);
			this.richTextLog.Name = "richTextLog";
			this.richTextLog.ReadOnly = true;
			this.richTextLog.Size = new System.Drawing.Size(636, 455);
			this.richTextLog.TabIndex = 0;
			this.richTextLog.Text = "";
			this.richTextLog.WordWrap = false;
			// 
			// contextMenuLog
			// 
			this.contextMenuLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDisplayDate,
            this.menuItemLogClear});
			this.contextMenuLog.Name = "contextMenuLog";
			this.contextMenuLog.Size = new System.Drawing.Size(180, 76);
			// 
			// menuItemDisplayDate
			// 
			this.menuItemDisplayDate.Name = "menuItemDisplayDate";
			this.menuItemDisplayDate.Size = new System.Drawing.Size(179, 22);
			this.menuItemDisplayDate.Text = "時刻を表示";
			this.menuItemDisplayDate.Click += new System.EventHandler(this.menuItemDisplayDate_Click);
			// 
			// menuItemLogClear
			// 
			this.menuItemLogClear.Name = "menuItemLogClear";
			this.menuItemLogClear.Size = new System.Drawing.Size(179, 22);
			this.menuItemLogClear.Text = "ログクリア";
			this.menuItemLogClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
			// 
			// menuItemLoadProgram
			// 
			this.menuItemLoadProgram.Name = "menuItemLoadProgram";
			this.menuItemLoadProgram.Size = new System.Drawing.Size(179, 22);
			this.menuItemLoadProgram.Text = "コマンドファイルを開く...";
			this.menuItemLoadProgram.Click += new System.EventHandler(this.menuItemLoadProg_Click);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.checkDisplayLog);
			this.panel2.Controls.Add(this.labelImage);
			this.panel2.Controls.Add(this.labelFileName);
			this.panel2.Controls.Add(this.checkDisplayDate);
			this.panel2.Controls.Add(this.btnClear);
			this.panel2.Controls.Add(this.btnRecord);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 428);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(630, 40);
			this.panel2.TabIndex = 3;
			this.panel2.Visible = false;
			// 
			// checkDisplayLog
			// 
			this.checkDisplayLog.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkDisplayLog.Checked = true;
			this.checkDisplayLog.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkDisplayLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.checkDisplayLog.Location = new System.Drawing.Point(401, 3);
			this.checkDisplayLog.Name = "checkDisplayLog";
			this.checkDisplayLog.Size = new System.Drawing.Size(105, 23);
			this.checkDisplayLog.TabIndex = 0;
			this.checkDisplayLog.TabStop = false;
			this.checkDisplayLog.Text = " メッセージ表示";
			this.checkDisplayLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkDisplayLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip.SetToolTip(this.checkDisplayLog, "メッセージログ表示/非表示");
			this.checkDisplayLog.UseVisualStyleBackColor = true;
			this.checkDisplayLog.Visible = false;
			// 
			// labelImage
			// 
			this.labelImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelImage.Location = new System.Drawing.Point(51, 8);
			this.labelImage.Name = "labelImage";
			this.labelImage.Size = new System.Drawing.Size(15, 12);
			this.labelImage.TabIndex = 3;
			this.labelImage.Text = "Ima";
			// 
			// labelFileName
			// 
			this.labelFileName.AutoSize = true;
			this.labelFileName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelFileName.Location = new System.Drawing.Point(72, 8);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(77, 12);
			this.labelFileName.TabIndex = 3;
			this.labelFileName.Text = "labelFileName";
			// 
			// checkDisplayDate
			// 
			this.checkDisplayDate.AutoSize = true;
			this.checkDisplayDate.Location = new System.Drawing.Point(514, 7);
			this.checkDisplayDate.Name = "checkDisplayDate";
			this.checkDisplayDate.Size = new System.Drawing.Size(81, 16);
			this.checkDisplayDate.TabIndex = 1;
			this.checkDisplayDate.TabStop = false;
			this.checkDisplayDate.Text = "時刻を表示";
			this.checkDisplayDate.UseVisualStyleBackColor = true;
			this.checkDisplayDate.Visible = false;
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(601, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(65, 23);
			this.btnClear.TabIndex = 0;
			this.btnClear.TabStop = false;
			this.btnClear.Text = "ログクリア";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Visible = false;
			// 
			// btnRecord
			// 
			this.btnRecord.Location = new System.Drawing.Point(8, 3);
			this.btnRecord.Name = "btnRecord";
			this.btnRecord.Size = new System.Drawing.Size(35, 23);
			this.btnRecord.TabIndex = 1;
			this.btnRecord.TabStop = false;
			this.toolTip.SetToolTip(this.btnRecord, "メッセージログの記録開始/停止");
			this.btnRecord.UseVisualStyleBackColor = true;
			// 
			// secTimer
			// 
			this.secTimer.Tick += new System.EventHandler(this.secTimer_Tick);
			// 
			// btnSend
			// 
			this.btnSend.Location = new System.Drawing.Point(466, 18);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(75, 23);
			this.btnSend.TabIndex = 2;
			this.btnSend.Text = "送信";
			this.btnSend.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label2.Location = new System.Drawing.Point(19, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 12);
			this.label2.TabIndex = 85;
			this.label2.Text = "RID:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label3.Location = new System.Drawing.Point(198, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 12);
			this.label3.TabIndex = 85;
			this.label3.Text = "CMD:";
			// 
			// comboRid
			// 
			this.comboRid.ContextMenuStrip = this.contextMenuRid;
			this.comboRid.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.comboRid.FormattingEnabled = true;
			this.comboRid.Location = new System.Drawing.Point(55, 19);
			this.comboRid.Name = "comboRid";
			this.comboRid.Size = new System.Drawing.Size(121, 20);
			this.comboRid.TabIndex = 0;
			// 
			// contextMenuRid
			// 
			this.contextMenuRid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSortNodeList,
            this.toolStripSeparator2,
            this.menuItemResetNodeList});
			this.contextMenuRid.Name = "contextMenuRid";
			this.contextMenuRid.Size = new System.Drawing.Size(190, 54);
			// 
			// menuItemSortNodeList
			// 
			this.menuItemSortNodeList.Name = "menuItemSortNodeList";
			this.menuItemSortNodeList.Size = new System.Drawing.Size(189, 22);
			this.menuItemSortNodeList.Text = "ノードリストをID順にソート";
			this.menuItemSortNodeList.Click += new System.EventHandler(this.menuItemSortNodeList_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(186, 6);
			// 
			// menuItemResetNodeList
			// 
			this.menuItemResetNodeList.Name = "menuItemResetNodeList";
			this.menuItemResetNodeList.Size = new System.Drawing.Size(189, 22);
			this.menuItemResetNodeList.Text = "ノードリストをリセット";
			this.menuItemResetNodeList.Click += new System.EventHandler(this.menuItemResetNodeList_Click);
			// 
			// groupSendCmd
			// 
			this.groupSendCmd.Controls.Add(this.textCmd);
			this.groupSendCmd.Controls.Add(this.comboRid);
			this.groupSendCmd.Controls.Add(this.label2);
			this.groupSendCmd.Controls.Add(this.btnSend);
			this.groupSendCmd.Controls.Add(this.label3);
			this.groupSendCmd.Location = new System.Drawing.Point(10, 3);
			this.groupSendCmd.Name = "groupSendCmd";
			this.groupSendCmd.Size = new System.Drawing.Size(560, 52);
			this.groupSendCmd.TabIndex = 0;
			this.groupSendCmd.TabStop = false;
			this.groupSendCmd.Visible = false;
			// 
			// textCmd
			// 
			this.textCmd.ContextMenuStrip = this.contextMenuCmd;
			this.textCmd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textCmd.Location = new System.Drawing.Point(240, 20);
			this.textCmd.Name = "textCmd";
			this.textCmd.Size = new System.Drawing.Size(206, 19);
			this.textCmd.TabIndex = 1;
			// 
			// contextMenuCmd
			// 
			this.contextMenuCmd.Name = "contextMenuCmd";
			this.contextMenuCmd.Size = new System.Drawing.Size(61, 4);
			// 
			// toolTipRid
			// 
			this.toolTipRid.AutomaticDelay = 10;
			this.toolTipRid.AutoPopDelay = 10000;
			this.toolTipRid.InitialDelay = 10;
			this.toolTipRid.ReshowDelay = 2;
			this.toolTipRid.ShowAlways = true;
			// 
			// toolTipCmd
			// 
			this.toolTipCmd.AutomaticDelay = 10;
			this.toolTipCmd.AutoPopDelay = 10000;
			this.toolTipCmd.InitialDelay = 10;
			this.toolTipCmd.ReshowDelay = 2;
			this.toolTipCmd.ShowAlways = true;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownOption,
            this.toolStripSeparator3,
            this.toolStripLabelConnect,
            this.toolStripSeparator4,
            this.toolStripButtonRecord,
            this.toolStripSeparator6,
            this.toolStripLabelStatus});
			this.toolStrip1.Location = new System.Drawing.Point(0, 506);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(935, 25);
			this.toolStrip1.TabIndex = 4;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownOption
			// 
			this.toolStripDropDownOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownOption.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDisplayDate,
            this.toolStripMenuItemLogClear});
			this.toolStripDropDownOption.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownOption.Name = "toolStripDropDownOption";
			this.toolStripDropDownOption.Size = new System.Drawing.Size(44, 22);
			this.toolStripDropDownOption.Text = "設定";
			// 
			// toolStripMenuItemDisplayDate
			// 
			this.toolStripMenuItemDisplayDate.Name = "toolStripMenuItemDisplayDate";
			this.toolStripMenuItemDisplayDate.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItemDisplayDate.Text = "時刻を表示";
			this.toolStripMenuItemDisplayDate.Click += new System.EventHandler(this.menuItemDisplayDate_Click);
			// 
			// toolStripMenuItemLogClear
			// 
			this.toolStripMenuItemLogClear.Name = "toolStripMenuItemLogClear";
			this.toolStripMenuItemLogClear.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItemLogClear.Text = "ログクリア";
			this.toolStripMenuItemLogClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabelConnect
			// 
			this.toolStripLabelConnect.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.toolStripLabelConnect.Name = "toolStripLabelConnect";
			this.toolStripLabelConnect.Size = new System.Drawing.Size(43, 22);
			this.toolStripLabelConnect.Text = "未接続";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButtonRecord
			// 
			this.toolStripButtonRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRecord.Name = "toolStripButtonRecord";
			this.toolStripButtonRecord.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRecord.Text = "toolStripButton1";
			this.toolStripButtonRecord.ToolTipText = "メッセージの記録開始/停止";
			this.toolStripButtonRecord.Click += new System.EventHandler(this.btnRecord_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripLabelStatus
			// 
			this.toolStripLabelStatus.Name = "toolStripLabelStatus";
			this.toolStripLabelStatus.Size = new System.Drawing.Size(112, 22);
			this.toolStripLabelStatus.Text = "toolStripLabelStatus";
			// 
			// TabMessagePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.groupSendCmd);
			this.Controls.Add(this.splitContainer1);
			this.Name = "TabMessagePage";
			this.Size = new System.Drawing.Size(935, 531);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.contextMenuLog.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.contextMenuRid.ResumeLayout(false);
			this.groupSendCmd.ResumeLayout(false);
			this.groupSendCmd.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

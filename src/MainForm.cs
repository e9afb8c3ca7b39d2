/*
 * Main window of a vibration sensor monitor. When first shown it runs a modal port selection
 * dialog, then builds three tab pages, loads a default ID label file if one exists, and starts a
 * one-second counter. Each received text line goes to receiveFunction, which passes every line to
 * the message tab and only well-formed function 0x16 frames to the vibration tab. ID labels live
 * in idTable and are rebuilt into two integer-keyed dictionaries. Public fields such as isRunning,
 * isRecording, secCount, startDate and the record file path are shared state that the tab pages
 * are given through `this`.
 */
namespace VibrationDemoApp {
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Reflection;
  using System.Text;
  using System.Threading;
  using System.Windows.Forms;
  using VibrationDemoApp.Properties;

  public class MainForm : Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer secTimer;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private MenuStrip menuStrip;
    private ToolStripMenuItem menuItemFile;
    private ToolStripMenuItem menuItemOpenLabelFile;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem menuItemExit;
    private ToolStripMenuItem menuItemTool;
    private ToolStripMenuItem menuItemRecordData;
    private ToolStripMenuItem menuItemGraphClear;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem menuItemEditLabel;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem menuItemOption;
    private OptionForm optionView;
    public CONFIG config = new CONFIG();
    private SerialClass serial;
    private TcpClass tcp;
    public OptionClass option;
    /// <summary>
    /// Set through setIsCancelPortSelect; when true, Shown closes the form at once and FormClosing
    /// skips its confirmation prompt.
    /// </summary>
    private bool isCancelPortSelect = false;
    public bool isRunning = false;
    public DateTime startDate;
    /// <summary>
    /// Counts ticks of secTimer (1000 ms interval); funcStart and graph clear reset it to 0
    /// together with startDate.
    /// </summary>
    public long secCount = 0;
    /// <summary>
    /// Set during closing so that receiveFunction drops any line that still arrives.
    /// </summary>
    public bool isQuit = false;
    private TabMessagePage tabMessage;
    private TabVibrationPage tabVibration;
    private TabThresholdSetting tabThresholdSetting;
    /// <summary>
    /// Port name or IP address set by serialOpen/tcpOpen; it reaches the tabs only when createTab
    /// runs, so a later value does not update them.
    /// </summary>
    private string strConnect = "";
    public bool isRecording;
    private string appDir;
    private IdLabelForm idLabelView;
    /// <summary>
    /// While true, the label and record dialogs open in the Personal folder; cleared after a
    /// successful label load or record start.
    /// </summary>
    public bool is1stOpen = true;
    public Image imageRecord = Resources.RecordHS;
    private Image imageOpen = Resources.open;
    private Image imageStop = Resources.StopHS;
    private Image imageLogDisplay = Resources.logDisplay;
    private Image imageCheck = Resources.check;
    private Image imagePlay = Resources.PlayHS;
    public ImageList imageList = new ImageList();
    /// <summary>
    /// Directory part of the chosen CSV path, kept with its trailing backslash so that
    /// recordFileDir + recordFileName is the full path.
    /// </summary>
    public string recordFileDir = "";
    public string recordFileName = "";

    public MainForm() {
      this.InitializeComponent();
      option = new OptionClass();
      // Application data folder under the user's Personal folder, created here so label files can
      // be looked up and kept there.
      appDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), CONFIG.APP_NAME);
      if (!Directory.Exists(appDir)) {
        Directory.CreateDirectory(appDir);
      }
      menuItemOpenLabelFile.Image = imageOpen;
      this.startDate = DateTime.Now;
      string version = Assembly.GetExecutingAssembly()
                          .GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
      this.Text = "振動センサモニタ Ver." + version;
    }

    private void MainForm_Shown(object sender, EventArgs e) {
      serial = new SerialClass(this, option);
      tcp = new TcpClass(this);
      portSelectView = new PortSelectForm(this, option);
      portSelectView.setTitle(CONFIG.PORT_SELECT_TITLE);
      portSelectView.ShowDialog(this);
      if (isCancelPortSelect == false) {
        // Tabs are built only after the dialog closes without cancel, so tabMessage stays null
        // until then and receiveFunction ignores lines.
        createTab();
        optionView = new OptionForm(option);
        optionView.setTitle(CONFIG.NODE_OPTION_TITLE);
        idLabelView = new IdLabelForm(this);
        idLabelView.setTitle(CONFIG.EDIT_LABEL_TITLE);
        // These two columns must exist before any rows are loaded; saveLabelFile and
        // createDictIdLabel read them by index 0 and 1.
        idTable.Columns.Add("ID", typeof(string));
        idTable.Columns.Add("LABEL", typeof(string));
        if (System.IO.File.Exists(appDir + "\\" + defaultOpenLabelFile + ".lbl")) {
          openLabelFunction(appDir + "\\" + defaultOpenLabelFile + ".lbl");
        }
        System.Threading.Thread.Sleep(100);
        // Same path as the start menu item; clears the graph and starts the second counter.
        this.menuItemStart_Click(null, null);      // 受信処理開始
      } else {
        this.Close();
      }
    }

    private void createTab() {
      // Removes the designer placeholder page before the real pages are added.
      tabControl1.TabPages.Clear();
      tabVibration = new TabVibrationPage(this);
      // Each page is added with its name as both key and text; setTabImage and the lookups below
      // find pages by that key.
      tabControl1.TabPages.Add(CONFIG.TAB_NAME_VIBRATION, CONFIG.TAB_NAME_VIBRATION);
      tabVibration.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
      // The vibration panel is sized two pixels wider than its page; the other panels take the
      // page size unchanged.
      Size size = new Size(tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(CONFIG.TAB_NAME_VIBRATION)].Size.Width + 2, tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(CONFIG.TAB_NAME_VIBRATION)].Size.Height);
      tabVibration.Size = size;
      tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(CONFIG.TAB_NAME_VIBRATION)].Controls.Add(tabVibration);
      tabVibration.setConnectString(strConnect);

      tabMessage = new TabMessagePage(this);
      tabMessage.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
      tabControl1.TabPages.Add(CONFIG.TAB_NAME_MESSAGE, CONFIG.TAB_NAME_MESSAGE);
      tabMessage.Size = tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(CONFIG.TAB_NAME_MESSAGE)].Size;
      tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(CONFIG.TAB_NAME_MESSAGE)].Controls.Add(tabMessage);
      tabMessage.setConnectString(strConnect);

      tabThresholdSetting = new TabThresholdSetting(this);
      tabThresholdSetting.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
      tabControl1.TabPages.Add(CONFIG.TAB_NAME_VIBRATION_TH_SETTING, CONFIG.TAB_NAME_VIBRATION_TH_SETTING);
      tabThresholdSetting.Size = tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(CONFIG.TAB_NAME_VIBRATION_TH_SETTING)].Size;
      tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(CONFIG.TAB_NAME_VIBRATION_TH_SETTING)].Controls.Add(tabThresholdSetting);

      //デザイン設定
      menuItemRecordData.Image = imageRecord;
      // Insertion order fixes the indexes given to setTabImage: 0 log display, 1 record, 2 check,
      // 3 play.
      imageList.Images.Add(imageLogDisplay);          //0
      imageList.Images.Add(imageRecord);              //1
      imageList.Images.Add(imageCheck);               //2
      imageList.Images.Add(imagePlay);                //3
      imageList.ColorDepth = ColorDepth.Depth32Bit;
      imageList.TransparentColor = Color.White;
      tabControl1.ImageList = this.imageList;
    }

    public void setIsCancelPortSelect(bool state) {
      this.isCancelPortSelect = state;
    }

    private void menuItemStart_Click(object sender, EventArgs e) {  // 受信処理開始
      if (isRunning == false)
      {
        funcStart();
      }
    }

    private void secTimer_Tick(object sender, EventArgs e) {
      secCount++;
    }

    /// <summary>
    /// Returns 1 for an empty port setting, otherwise whatever serial.open returns.
    /// </summary>
    public int serialOpen() {

      string portName = "";
      // Text after a colon is dropped, so "COM3: USB Serial" opens "COM3"; a colon at index 0
      // fails the test and the whole string is used.
      if (option.comPortName.IndexOf(":") > 0) {
        portName = option.comPortName.Substring(0, option.comPortName.IndexOf(":"));
      } else {
        if (option.comPortName.Equals("")) {
          return 1;
        }
        portName = option.comPortName;
      }
      strConnect = portName;
      // Appends to the current title, so each call adds another bracketed suffix.
      this.Text = this.Text + " [" + portName + "]";
      return serial.open(portName, option.comBaudRate, option.comDataBits, option.indexComParity, option.indexComStopBits);
    }

    public int tcpOpen() {
      strConnect = option.ipAddr;
      this.Text = this.Text + " [" + option.ipAddr + "]";
      // Returns the result of tcp.open unchanged.
      return tcp.open(option.ipAddr, option.tcpPortNum);
    }

    public void receiveFunction(string str) {
      if (isQuit) {
        return;
      }
      if (tabMessage == null) {
        return;
      }

      DateTime now = DateTime.Now;

      // Every line reaches the message tab before any filtering.
      tabMessage.receiveFunction(str, now);

      if (10 < str.Length && str.Length < 100 && str.IndexOf("OPE") >= 0) {
        return;
      }
      // Only 102- and 113-character lines are parsed as frames; anything else stops here.
      if (str.Length != 102 && str.Length != 113) {
        return;
      }

      // Fixed offsets: chars 32–33 hold the function code, 34–35 the result code and 72–73 the
      // address, all as hex pairs; a non-hex pair makes Convert.ToInt32 throw out of this method.
      string sFunc = str.Substring(32, 2);
      string sAddr = str.Substring(72, 2);
      string sRet = str.Substring(34, 2);

      int addr = Convert.ToInt32(sAddr, 16);
      int func = Convert.ToInt32(sFunc, 16);

      // For example "16" at offset 32 gives func 0x16 (22), and an address pair like "0A" gives
      // 10, which must lie within CONFIG.ID_MIN..ID_MAX.
      if (CONFIG.ID_MIN <= addr && addr <= CONFIG.ID_MAX) {
        switch (func) {
          case 0x16:
            // Result codes 00 to 05 and FE are forwarded; any other code drops the frame.
            if (sRet.Equals("00") || sRet.Equals("01") || sRet.Equals("02") || sRet.Equals("03") || sRet.Equals("04") || sRet.Equals("05") || sRet.Equals("FE")) {
              tabVibration.receiveFunction(str, "振動センサ", addr, now);
            }
            break;
        }
      }
    }

    private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
      if (isCancelPortSelect) {
        return;
      }
      // Button2 (Cancel) is the default, so pressing Enter keeps the form open.
      var result = MessageBox.Show(this, "振動センサモニタを終了します。", CONFIG.APP_NAME,
        System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information,
        System.Windows.Forms.MessageBoxDefaultButton.Button2);
      if (result == System.Windows.Forms.DialogResult.Cancel) {
        e.Cancel = true;
        return;
      }
      if (System.IO.Directory.Exists(appDir) == false) {
        Directory.CreateDirectory(appDir);
      }
      // Set before the stop handler so that lines arriving during shutdown are ignored.
      this.isQuit = true;
      this.menuItemStop_Click(null, EventArgs.Empty);
    }

    private void menuItemOpenLabelFile_Click(object sender, EventArgs e) {
      var dialog = new OpenFileDialog();
      dialog.Title = "IDラベルを開く";
      if (is1stOpen) {
        dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      }
      dialog.Filter = "label file (*.lbl)|*.lbl";
      dialog.FilterIndex = 1;
      if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
        // On failure the table is emptied and labelFile is cleared, so saveLabelFile will not
        // write over the file that failed to open.
        if (openLabelFunction(dialog.FileName) == 0) {
          this.is1stOpen = false;
        } else {
          newLabelFileFunction();
          labelFile = "";
        }
        // Runs after either outcome so the vibration tab reflects the new table contents.
        refreshLabelAllTabs();
      }
    }

    /// <summary>
    /// Reads "ID,label" lines in code page 932 into idTable and returns 0, or shows an error and
    /// returns 1. The table is cleared before reading, so a failure part-way leaves only the rows
    /// read so far and labelFile empty.
    /// </summary>
    public int openLabelFunction(string fileName) {
      try {
        labelFile = "";
        idTable.Clear();
        var sr = new System.IO.StreamReader(fileName, Encoding.GetEncoding(932));
        string line;
        int nodeId;
        int dot = 1;
        int comma = 1;
        while (sr.EndOfStream == false) {
          line = sr.ReadLine();
          comma = line.IndexOf(",");
          dot = line.IndexOf(".");
          // A dot before the first comma marks a dotted ID such as "12.3,Pump"; its digits without
          // the dot ("123") must parse as an integer, but the row keeps "12.3".
          if (comma > 0 && dot > 0 && dot < comma) {    // dot 
            string id = line.Substring(0, comma);
            string digits = id.Remove(id.IndexOf("."), 1);
            if (comma > 0 && int.TryParse(digits, out nodeId)) {
              // Everything after the first comma is the label, so labels may contain commas.
              string label = line.Substring(comma + 1);
              DataRow row = idTable.NewRow();
              row["ID"] = id;
              row["LABEL"] = label;
              idTable.Rows.Add(row);
            }
          } else {
            // Plain IDs such as "5,Fan" must parse as integers; lines with no comma, or a comma at
            // index 0, are skipped.
            if (comma > 0 && int.TryParse(line.Substring(0, comma), out nodeId)) {
              // 正常と仮定
              string id = line.Substring(0, comma);
              string label = line.Substring(comma + 1);
              DataRow row = idTable.NewRow();
              row["ID"] = id;
              row["LABEL"] = label;
              idTable.Rows.Add(row);
            }
          }
        }
        sr.Close();
        // Dictionaries are rebuilt before labelFile is set, so labelFile stays empty if this step
        // throws.
        createDictIdLabel();
        labelFile = fileName;
        return 0;
      } catch {
        System.Windows.Forms.MessageBox.Show("ラベルファイルを開けませんでした。", "FILE OPEN ERROR", System.Windows.Forms.MessageBoxButtons.OK);
        return 1;
      }
    }

    /// <summary>
    /// Clears the table and both dictionaries but not labelFile; callers reset that separately.
    /// </summary>
    public void newLabelFileFunction() {
      idTable.Clear();
      dictIdLabel.Clear();
      dictIdLabelPowerOrPulse.Clear();
    }

    private void menuItemEditLabel_Click(object sender, EventArgs e) {
      idLabelView.setData(idTable);
      idLabelView.setLabelFile(labelFile);
      // Modal; the dictionaries and tabs are refreshed only after the editor closes.
      idLabelView.ShowDialog(this);
      createDictIdLabel();
      refreshLabelAllTabs();
    }

    public void setLabelFile(string s) {
      labelFile = s;
    }

    public Dictionary<int, string> dictIdLabel = new Dictionary<int, string>();
    public Dictionary<int, string> dictIdLabelPowerOrPulse = new Dictionary<int, string>();
    public DataTable idTable = new DataTable();

    private string labelFile = "";
    private string defaultOpenLabelFile = "";
    private PortSelectForm portSelectView;

    /// <summary>
    /// Returns 0 when there is nothing to save or the write succeeds. On a write error the user
    /// chooses: OK (discard) returns 0, Cancel returns 1. Rows are written as "ID,LABEL" with CRLF,
    /// replacing the file.
    /// </summary>
    public int saveLabelFile() {
      if (!labelFile.Equals("") && idTable.Rows.Count > 0) {
        try {
          using (var sw = new System.IO.StreamWriter(labelFile, false, Encoding.GetEncoding(932))) {
            for (int i = 0; i < idTable.Rows.Count; i++) {
              sw.Write(idTable.Rows[i][0].ToString() + "," + idTable.Rows[i][1].ToString() + "\r\n");
            }
          }
          return 0;
        } catch {
          if (System.Windows.Forms.MessageBox.Show(this, "現在開いているラベルファイルを保存できません。\n保存しなくてもよいですか？", "FILE SAVE ERROR",
            System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Error,
            System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK) {
            return 0;
          } else {
            return 1;
          }
        }
      } else {
        return 0;
      }
    }
    
    public void refreshLabelAllTabs() {
      this.tabVibration.refreshIdLabel();
    }

    /// <summary>
    /// Rebuilds both lookups from idTable. "12.3" becomes key 123 in dictIdLabelPowerOrPulse and
    /// "5" becomes key 5 in dictIdLabel. The first row wins on a duplicate key, so "12.3" and
    /// "1.23" both map to 123 and the later one is ignored. Rows with empty labels or unparsable
    /// keys are skipped, including ".5", whose dot at index 0 routes it to the plain branch.
    /// </summary>
    public void createDictIdLabel() {
      dictIdLabel.Clear();
      dictIdLabelPowerOrPulse.Clear();
      int nodeId;
      string label, key;
      for (int i = 0; i < idTable.Rows.Count; i++) {
        key = idTable.Rows[i][0].ToString();
        label = idTable.Rows[i][1].ToString();
        if (key.IndexOf(".") > 0) {
          key = key.Remove(key.IndexOf("."), 1);
          if (int.TryParse(key, out nodeId) && !dictIdLabelPowerOrPulse.ContainsKey(nodeId) && !label.Equals("")) {
            dictIdLabelPowerOrPulse.Add(nodeId, label);
          }
        } else {
          if (int.TryParse(key, out nodeId) && !dictIdLabel.ContainsKey(nodeId) && !label.Equals("")) {
            dictIdLabel.Add(nodeId, label);
          }
        }
      }
    }

    private void menuItemExit_Click(object sender, EventArgs e) {
      this.Close();
    }

    private void menuItemRecord_Click(object sender, EventArgs e) {
      if (isRecording) {
        funcRecordStop();
        menuItemRecordData.Text = "測定データの保存開始";
        menuItemRecordData.Image = imageRecord;
      } else {
        // Reception is started if needed, so recording always runs with the counter going.
        if (funcRecordStart() == 0) {
          if (isRunning == false) {
            funcStart();
          }
          menuItemRecordData.Text = "測定データの保存停止";
          menuItemRecordData.Image = imageStop;
        }
      }
      // Pushed to the tab even when the dialog was cancelled, giving the previous or empty path in
      // quotes.
      string record = "\"" + recordFileDir + recordFileName +"\"";
      this.tabVibration.setFileName(record);
      this.tabVibration.setTabIcon();
    }

    private void funcStart() {
      isRunning = true;
      this.tabVibration.graphClear();
      startDate = DateTime.Now;
      secCount = 0;
      this.secTimer.Start();      // timer処理開始
    }

    /// <summary>
    /// Returns 0 once the CSV file has been opened and isRecording set, or 1 on cancel or error.
    /// The suggested name is today's date as yyyyMMdd.
    /// </summary>
    private int funcRecordStart() {
      var dialog = new SaveFileDialog();
      if (is1stOpen) {
        dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      }
      dialog.Filter = "csv file (*.csv)|*.csv";
      dialog.FilterIndex = 1;
      dialog.Title = "保存先ファイルの指定";
      dialog.OverwritePrompt = false;
      DateTime today = DateTime.Now;
      dialog.FileName = today.ToString("yyyyMMdd");
      if (dialog.ShowDialog() == DialogResult.OK) {
        try {
          recordFileDir = dialog.FileName.Substring(0, dialog.FileName.LastIndexOf(@"\") + 1);
          recordFileName = dialog.FileName.Substring(dialog.FileName.LastIndexOf(@"\") + 1);

          string ss = recordFileName;
          int len;
          // A name longer than 8 characters that starts with a plausible date (year above 2000,
          // month 1–12, day 1–31) has those 8 characters replaced by today's date, e.g.
          // "20200115_a.csv" becomes today's yyyyMMdd + "_a.csv".
          if (ss.Length > 8 && int.TryParse(ss.Substring(0, 4), out len) && len > 2000
            && int.TryParse(ss.Substring(4, 2), out len) && (1 <= len && len <= 12)
            && int.TryParse(ss.Substring(6, 2), out len) && (1 <= len && len <= 31)) {
            string appDate = today.ToString("yyyyMMdd");
            ss = ss.Remove(0, 8);
            ss = appDate + ss;
            recordFileName = ss;
            System.Windows.Forms.MessageBox.Show(this, "ログファイルは日付毎に分割保存されます。", CONFIG.APP_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
          }

          bool fileExistFlag = File.Exists(recordFileDir + recordFileName);
          // Opened in append mode; the header line is written only when logHeader is on and the
          // file did not exist before.
          using (var sw = new System.IO.StreamWriter(recordFileDir + recordFileName, true, Encoding.GetEncoding(932))) {
            if (option.logHeader && !fileExistFlag) {
              sw.WriteLine(CONFIG.RECORD_TITLE);
            }
          }
          is1stOpen = false;
          this.isRecording = true;
        } catch {
          System.Windows.Forms.MessageBox.Show(this, "指定したファイルを開けませんでした", "FILE OPEN ERROR", System.Windows.Forms.MessageBoxButtons.OK);
          return 1;
        }
      } else {
        return 1;
      }
      return 0;
    }

    private void funcRecordStop() {
      isRecording = false;
    }

    private void menuItemStop_Click(object sender, EventArgs e) {
      // Only resets the menu icon; it changes neither isRecording nor isRunning.
      menuItemRecordData.Image = imageRecord;
    }

    public void setTabImage(string strTabName, int indexImageList) {
      // An unknown tab name gives IndexOfKey -1, and the indexer then throws.
      TabControlSetImageIndex(tabControl1.TabPages[tabControl1.TabPages.IndexOfKey(strTabName)], indexImageList);
    }

    private delegate void StatusLabelFileNameTextDelegate(string s);

    private void TabControlSetImageIndex(TabPage tc, int index) {
      // From a worker thread the call is marshalled to the UI thread, and EndInvoke waits for it,
      // so the caller blocks until the index is set.
      if (this.InvokeRequired == true) {
        IAsyncResult ret = this.BeginInvoke(new TabControlSetImageIndexDelegate(TabControlSetImageIndex), new object[] { tc, index });
        this.EndInvoke(ret);
      } else {
        tc.ImageIndex = index;
      }
    }

    private delegate void TabControlSetImageIndexDelegate(TabPage tc, int index);

    /// <summary>
    /// Resets the graph and elapsed-time base; the second timer keeps running.
    /// </summary>
    private void menuItemGraphClear_Click(object sender, EventArgs e) {
      tabVibration.graphClear();
      startDate = DateTime.Now;
      secCount = 0;
    }

    private void menuItemOption_Click(object sender, EventArgs e) {
      // Loads current settings into the dialog before showing it modally.
      optionView.setControl();
      optionView.ShowDialog(this);
    }

    /// <summary>
    /// Disposes the designer container, which owns secTimer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the menus and tab control, secTimer at 1000 ms driving secCount, and the
    /// Shown and FormClosing handlers that start and end the session.
    /// </summary>
    private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.secTimer = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenLabelFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemTool = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRecordData = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemGraphClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemEditLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOption = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // secTimer
            // 
            this.secTimer.Interval = 1000;
            this.secTimer.Tick += new System.EventHandler(this.secTimer_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.ItemSize = new System.Drawing.Size(43, 19);
            this.tabControl1.Location = new System.Drawing.Point(-4, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1092, 598);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1084, 571);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemTool});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1084, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenLabelFile,
            this.toolStripSeparator1,
            this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Size = new System.Drawing.Size(67, 20);
            this.menuItemFile.Text = "ファイル(&F)";
            // 
            // menuItemOpenLabelFile
            // 
            this.menuItemOpenLabelFile.Name = "menuItemOpenLabelFile";
            this.menuItemOpenLabelFile.Size = new System.Drawing.Size(150, 22);
            this.menuItemOpenLabelFile.Text = "IDラベルを開く...";
            this.menuItemOpenLabelFile.Click += new System.EventHandler(this.menuItemOpenLabelFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Size = new System.Drawing.Size(150, 22);
            this.menuItemExit.Text = "終了(&X)";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemTool
            // 
            this.menuItemTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemRecordData,
            this.menuItemGraphClear,
            this.toolStripSeparator2,
            this.menuItemEditLabel,
            this.toolStripSeparator3,
            this.menuItemOption});
            this.menuItemTool.Name = "menuItemTool";
            this.menuItemTool.Size = new System.Drawing.Size(60, 20);
            this.menuItemTool.Text = "ツール(&T)";
            // 
            // menuItemRecordData
            // 
            this.menuItemRecordData.Name = "menuItemRecordData";
            this.menuItemRecordData.Size = new System.Drawing.Size(182, 22);
            this.menuItemRecordData.Text = "測定データの保存開始";
            this.menuItemRecordData.Click += new System.EventHandler(this.menuItemRecord_Click);
            // 
            // menuItemGraphClear
            // 
            this.menuItemGraphClear.Name = "menuItemGraphClear";
            this.menuItemGraphClear.Size = new System.Drawing.Size(182, 22);
            this.menuItemGraphClear.Text = "グラフのクリア";
            this.menuItemGraphClear.Click += new System.EventHandler(this.menuItemGraphClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(179, 6);
            // 
            // menuItemEditLabel
            // 
            this.menuItemEditLabel.Name = "menuItemEditLabel";
            this.menuItemEditLabel.Size = new System.Drawing.Size(182, 22);
            this.menuItemEditLabel.Text = "IDラベル編集...";
            this.menuItemEditLabel.Click += new System.EventHandler(this.menuItemEditLabel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(179, 6);
            // 
            // menuItemOption
            // 
            this.menuItemOption.Name = "menuItemOption";
            this.menuItemOption.Size = new System.Drawing.Size(182, 22);
            this.menuItemOption.Text = "設定(&O)...";
            this.menuItemOption.Click += new System.EventHandler(this.menuItemOption_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 622);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "MainForm";
            this.Text = "VibrationDemoApp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.tabControl1.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    }
}

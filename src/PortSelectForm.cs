/*
 * Chooses serial or TCP/IP and opens the connection through the owning MainForm. The constructor
 * lists the COM ports found now and fills every field from OptionClass. Connect writes only the
 * chosen connection's fields back into the options and then calls owner.serialOpen or
 * owner.tcpOpen. A result of 0 closes the form; any other result shows an error and keeps the form
 * open for another try. Cancel calls setIsCancelPortSelect(true) on the owner and closes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace VibrationDemoApp
{
	/// <summary>
	/// 通信設定フォーム
	/// タイトルを引数として変更できる
	/// </summary>
	public class PortSelectForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// ウィンドウクラス
		/// </summary>
		private MainForm owner;														// ウィンドウクラス

		/// <summary>
		/// オプションクラス
		/// </summary>
		private OptionClass option;													// オプションクラス

		private System.Windows.Forms.RadioButton radioSerial;						// シリアル
		private System.Windows.Forms.RadioButton radioTcp;							// TCP/IP
		private System.Windows.Forms.GroupBox groupSerial;							// シリアル設定
		private System.Windows.Forms.Label labelPort;
		private System.Windows.Forms.ComboBox comboPort;							// COMポート名
		private System.Windows.Forms.Label labelBaudRate;
		private System.Windows.Forms.ComboBox comboBaudRate;						// ボーレート
		private System.Windows.Forms.Label labelDataBits;
		private System.Windows.Forms.ComboBox comboDataBits;						// データビット
		private System.Windows.Forms.Label labelParity;
		private System.Windows.Forms.ComboBox comboParity;							// パリティ
		private System.Windows.Forms.Label labelStopBits;
		private System.Windows.Forms.ComboBox comboStopBits;						// ストップビット
		private System.Windows.Forms.GroupBox groupTcp;								// TCP/IP設定
		private System.Windows.Forms.Label labelIpAddr;
		private System.Windows.Forms.TextBox textIpAddr;							// IPアドレス
		private System.Windows.Forms.Label labelPortNum;
		private System.Windows.Forms.TextBox textPortNum;							// ポート番号
		private System.Windows.Forms.Button btnConnect;								// 接続ボタン
		private System.Windows.Forms.Button btnCancel;								// キャンセルボタン

		/********************************/
		// コンストラクタ				//
		/********************************/
		public PortSelectForm(MainForm o, OptionClass op)
		{
			owner = o;																// ウィンドウクラス
			option = op;															// オプションクラス

			InitializeComponent();													// コンポーネント初期化

			// オプションの値から開始する
			comboPort.Items.AddRange(SerialPort.GetPortNames());
			// The port, baud-rate and data-bit boxes can be edited, so a saved port that is not in
			// the list still shows as text.
			comboPort.Text = option.comPortName;
			comboBaudRate.Text = option.comBaudRate;
			comboDataBits.Text = option.comDataBits;
			// Parity and stop bits are fixed lists kept by index: parity 0 is none, 1 even, 2 odd,
			// and stop-bit index 0 is "1", 1 is "2". An index outside a list's items makes
			// SelectedIndex throw.
			comboParity.SelectedIndex = option.indexComParity;
			comboStopBits.SelectedIndex = option.indexComStopBits;
			textIpAddr.Text = option.ipAddr;
			textPortNum.Text = option.tcpPortNum;
		}

		public void setTitle(string s)
		{
			this.Text = s;
		}

		/********************************/
		// 接続ボタン					//
		/********************************/
		private void btnConnect_Click(object sender, EventArgs e)
		{
			int iRet;
			// The other group's edits are dropped and its saved values stay as they were.
			if(radioSerial.Checked)
			{
				option.comPortName = comboPort.Text;
				option.comBaudRate = comboBaudRate.Text;
				option.comDataBits = comboDataBits.Text;
				option.indexComParity = comboParity.SelectedIndex;
				option.indexComStopBits = comboStopBits.SelectedIndex;
				// The fields are assigned before the open call, so the entered values are already
				// in option when it runs.
				iRet = owner.serialOpen();
			}
			else
			{
				option.ipAddr = textIpAddr.Text;
				option.tcpPortNum = textPortNum.Text;
				iRet = owner.tcpOpen();
			}

			// 接続できなければ再入力を待つ
			if(iRet == 0)
			{
				this.Close();
			}
			else
			{
				// The form stays open with its entries kept. The option fields already hold the
				// values that failed to connect.
				MessageBox.Show(this, "接続できませんでした。", "CONNECT ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/********************************/
		// キャンセルボタン				//
		/********************************/
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Only this path sets the cancel flag on the owner. The option fields keep the values
			// they had before.
			owner.setIsCancelPortSelect(true);
			this.Close();
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.radioSerial = new System.Windows.Forms.RadioButton();
			this.radioTcp = new System.Windows.Forms.RadioButton();
			this.groupSerial = new System.Windows.Forms.GroupBox();
			this.labelPort = new System.Windows.Forms.Label();
			this.comboPort = new System.Windows.Forms.ComboBox();
			this.labelBaudRate = new System.Windows.Forms.Label();
			this.comboBaudRate = new System.Windows.Forms.ComboBox();
			this.labelDataBits = new System.Windows.Forms.Label();
			this.comboDataBits = new System.Windows.Forms.ComboBox();
			this.labelParity = new System.Windows.Forms.Label();
			this.comboParity = new System.Windows.Forms.ComboBox();
			this.labelStopBits = new System.Windows.Forms.Label();
			this.comboStopBits = new System.Windows.Forms.ComboBox();
			this.groupTcp = new System.Windows.Forms.GroupBox();
			this.labelIpAddr = new System.Windows.Forms.Label();
			this.textIpAddr = new System.Windows.Forms.TextBox();
			this.labelPortNum = new System.Windows.Forms.Label();
			this.textPortNum = new System.Windows.Forms.TextBox();
			this.btnConnect = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupSerial.SuspendLayout();
			this.groupTcp.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioSerial
			// 
			this.radioSerial.AutoSize = true;
			this.radioSerial.Checked = true;
			this.radioSerial.Location = new System.Drawing.Point(16, 12);
			this.radioSerial.Name = "radioSerial";
			this.radioSerial.Size = new System.Drawing.Size(59, 16);
			this.radioSerial.TabIndex = 0;
			this.radioSerial.TabStop = true;
			this.radioSerial.Text = "シリアル";
			this.radioSerial.UseVisualStyleBackColor = true;
			// 
			// radioTcp
			// 
			this.radioTcp.AutoSize = true;
			this.radioTcp.Location = new System.Drawing.Point(224, 12);
			this.radioTcp.Name = "radioTcp";
			this.radioTcp.Size = new System.Drawing.Size(60, 16);
			this.radioTcp.TabIndex = 1;
			this.radioTcp.Text = "TCP/IP";
			this.radioTcp.UseVisualStyleBackColor = true;
			// 
			// groupSerial
			// 
			this.groupSerial.Controls.Add(this.labelPort);
			this.groupSerial.Controls.Add(this.comboPort);
			this.groupSerial.Controls.Add(this.labelBaudRate);
			this.groupSerial.Controls.Add(this.comboBaudRate);
			this.groupSerial.Controls.Add(this.labelDataBits);
			this.groupSerial.Controls.Add(this.comboDataBits);
			this.groupSerial.Controls.Add(this.labelParity);
			this.groupSerial.Controls.Add(this.comboParity);
			this.groupSerial.Controls.Add(this.labelStopBits);
			this.groupSerial.Controls.Add(this.comboStopBits);
			this.groupSerial.Location = new System.Drawing.Point(12, 34);
			this.groupSerial.Name = "groupSerial";
			this.groupSerial.Size = new System.Drawing.Size(200, 150);
			this.groupSerial.TabIndex = 2;
			this.groupSerial.TabStop = false;
			this.groupSerial.Text = "シリアル設定";
			// 
			// labelPort
			// 
			this.labelPort.AutoSize = true;
			this.labelPort.Location = new System.Drawing.Point(8, 22);
			this.labelPort.Name = "labelPort";
			this.labelPort.Size = new System.Drawing.Size(35, 12);
			this.labelPort.Text = "ポート";
			// 
			// comboPort
			// 
			this.comboPort.Location = new System.Drawing.Point(92, 18);
			this.comboPort.Name = "comboPort";
			this.comboPort.Size = new System.Drawing.Size(96, 20);
			this.comboPort.TabIndex = 0;
			// 
			// labelBaudRate
			// 
			this.labelBaudRate.AutoSize = true;
			this.labelBaudRate.Location = new System.Drawing.Point(8, 48);
			this.labelBaudRate.Name = "labelBaudRate";
			this.labelBaudRate.Size = new System.Drawing.Size(53, 12);
			this.labelBaudRate.Text = "ボーレート";
			// 
			// comboBaudRate
			// 
			this.comboBaudRate.Items.AddRange(new object[] {
			"9600",
			"19200",
			"38400",
			"57600",
			"115200"});
			this.comboBaudRate.Location = new System.Drawing.Point(92, 44);
			this.comboBaudRate.Name = "comboBaudRate";
			this.comboBaudRate.Size = new System.Drawing.Size(96, 20);
			this.comboBaudRate.TabIndex = 1;
			// 
			// labelDataBits
			// 
			this.labelDataBits.AutoSize = true;
			this.labelDataBits.Location = new System.Drawing.Point(8, 74);
			this.labelDataBits.Name = "labelDataBits";
			this.labelDataBits.Size = new System.Drawing.Size(65, 12);
			this.labelDataBits.Text = "データビット";
			// 
			// comboDataBits
			// 
			this.comboDataBits.Items.AddRange(new object[] {
			"7",
			"8"});
			this.comboDataBits.Location = new System.Drawing.Point(92, 70);
			this.comboDataBits.Name = "comboDataBits";
			this.comboDataBits.Size = new System.Drawing.Size(96, 20);
			this.comboDataBits.TabIndex = 2;
			// 
			// labelParity
			// 
			this.labelParity.AutoSize = true;
			this.labelParity.Location = new System.Drawing.Point(8, 100);
			this.labelParity.Name = "labelParity";
			this.labelParity.Size = new System.Drawing.Size(41, 12);
			this.labelParity.Text = "パリティ";
			// 
			// comboParity
			// 
			this.comboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboParity.Items.AddRange(new object[] {
			"なし",
			"偶数",
			"奇数"});
			this.comboParity.Location = new System.Drawing.Point(92, 96);
			this.comboParity.Name = "comboParity";
			this.comboParity.Size = new System.Drawing.Size(96, 20);
			this.comboParity.TabIndex = 3;
			// 
			// labelStopBits
			// 
			this.labelStopBits.AutoSize = true;
			this.labelStopBits.Location = new System.Drawing.Point(8, 126);
			this.labelStopBits.Name = "labelStopBits";
			this.labelStopBits.Size = new System.Drawing.Size(71, 12);
			this.labelStopBits.Text = "ストップビット";
			// 
			// comboStopBits
			// 
			this.comboStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboStopBits.Items.AddRange(new object[] {
			"1",
			"2"});
			this.comboStopBits.Location = new System.Drawing.Point(92, 122);
			this.comboStopBits.Name = "comboStopBits";
			this.comboStopBits.Size = new System.Drawing.Size(96, 20);
			this.comboStopBits.TabIndex = 4;
			// 
			// groupTcp
			// 
			this.groupTcp.Controls.Add(this.labelIpAddr);
			this.groupTcp.Controls.Add(this.textIpAddr);
			this.groupTcp.Controls.Add(this.labelPortNum);
			this.groupTcp.Controls.Add(this.textPortNum);
			this.groupTcp.Location = new System.Drawing.Point(220, 34);
			this.groupTcp.Name = "groupTcp";
			this.groupTcp.Size = new System.Drawing.Size(200, 150);
			this.groupTcp.TabIndex = 3;
			this.groupTcp.TabStop = false;
			this.groupTcp.Text = "TCP/IP設定";
			// 
			// labelIpAddr
			// 
			this.labelIpAddr.AutoSize = true;
			this.labelIpAddr.Location = new System.Drawing.Point(8, 22);
			this.labelIpAddr.Name = "labelIpAddr";
			this.labelIpAddr.Size = new System.Drawing.Size(61, 12);
			this.labelIpAddr.Text = "IPアドレス";
			// 
			// textIpAddr
			// 
			this.textIpAddr.Location = new System.Drawing.Point(80, 18);
			this.textIpAddr.Name = "textIpAddr";
			this.textIpAddr.Size = new System.Drawing.Size(108, 19);
			this.textIpAddr.TabIndex = 0;
			// 
			// labelPortNum
			// 
			this.labelPortNum.AutoSize = true;
			this.labelPortNum.Location = new System.Drawing.Point(8, 48);
			this.labelPortNum.Name = "labelPortNum";
			this.labelPortNum.Size = new System.Drawing.Size(59, 12);
			this.labelPortNum.Text = "ポート番号";
			// 
			// textPortNum
			// 
			this.textPortNum.Location = new System.Drawing.Point(80, 44);
			this.textPortNum.Name = "textPortNum";
			this.textPortNum.Size = new System.Drawing.Size(108, 19);
			this.textPortNum.TabIndex = 1;
			// 
			// btnConnect
			// 
			this.btnConnect.Location = new System.Drawing.Point(256, 196);
			this.btnConnect.Name = "btnConnect";
			this.btnConnect.Size = new System.Drawing.Size(75, 23);
			this.btnConnect.TabIndex = 4;
			this.btnConnect.Text = "接続";
			this.btnConnect.UseVisualStyleBackColor = true;
			this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(337, 196);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// PortSelectForm
			// 
			this.AcceptButton = this.btnConnect;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(432, 231);
			this.ControlBox = false;
			this.Controls.Add(this.radioSerial);
			this.Controls.Add(this.radioTcp);
			this.Controls.Add(this.groupSerial);
			this.Controls.Add(this.groupTcp);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "PortSelectForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PortSelectForm";
			this.groupSerial.ResumeLayout(false);
			this.groupSerial.PerformLayout();
			this.groupTcp.ResumeLayout(false);
			this.groupTcp.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

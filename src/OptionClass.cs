/*
 * Plain holder of user settings with their defaults: serial and Modbus RTU port parameters, TCP
 * and Modbus TCP addresses with three earlier entries each, command and scan timing, graph axis
 * ranges and per-series display flags. Most numeric settings are stored as strings and must be
 * parsed where they are used. Every field is public and mutable. Only the constructor runs any
 * logic: it gives the first Y-axis range a default and sets the display flag arrays to false.
 */
namespace VibrationDemoApp
{
	/// <summary>
	/// コンフィグクラス
	/// </summary>
	public class OptionClass
	{
		/// <summary>
		/// デモモード
		/// </summary>
		public bool demoMode = false;

		public bool menuItemChangeCh = false;

		/// <summary>
		/// チェックサム付加
		/// </summary>
		public bool addCrc = false;																// チェックサム付加

		/// <summary>
		/// ログファイルのヘッダ
		/// </summary>
		public bool logHeader = true;															// ログファイルのヘッダ

		/// <summary>
		/// 通信設定用
		/// </summary>
		public string comPortName = "COM1";														// COMポート名
		/// <summary>
		/// Baud rate and data bits are text; SerialClass.open takes its values in this string form
		/// and parses them with int.Parse.
		/// </summary>
		public string comBaudRate = "115200";														// ボーレート
		public string comDataBits = "8";															// データビット
		/// <summary>
		/// SerialClass.open maps parity 0 to none, 1 to even and any other value to odd, and maps
		/// stop bits 0 to one bit and any other value to two.
		/// </summary>
		public int indexComParity = 0;															// パリティ	0:なし 1:偶数 2:奇数
		public int indexComStopBits = 0;														// ストップビット	0:1bit 1:2bit


		/// <summary>
		/// 通信設定用
		/// </summary>
		public string comPortNameModbusRTU = "COM1";											// COMポート名
		/// <summary>
		/// An independent second port set, defaulting to 38400 baud instead of 115200.
		/// </summary>
		public string comBaudRateModbusRTU = "38400";											// ボーレート
		public string comDataBitsModbusRTU = "8";												// データビット
		public int indexComParityModbusRTU = 0;													// パリティ	0:なし 1:偶数 2:奇数
		public int indexComStopBitsModbusRTU = 0;												// ストップビット	0:1bit 1:2bit


		/**********************************/
		// 各種設定用						//
		/**********************************/
		public string messageCmdInterval = "1000";												// コマンド送信間隔

		public bool isPowDisplay = false;														// 各グラフ

		public bool isArrowDelete = false;														// アローキー消去表示
		public int arrowDeleteTime = 1;															// アローキー消去表示時間
		/// <summary>
		/// One X-axis maximum per time unit, by default 60 seconds, 10 minutes or 1 hour, all
		/// sharing the single minX.
		/// </summary>
		public string maxSecX = "60";															// グラフマックスｘ軸
		public string maxMinX = "10";															// グラフマックスｘ軸
		public string maxHourX = "1";															// グラフマックスｘ軸
		public string minX = "0";																// グラフミニマムｘ軸
		
		public bool isFitBackground = false;													// グラフタイトルフィットを背景画像に合わせる

		/// <summary>
		/// No initializer, so this starts at 0, as dDemoThreshold starts at 0.0.
		/// </summary>
		public int remoteSendIntervalIndex;														// 遠隔;設定で何秒ごとに自動送信するか

		public double dDemoThreshold;															// 未接続デモの加速度選択

		/**********************************/
		// TCP/IP設定用						//
		/**********************************/
		public string ipAddr = "";																// IPアドレス
		/// <summary>
		/// Three slots for earlier addresses next to the current ipAddr, all empty at start.
		/// </summary>
		public string ipAddr1 = "";																// IPアドレス前回保存
		public string ipAddr2 = "";																// IPアドレス前々回保存
		public string ipAddr3 = "";																// IPアドレス前前々回保存
		public string tcpPortNum = "16000";														// ポート番号

		/**********************************/
		// TCP/IP設定用						//
		/**********************************/
		public string ipAddrModbus = "";														// IPアドレス
		public string ipAddrModbus1 = "";														// IPアドレス前回保存
		public string ipAddrModbus2 = "";														// IPアドレス前々回保存
		public string ipAddrModbus3 = "";														// IPアドレス前前々回保存
		/// <summary>
		/// 502 is the registered Modbus TCP port.
		/// </summary>
		public string tcpPortNumModbus = "502";													// ポート番号

		/**********************************/
		// 通信設定用						//
		/**********************************/
		public string flashTime = "200";														// 点滅表示時間
			
		public string requestIntervalCo2 = "なし";												// ２酸化炭素要求間隔
		public string requestIntervalPower = "なし";											// 電圧電流電力要求間隔
		public string requestIntervalPower2 = "なし";											// 電圧電流電力要求間隔

		/// <summary>
		/// All four flags default to true.
		/// </summary>
		public bool isSerial = true;															// シリアルを使用するか
		public bool isTCP = true;																// TCP/IPを使用するか
		public bool isModbusRTU = true;															// Modbus/RTUを使用するか
		public bool isFlash = true;																// 点滅通信の有効無効

		/// <summary>
		/// グラフY軸の範囲
		/// </summary>
		public string[] maxY = new string[17];													// グラフマックスY軸

		public string[] minY = new string[17];													// グラフミニマムY軸

		public string minY2 = "0";																// アクティブエネルギ電力のグラフY軸下限
		public string maxY2 = "1000";															// アクティブエネルギ電力のグラフY軸上限

		public string minY2pickup = "0";														// ピックアップアナログ振動センサのグラフY軸下限
		public string maxY2pickup = "1000";														// ピックアップアナログ振動センサのグラフY軸上限

		public string minY2flowmeter = "0";														// 流量センサのグラフY軸下限
		public string maxY2flowmeter = "500";													// 流量センサのグラフY軸上限

		public string minY2vibration = "0";														// 振動センサのグラフY軸下限
		public string maxY2vibration = "30";													// 振動センサのグラフY軸上限

		public string scanTimeTag = "3sec";														// スキャンの走査時間

		/// <summary>
		/// The scan range defaults to 0 to 254, the same bounds as CONFIG.ID_MIN and CONFIG.ID_MAX.
		/// </summary>
		public string scanBeginUid = "0";														// スキャン開始ID

		public string scanEndUid = "254";														// スキャン終了ID

		public bool isDiffGraph = true;															// 対前年比グラフ表示

		public bool[] isItemPowDisplay = new bool[8];											// アクティブエネルギ電力のグラフデフォルト表示

		public bool[] isItemPowDisplay2 = new bool[8];											// アクティブエネルギ電力のグラフデフォルト表示

		public string demoModbusAddr = "1";														// ModbusTCPのデモサーバ

		public bool[] isItemHumanDisplay2 = new bool[4];										// ヒトセンサのグラフデフォルト表示

		public bool[] isItemWindDisplay = new bool[3];											// 風速センサのグラフデフォルト表示

		public bool[] isItemCurrentDisplay = new bool[5];										// 電流センサのグラフデフォルト表示

		public bool isFLow2Graph = false;														// 積算流量をグラフ表示

		public bool isFLowStatusDisplay = false;												// 積算流量をステータス表示

		/********************************/
		// コンストラクタ				//
		/********************************/
		public OptionClass()
		{
			// Only index 0 of the 17-entry range arrays gets a default (0 to 500); entries 1 to 16
			// of maxY and minY stay null.
			maxY[0] = "500";			// グラフマックスY軸
			minY[0] = "0";				// グラフミニマムY軸

			// New bool arrays already start false, so these assignments only spell out the
			// defaults; the bound 8 is the length of both arrays.
			for (int i = 0; i < 8; ++i)
			{
				isItemPowDisplay[i] = false;
				isItemPowDisplay2[i] = false;
			}

			isItemHumanDisplay2[0] = false;
			isItemHumanDisplay2[1] = false;
			isItemHumanDisplay2[2] = false;
			isItemHumanDisplay2[3] = false;

			isItemWindDisplay[0] = false;
			isItemWindDisplay[1] = false;
			isItemWindDisplay[2] = false;

			// isItemCurrentDisplay has five entries; index 4 is not assigned and keeps the default
			// false.
			isItemCurrentDisplay[0] = false;
			isItemCurrentDisplay[1] = false;
			isItemCurrentDisplay[2] = false;
			isItemCurrentDisplay[3] = false;
		}
	}
}

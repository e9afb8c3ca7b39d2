using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace VibrationDemoApp
{
	/// <summary>
	/// RS-232C 通信用クラス
	/// </summary>
	internal class SerialClass
	{
		/// <summary>
		/// RS-232Cクラス
		/// </summary>
		private SerialPort rs232c;					// RS-232Cクラス

		/// <summary>
		/// ウィンドウクラス
		/// </summary>
		private MainForm owner;						// ウィンドウクラス

		/// <summary>
		/// オプションクラス
		/// </summary>
		private OptionClass option;					// オプションクラス

		/// <summary>
		/// 受信用文字列
		/// </summary>
		private string strReceive;					// 受信用文字列

		/// <summary>
		/// 受信用デコーダ
		/// </summary>
		private Decoder decoder;					// 受信用デコーダ

		/********************************/
		// コンストラクタ				//
		/********************************/
		public SerialClass(MainForm o, OptionClass op)
		{
			owner	= o;						// ウィンドウクラス
			option	= op;						// オプションクラス
			strReceive = "";					// 受信用文字列
			decoder = Encoding.GetEncoding("Shift_JIS").GetDecoder();	// 受信用デコーダ

			// One SerialPort instance is reused across every open/close cycle, so the DataReceived
			// handler is attached only once here.
			rs232c = new SerialPort();					// クラス
			rs232c.DataReceived +=						// イベント追加
				new SerialDataReceivedEventHandler(rs232c_DataReceived);
		}

		/********************************/
		// ポートをオープン				//
		/********************************/
		public int open(string portName,				// COM1, COM2,...
						string baudRate, 				// 9600, 38400,...
						string dataBits,				// 7, 8
						int indexParity, 				// 0:なし, 1:偶数, 2:奇数
						int indexStopBits)				// 0:1ビット, 1:2ビット
		{
			try
			{
				// すでにポートをオープンしていればクローズ
				rs232c.Close();				
				// The short pause gives the driver time to release the port before it is
				// reconfigured and reopened.
				Thread.Sleep(100);
			}
			catch
			{
				// A return of 1 means failure and 0 means success; callers test for 0.
				return 1;
			}

			try
			{
				// ポート名
				rs232c.PortName = portName;

				// ボーレート
				rs232c.BaudRate = int.Parse(baudRate);

				// データビット
				rs232c.DataBits = int.Parse(dataBits);

				// パリティ
				if(indexParity == 0)
				{
					rs232c.Parity = Parity.None;	// なし
				}
				else if(indexParity == 1)
				{
					rs232c.Parity = Parity.Even;	// 偶数
				}
				else
				{
					// Any index other than 0 or 1 falls through to odd parity.
					rs232c.Parity = Parity.Odd;		// 奇数
				}

				// ストップビット
				if(indexStopBits == 0)
				{
					rs232c.StopBits = StopBits.One;	// 1ビット
				}
				else
				{
					// Any index other than 0 falls through to two stop bits.
					rs232c.StopBits = StopBits.Two;	// 2ビット
				}

				rs232c.ReadTimeout = 500;			// タイムオーバ 500msec
				rs232c.WriteTimeout = 500;			// タイムオーバ 500msec
				// A threshold of 1 raises DataReceived for every byte that arrives, so a line may
				// arrive split across several events.
				rs232c.ReceivedBytesThreshold = 1;	// 受信バッファ設定

				// ポートオープン
				rs232c.Open();
				// Only the outgoing buffer is cleared here; bytes already received stay and are
				// parsed.
				rs232c.DiscardOutBuffer();			// バッファークリア

				// フロー制御
				rs232c.Handshake = Handshake.None;	// なし
				return 0;
			}
			catch
			{			
				return 1;
			}
		}

		/********************************/
		// ポートをクローズ				//
		/********************************/
		public void close()
		{
			try
			{
				// 送受信バッファクリア
				rs232c.DiscardOutBuffer();
				rs232c.DiscardInBuffer();
				Thread.Sleep(100);

				// ポートをクローズ
				rs232c.Close();
			}
			catch
			{
			}
		}

		/************************************/
		// 受信ファンクション				//
		/************************************/
		private void rs232c_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				// 受信データ数をチェック
				if(rs232c.BytesToRead > 0)
				{
					// 受信データ取得
					byte [] strIn = new byte[1024];
					// Reads at most 1024 bytes per event; any remainder raises a further event.
					int iSize = rs232c.Read(strIn, 0, 1024);

					// NULL文字置き換え
					for (int i = 0; i < iSize; i++)
					{
						if (strIn[i].Equals((byte)0x00))
						{
							// NUL bytes become '@' so that they can be trimmed from the ends of
							// each line below; a NUL in the middle of a line remains as '@'.
							strIn[i] = 0x40;
						}
					}

					// 文字コード変換（2バイト文字の途中で切れた分は次の受信に持ち越す）
					char[] chars = new char[iSize + 1];
					string strTmp = new string(chars, 0, decoder.GetChars(strIn, 0, iSize, chars, 0));

					// 受信文字列に追加
					strReceive += strTmp;

					// '\n'があった場合表示
					while(strReceive.IndexOf('\n') >= 0)
					{
						// '\n'切り出し
						string strOut = strReceive.Substring(0, strReceive.IndexOf('\n') + 1);

						// '@'削除
						strOut = strOut.TrimStart('@');
						// The '@' before the line end are removed; the line handed on still ends
						// with '\n', and a '\r' before it is kept too.
						string strEnd = strOut.Substring(strOut.TrimEnd('\r', '\n').Length);
						strOut = strOut.TrimEnd('\r', '\n').TrimEnd('@') + strEnd;

						// 受信文字列から'\n'の前を削除
						strReceive = strReceive.Remove(0, strReceive.IndexOf('\n') + 1);

						// アプリ側に送る処理～
						owner.receiveFunction(strOut);
					}
				}
			}
			catch
			{
			}
		}

		/********************************/
		// 送信ファンクション			//
		/********************************/
		public void send(string command)
		{
			try
			{
				rs232c.DiscardOutBuffer();		// バッファクリア
				// Exceptions are swallowed, so a failed write is silent to the caller.
				Thread.Sleep(10);
				rs232c.Write(command);			// データ送信
			}
			catch
			{
				try
				{
					rs232c.DiscardOutBuffer();	// バッファクリア
				}
				catch
				{
				}
			}
		}
	}
}

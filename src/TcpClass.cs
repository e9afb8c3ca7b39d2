/*
 * Client for a line-based text protocol over TCP. open connects, drains anything already waiting
 * and starts a 250 ms Windows Forms timer, so all polling runs on the UI thread. Each tick reads
 * the available bytes, decodes them as Shift_JIS into strReceive and hands every complete
 * '\n'-terminated line to owner.receiveFunction; the decoder and strReceive carry partial
 * characters and lines between ticks. The same timer sends a probe command after long silence.
 * Once the link has been gone for about a minute, the timer closes the client and calls
 * owner.tcpOpen to reconnect.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;

namespace VibrationDemoApp
{
	/// <summary>
	/// TCP/IP通信用クラス
	/// </summary>
	internal class TcpClass
	{
		/// <summary>
		/// ウィンドウクラス
		/// </summary>
		private MainForm owner;						// ウィンドウクラス

		/// <summary>
		/// 受信用文字列
		/// </summary>
		private string strReceive;					// 受信用文字列

		/// <summary>
		/// 受信用デコーダ
		/// </summary>
		private Decoder decoder;					// 受信用デコーダ

		/// <summary>
		/// TCPクラス
		/// </summary>
		private TcpClient tcp;						// TCPクラス

		/// <summary>
		/// ネットワークストリーム
		/// </summary>
		private NetworkStream ns;					// ネットワークストリーム

		/// <summary>
		/// ポーリングタイマー
		/// </summary>
		private System.Windows.Forms.Timer timer;	// ポーリングタイマー

		/// <summary>
		/// 通信NGカウント用
		/// </summary>
		private int iNgCount = 0;					// 通信NGカウント用

		/// <summary>
		/// 無受信カウント用
		/// </summary>
		private int iNoData = 0;					// 無受信カウント用

		/// <summary>
		/// 接続確認コマンドのインデックス
		/// </summary>
		private int idx = 0;						// 接続確認コマンドのインデックス

		/********************************/
		// コンストラクタ				//
		/********************************/
		public TcpClass(MainForm o)
		{
			owner = o;							// ウィンドウクラス
			strReceive = "";					// 受信用文字列
			decoder = Encoding.GetEncoding("Shift_JIS").GetDecoder();	// 受信用デコーダ

			// ポーリングタイマーの設定
			timer = new System.Windows.Forms.Timer();	// クラス
			// At 250 ms a tick, 1200 silent ticks are about 5 minutes and 240 failed ticks are
			// about 1 minute.
			timer.Interval = 250;						// 250msec設定
			timer.Tick += new System.EventHandler(timer_Tick); // イベント追加
		}

		/********************************/
		// ポートをオープン				//
		/********************************/
		public int open(string ipAddr, string portNum)
		{
			// 戻り値用
			int iRet;

			// ポート番号が数値以外の場合エラー
			int iPort;
			if(int.TryParse(portNum, out iPort) == false)
			{
				return 1;
			}

			// IP アドレス
			// ポート番号
			try
			{
				// Connects synchronously; a resolve or connect failure goes to the catch and
				// returns 1.
				tcp = new TcpClient(ipAddr, iPort);
				ns = tcp.GetStream();
				Thread.Sleep(200);

				// バッファに残っている受信データを削除
				clearNetworkStream();

				// タイマースタート
				timer.Start();
				iRet = 0;
			}
			catch
			{
				if(tcp != null && tcp.Connected == true)
				{
					tcp.Close();
				}
				iRet = 1;
			}
			return iRet;
		}

		/********************************/
		// ポートをクローズ				//
		/********************************/
		public void close()
		{
			// 通信リトライしないようにタイマーストップ
			if(timer != null)
			{
				// Stopping first keeps a later tick from seeing the closed client as a dropped
				// link and starting a reconnect.
				timer.Stop();
			}

			// ポートをクローズ
			if(tcp != null)
			{
				tcp.Close();
			}
		}

		/************************************/
		// ポーリングタイマータイマー		//
		/************************************/
		private void timer_Tick(object sender, EventArgs e)
		{
			// 通信が生きていれば受信チェック
			if(tcp != null && tcp.Connected == true)
			{
				try
				{
					byte[] strIn = new byte[1024];

					// 受信データが無ければ無受信カウント
					if(ns.DataAvailable == false)
					{
						iNoData++;
					}

					while(ns.DataAvailable == true)
					{
						int iSize = ns.Read(strIn, 0, strIn.Length);

						// NULL文字置き換え
						for (int i = 0; i < iSize; i++)
						{
							if (strIn[i].Equals((byte)0x00))
							{
								// Zero bytes become '@' so the text holds no NUL; '@' at the start
								// of a line and before its line end are trimmed below.
								strIn[i] = 0x40;							// @に変換
							}
						}

						// 受信文字列に追加（2バイト文字の途中で切れた分は次の受信に持ち越す）
						char[] chars = new char[iSize + 1];
						// The decoder holds back a trailing partial Shift_JIS byte pair until the
						// next read.
						strReceive += new string(chars, 0, decoder.GetChars(strIn, 0, iSize, chars, 0));
						iNgCount = 0;
						iNoData = 0;
					}

					// '\n'があった場合表示
					while(strReceive.IndexOf('\n') >= 0)
					{
						// '\n'切り出し
						string strOut = strReceive.Substring(0, strReceive.IndexOf('\n') + 1);

						// 先頭と改行コード前の'@'削除
						strOut = strOut.TrimStart('@');
						// strEnd keeps the line ending: "@@AB@\r\n" becomes "AB\r\n".
						string strEnd = strOut.Substring(strOut.TrimEnd('\r', '\n').Length);
						strOut = strOut.TrimEnd('\r', '\n').TrimEnd('@') + strEnd;

						// 受信文字列から'\n'の前を削除
						strReceive = strReceive.Remove(0, strReceive.IndexOf('\n') + 1);

						// アプリ側に送る処理～
						owner.receiveFunction(strOut);
					}

					// 接続確認用の振動コマンドを送信
					if(iNoData > 1200)
					{
						iNoData = 0;
						// idx goes out as two hex digits, e.g. 10 as "0A", and wraps to 0 after
						// 0xFF.
						string strTmp = idx.ToString("X");
						if(strTmp.Length == 1)
						{
							strTmp = "0" + strTmp;
						}
						send("RID:0xFE,CMD:0x38F2000000,IDX:0x" + strTmp + "\r\n");
						idx++;
						if(idx > 0xFF)
						{
							idx = 0;
						}
					}
				}
				catch
				{
				}
			}

			// 通信が切れていれば再接続し、長時間失敗したら通信あきらめる
			else
			{
				++iNgCount;
				if(iNgCount > 240)		// 1分
				{
					// タイマーストップ
					timer.Stop();
					iNgCount = 0;

					// 再接続し、失敗したらタイマー再開
					try
					{
						if(tcp != null)
						{
							tcp.Close();
						}
						Thread.Sleep(200);
						// Only a nonzero result restarts the timer here, so failed reconnects
						// repeat about once a minute.
						if(owner.tcpOpen() != 0)
						{
							timer.Start();
						}
					}
					catch
					{
					}
				}
			}
		}

		/********************************/
		// 送信ファンクション			//
		/********************************/
		public void send(string command)
		{
			try
			{
				// On a write error the client is closed, and the next tick treats that as a
				// dropped link.
				byte[] strOut = Encoding.GetEncoding("Shift_JIS").GetBytes(command);
				ns.Write(strOut, 0, strOut.Length);
			}
			catch
			{
				try
				{
					tcp.Close();
				}
				catch
				{
				}
			}
		}

		/********************************/
		// バッファを空にする			//
		/********************************/
		private void clearNetworkStream()
		{
			// ストリームを空にする
			try
			{
				if(tcp != null && tcp.Connected == true)
				{
					byte[] tmp = new byte[1024 * 2];
					while(ns.DataAvailable == true)
					{
						ns.Read(tmp, 0, tmp.Length);
					}
				}
			}
			catch
			{
			}
		}
	}
}

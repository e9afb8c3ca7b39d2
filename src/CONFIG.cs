/*
 * Central store of fixed display text, index numbers, control names and colors for a
 * vibration-sensor monitor window. Constants are read through the class name. The string arrays,
 * colors and Y-axis label table are instance fields, so a CONFIG object must be created and its
 * constructor run to get chart colors and axis labels. Several groups work in pairs: integer
 * constants or enum values are positions in one of the arrays, so reordering an array breaks every
 * index that refers to it.
 */
using System.Drawing;

namespace VibrationDemoApp
{
	/// <summary>
	/// コンフィグ
	/// </summary>
	public class CONFIG
	{
		/// <summary>
		/// タイトル
		/// </summary>
		public const string APP_NAME = "振動センサモニタ";							// ウィンドウタイトル

		/// <summary>
		/// 各タイトル
		/// </summary>
		public const string PORT_SELECT_TITLE = "振動センサモニタ -通信設定-";		// 通信設定ウィンドウタイトル
		public const string EDIT_LABEL_TITLE = "振動センサモニタ -IDラベル編集-";	// IDラベル編集ウィンドウタイトル
		public const string NODE_OPTION_TITLE = "振動センサモニタ -設定-";			// 設定ウィンドウタイトル
		/// <summary>
		/// The three literals join at compile time into one comma-separated header of ten columns,
		/// from time to sensor temperature.
		/// </summary>
		public const string RECORD_TITLE = "時刻,ID,制御コード,加速度[m/s2],"+
			"速度[mm/s],変位量[mm],X軸速度[mm/s],Y軸速度[mm/s],Z軸速度[mm/s],"+
			"振動センサ温度[℃]";														// ログ出力のヘッダー
		public const string TAB_NAME_MESSAGE = "メッセージ";						// メッセージ
		public const string TAB_NAME_VIBRATION = "振動センサ";						// 振動センサ
		public const string TAB_NAME_VIBRATION_TH_SETTING = "しきい値設定";			// しきい値設定

		/// <summary>
		/// 共通項目
		/// </summary>
		public string[] GRAPH_XAXIS_TITLE = new string[]	{	"経過時間〔sec〕",
																"経過時間〔min〕",
																"経過時間〔hour〕",
																"時刻"																
															};			// グラフのX軸タイトル

		/// <summary>
		/// 振動データ
		/// </summary>
		public const string VIBRATION_STR_X_ACC = "加速度[m/s²]";		// 加速度
		public const string VIBRATION_STR_Y_SPD = "速度[mm/s]";			// 速度
		public const string VIBRATION_STR_Z_DISP = "変位[mm]";			// 変位
		public const string VIBRATION_STR_TEMP = "温度[℃]";				// 温度

		public const string VIBRATION_OUTPUT_THREE_AXES_INDIVIDUALLY = "３軸速度";					// ３軸速度
		public const string VIBRATION_OUTPUT_THREE_AXES_SYNTHESIS = "３軸合成";						// ３軸合成
		public const string VIBRATION_OUTPUT_X_AXES = "X軸";										// X軸
		public const string VIBRATION_OUTPUT_Y_AXES = "Y軸";										// Y軸
		public const string VIBRATION_OUTPUT_Z_AXES = "Z軸";										// Z軸
		public const string VIBRATION_OUTPUT_TEMP = "温度";											// 温度

		/// <summary>
		/// Positions in ITEM_VIBRATION; e.g. NUM_ITEM_VIBRATION_TEMP = 3 selects the temperature
		/// label.
		/// </summary>
		public const int NUM_ITEM_VIBRATION_X_ACC = 0;			// X軸加速度
		public const int NUM_ITEM_VIBRATION_Y_SPD = 1;			// Y軸速度
		public const int NUM_ITEM_VIBRATION_Z_DISP = 2;			// Z軸変位
		public const int NUM_ITEM_VIBRATION_TEMP = 3;			// 温度

		/// <summary>
		/// Six row titles whose positions equal TXT_NUM_OUT through TXT_NUM_TEMP (0 to 5); e.g.
		/// TXT_NUM_SPD = 3 picks the Y-axis speed title.
		/// </summary>
		public string[] ITEM_TITLE_VIBRATION = new string[] {
			"出力方法",
			"状態判定",
			"X軸速度/加速度",
			"Y軸速度/速度",
			"Z軸速度/変位",
			"温度[℃]",
		};
		/// <summary>
		/// Order here is synthesis, per-axis speed, X, Y, Z; the LOG_NUM_OUTPUT codes below use a
		/// different numbering.
		/// </summary>
		public string[] ITEM_VIBRATION_OUTPUT =
		{
			VIBRATION_OUTPUT_THREE_AXES_SYNTHESIS,
			VIBRATION_OUTPUT_THREE_AXES_INDIVIDUALLY,
			VIBRATION_OUTPUT_X_AXES,
			VIBRATION_OUTPUT_Y_AXES,
			VIBRATION_OUTPUT_Z_AXES,
		};
		public string[] ITEM_VIBRATION =
		{
			VIBRATION_STR_X_ACC,
			VIBRATION_STR_Y_SPD,
			VIBRATION_STR_Z_DISP,
			VIBRATION_STR_TEMP,
		};

		/// <summary>
		/// 製品設定項目
		/// </summary>
		public string[] ITEM_VIBRATION_TH_MENU =		// 製品設定文言
		{
			"-",
			VIBRATION_STR_X_ACC,
			VIBRATION_STR_Y_SPD,
			VIBRATION_STR_Z_DISP,
		};
		/// <summary>
		/// Seven names in ListNum order, so (int)ListNum.USR2 = 5 selects the second user entry.
		/// </summary>
		public string[] ITEM_VIBRATION_TH =		// 製品設定文言
		{
			"クラスⅠ",
			"クラスⅡ",
			"クラスⅢ",
			"クラスⅣ",
			"ユーザーⅠ",
			"ユーザーⅡ",
			"ユーザーⅢ",
		};
		/// <summary>
		/// Base names of threshold boxes A to D, collected in this order in VIBRATION_NAME_TH.
		/// </summary>
		public const string VIBRATION_NAME_TH_A = "ThresholdBoxA";	// しきい値A
		public const string VIBRATION_NAME_TH_B = "ThresholdBoxB";	// しきい値B
		public const string VIBRATION_NAME_TH_C = "ThresholdBoxC";	// しきい値C
		public const string VIBRATION_NAME_TH_D = "ThresholdBoxD";	// しきい値D

		/// <summary>
		/// ID numbers range from 0 to 254, which is 255 values.
		/// </summary>
		public const int ID_MIN = 0;			// ID番号

		public const int ID_MAX = 254;			// ID番号

		public Color GRAPH_FILL_COLOR = Color.White;										// グラフ背景色

		/// <summary>
		/// Sized by CH_MAX, which can appear later in the class because constants are resolved at
		/// compile time; the constructor fills all ten slots.
		/// </summary>
		public Color[] GRAPH_COLOR_CH = new Color[CH_MAX];									// グラフ色

		public const int CH_MAX = 10;

		public Color DISSELECT_COLOR = Color.Gray;											// 未選択状態の描画色

		public const int TXT_MAX = 8;

		public const int TXT_NUM_OUT = 0;

		public const int TXT_NUM_JUDG = 1;

		public const int TXT_NUM_ACC = 2;

		public const int TXT_NUM_SPD = 3;

		public const int TXT_NUM_DISP = 4;

		public const int TXT_NUM_TEMP = 5;

		public Color THEME_COLOR = Color.FromArgb(175, 205, 240);							// テーマカラー

		/// <summary>
		/// Positions inside each VIBRATION_NAME_TH_SAVE_* array: COMBO is the combo-box name,
		/// TEXT_AB to TEXT_CD are the three text boxes, and COUNT_CtrlNum equals 4, the array
		/// length.
		/// </summary>
		public enum CtrlNum
		{
			COMBO = 0,
			TEXT_AB,
			TEXT_BC,
			TEXT_CD,
			COUNT_CtrlNum,	// コントロール数
		};

		/// <summary>
		/// Selects one of the seven VIBRATION_NAME_TH_SAVE_* arrays and the matching
		/// ITEM_VIBRATION_TH name; COUNT_ListNum equals 7.
		/// </summary>
		public enum ListNum
		{
			CL1 = 0,						// クラスⅠ保存
			CL2,							// クラスⅡ保存
			CL3,							// クラスⅢ保存
			CL4,							// クラスⅣ保存
			USR1,							// ユーザーⅠ保存
			USR2,							// ユーザーⅡ保存
			USR3,							// ユーザーⅢ保存
			COUNT_ListNum,					// リスト数
		}

		public string[] VIBRATION_NAME_TH =	// コントロール名
		{
			VIBRATION_NAME_TH_A,
			VIBRATION_NAME_TH_B,
			VIBRATION_NAME_TH_C,
			VIBRATION_NAME_TH_D,
		};

		/// <summary>
		/// All seven arrays follow CtrlNum order, e.g.
		/// VIBRATION_NAME_TH_SAVE_CL1[(int)CtrlNum.TEXT_BC] is "textBoxClass1BC".
		/// </summary>
		public string[] VIBRATION_NAME_TH_SAVE_CL1 =	// クラスⅠのコントロール名
		{
			"comboClass1Sel",
			"textBoxClass1AB",
			"textBoxClass1BC",
			"textBoxClass1CD"
		};
		public string[] VIBRATION_NAME_TH_SAVE_CL2 =	// クラスⅡのコントロール名
		{
			"comboClass2Sel",
			"textBoxClass2AB",
			"textBoxClass2BC",
			"textBoxClass2CD"
		};
		public string[] VIBRATION_NAME_TH_SAVE_CL3 =	// クラスⅢのコントロール名
		{
			"comboClass3Sel",
			"textBoxClass3AB",
			"textBoxClass3BC",
			"textBoxClass3CD"
		};
		public string[] VIBRATION_NAME_TH_SAVE_CL4 =	// クラスⅣのコントロール名
		{
			"comboClass4Sel",
			"textBoxClass4AB",
			"textBoxClass4BC",
			"textBoxClass4CD"
		};
		public string[] VIBRATION_NAME_TH_SAVE_USR1 =	// ユーザーⅠのコントロール名
		{
			"comboUser1Sel",
			"textBoxUser1AB",
			"textBoxUser1BC",
			"textBoxUser1CD"
		};
		public string[] VIBRATION_NAME_TH_SAVE_USR2 =	// ユーザーⅡのコントロール名
		{
			"comboUser2Sel",
			"textBoxUser2AB",
			"textBoxUser2BC",
			"textBoxUser2CD"
		};
		public string[] VIBRATION_NAME_TH_SAVE_USR3 =	// ユーザーⅢのコントロール名
		{
			"comboUser3Sel",
			"textBoxUser3AB",
			"textBoxUser3BC",
			"textBoxUser3CD"
		};

		public enum TabNum
		{
			TAB_VIBRATION = 0,				// 振動
			TAB_MESSAGE,					// メッセージ
			TAB_VIBRATION_TH_SETTING,		// 製品設定
		}

		/// <summary>
		/// 17 rows of 10 strings; the constructor fills only row 0, so every other entry stays
		/// null.
		/// </summary>
		public string[,] STR_ARRAY_Y = new string[17,10];									// グラフY軸目盛り文字列

		public const int LINE_WIDTH = 1;													// グラフ線の太さ

		public const int ACTIVE_WIDTH = 4;													// 太くする線の太さ

		public const int GRAPH_SYMBOL_SIZE = 6;												// グラフポイント点の大きさ

		/// <summary>
		/// Output-method codes that are not positions in ITEM_VIBRATION_OUTPUT: the X axis is
		/// position 2 there but code 3 here, because code 1 is taken by temperature.
		/// </summary>
		public const int LOG_NUM_OUTPUT_THREE_AXES_SYNTHESIS = 0;							// 出力方法決定番号（３軸合成）

		public const int LOG_NUM_OUTPUT_TEMP = 1;											// 出力方法決定番号（温度出力）

		public const int LOG_NUM_OUTPUT_THREE_AXES_INDIVIDUALLY = 2;						// 出力方法決定番号（３軸速度）

		public const int LOG_NUM_OUTPUT_X_AXES = 3;											// 出力方法決定番号（X軸）

		public const int LOG_NUM_OUTPUT_Y_AXES = 4;											// 出力方法決定番号（Y軸）

		public const int LOG_NUM_OUTPUT_Z_AXES = 5;											// 出力方法決定番号（Z軸）

		/********************************/
		// コンストラクタ				//
		/********************************/
		public CONFIG()
		{
			// 各グラフの線色設定
			GRAPH_COLOR_CH[0] = Color.Orange;
			GRAPH_COLOR_CH[1] = Color.LightCoral;
			GRAPH_COLOR_CH[2] = Color.Yellow;
			GRAPH_COLOR_CH[3] = Color.MediumPurple;
			GRAPH_COLOR_CH[4] = Color.Fuchsia;
			GRAPH_COLOR_CH[5] = Color.Red;
			GRAPH_COLOR_CH[6] = Color.Blue;
			GRAPH_COLOR_CH[7] = Color.Aqua;
			GRAPH_COLOR_CH[8] = Color.LightGreen;
			GRAPH_COLOR_CH[9] = Color.Azure;

			// YAXIS0は10分割する
			STR_ARRAY_Y[0, 0] = "1000";
			// Row 0 holds ten labels in descending order, with unequal steps of 200, 100 and 50.
			STR_ARRAY_Y[0, 1] = "800";
			STR_ARRAY_Y[0, 2] = "600";
			STR_ARRAY_Y[0, 3] = "500";
			STR_ARRAY_Y[0, 4] = "400";
			STR_ARRAY_Y[0, 5] = "300";
			STR_ARRAY_Y[0, 6] = "200";
			STR_ARRAY_Y[0, 7] = "100";
			STR_ARRAY_Y[0, 8] = "50";
			STR_ARRAY_Y[0, 9] = "0";
		}
	}
}

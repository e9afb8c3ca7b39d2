/*
 * Builds a tab with one row per threshold list: a caption label, a combo box filled from a fixed
 * menu, and text boxes for the A/B, B/C and C/D borders. Each control is named after a Settings1
 * entry taken from ctrlNames, so loadSetting and btnSave_Click can find controls by those names
 * and move values between them and the stored settings. The constructor therefore has to fill
 * ctrlNames before setControlArray and create the controls before loadSetting. Saving parses every
 * border first and writes nothing unless all of them are numbers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VibrationDemoApp
{
	/// <summary>
	/// しきい値設定タブ画面を表すクラス
	/// </summary>
	public class TabThresholdSetting : UserControl
	{
		/// <summary>
		/// ウィンドウクラス
		/// </summary>
		private MainForm owner;														// ウィンドウクラス

		/// <summary>
		/// ListNum順のコントロール名。各要素はCtrlNum順で、Settings1の設定名と同じ
		/// </summary>
		private string[][] ctrlNames;												// コントロール名

		/********************************/
		// コンストラクタ				//
		/********************************/
		public TabThresholdSetting(MainForm o)
		{
			owner = o;																// ウィンドウクラス

			InitializeComponent();													// コンポーネント初期化

			// Row i of this array names the controls of grid row i, indexed by CtrlNum; it reads
			// owner.config, so owner has to be assigned above.
			ctrlNames = new string[][] {
				owner.config.VIBRATION_NAME_TH_SAVE_CL1,
				owner.config.VIBRATION_NAME_TH_SAVE_CL2,
				owner.config.VIBRATION_NAME_TH_SAVE_CL3,
				owner.config.VIBRATION_NAME_TH_SAVE_CL4,
				owner.config.VIBRATION_NAME_TH_SAVE_USR1,
				owner.config.VIBRATION_NAME_TH_SAVE_USR2,
				owner.config.VIBRATION_NAME_TH_SAVE_USR3,
			};
			// loadSetting finds controls in Controls by name, so the controls have to exist before
			// it runs.
			setControlArray();
			loadSetting();
		}

		/********************************/
		// コントロール配列作成			//
		/********************************/
		private void setControlArray()
		{
			for(int i = 0; i < (int)CONFIG.ListNum.COUNT_ListNum; i++)
			{
				// Rows are 26 pixels apart from y 36, so row 0 sits at 36 and row 2 at 88, below
				// the headings at y 16.
				int y = i * 26 + 36;

				// 行タイトル
				System.Windows.Forms.Label label = new System.Windows.Forms.Label();
				label.Text = owner.config.ITEM_VIBRATION_TH[i];
				label.AutoSize = true;
				label.Location = new Point(16, y + 4);
				this.Controls.Add(label);

				// 項目
				ComboBox combo = new ComboBox();
				combo.Name = ctrlNames[i][(int)CONFIG.CtrlNum.COMBO];
				combo.DropDownStyle = ComboBoxStyle.DropDownList;
				combo.Items.AddRange(owner.config.ITEM_VIBRATION_TH_MENU);
				combo.Location = new Point(110, y);
				combo.Size = new Size(110, 20);
				this.Controls.Add(combo);

				// A/B、B/C、C/D の境界値
				for(int j = (int)CONFIG.CtrlNum.TEXT_AB; j < (int)CONFIG.CtrlNum.COUNT_CtrlNum; j++)
				{
					TextBox text = new TextBox();
					text.Name = ctrlNames[i][j];
					text.TextAlign = HorizontalAlignment.Right;
					// With x = j*90+140, j = 1, 2 and 3 give 230, 320 and 410, the x positions of
					// the A/B, B/C and C/D headings.
					text.Location = new Point(j * 90 + 140, y);
					text.Size = new Size(80, 19);
					this.Controls.Add(text);
				}
			}
		}

		/********************************/
		// 保存値の読み込み				//
		/********************************/
		private void loadSetting()
		{
			// The casts below unbox, so a stored combo value must be an int and a stored border a
			// double, or the cast throws.
			Properties.Settings1 setting = Properties.Settings1.Default;
			foreach(string[] names in ctrlNames)
			{
				((ComboBox)this.Controls[names[(int)CONFIG.CtrlNum.COMBO]]).SelectedIndex = (int)setting[names[(int)CONFIG.CtrlNum.COMBO]];
				for(int j = (int)CONFIG.CtrlNum.TEXT_AB; j < names.Length; j++)
				{
					this.Controls[names[j]].Text = ((double)setting[names[j]]).ToString();
				}
			}
		}

		/********************************/
		// 保存ボタン					//
		/********************************/
		private void btnSave_Click(object sender, EventArgs e)
		{
			// 境界値がすべて数値の場合だけ保存する
			double[,] values = new double[ctrlNames.Length, (int)CONFIG.CtrlNum.COUNT_CtrlNum];
			// All borders are parsed before any setting is written, so one bad entry leaves every
			// stored value unchanged.
			for(int i = 0; i < ctrlNames.Length; i++)
			{
				for(int j = (int)CONFIG.CtrlNum.TEXT_AB; j < ctrlNames[i].Length; j++)
				{
					// TryParse reads the text in the current culture; on failure it names the row
					// by its caption, focuses the bad box and returns.
					if(double.TryParse(this.Controls[ctrlNames[i][j]].Text, out values[i, j]) == false)
					{
						MessageBox.Show(this, owner.config.ITEM_VIBRATION_TH[i] + "のしきい値が数値ではありません。", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
						this.Controls[ctrlNames[i][j]].Focus();
						return;
					}
				}
			}

			Properties.Settings1 setting = Properties.Settings1.Default;
			// Stores each combo's SelectedIndex and the border values parsed above under the same
			// names used by loadSetting.
			for(int i = 0; i < ctrlNames.Length; i++)
			{
				setting[ctrlNames[i][(int)CONFIG.CtrlNum.COMBO]] = ((ComboBox)this.Controls[ctrlNames[i][(int)CONFIG.CtrlNum.COMBO]]).SelectedIndex;
				for(int j = (int)CONFIG.CtrlNum.TEXT_AB; j < ctrlNames[i].Length; j++)
				{
					setting[ctrlNames[i][j]] = values[i, j];
				}
			}
			// Save persists the values; without it they would only last until the process ends.
			setting.Save();
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.labelItem = new System.Windows.Forms.Label();
			this.labelAB = new System.Windows.Forms.Label();
			this.labelBC = new System.Windows.Forms.Label();
			this.labelCD = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelItem
			// 
			this.labelItem.AutoSize = true;
			this.labelItem.Location = new System.Drawing.Point(110, 16);
			this.labelItem.Name = "labelItem";
			this.labelItem.Size = new System.Drawing.Size(29, 12);
			this.labelItem.Text = "項目";
			// 
			// labelAB
			// 
			this.labelAB.AutoSize = true;
			this.labelAB.Location = new System.Drawing.Point(230, 16);
			this.labelAB.Name = "labelAB";
			this.labelAB.Size = new System.Drawing.Size(23, 12);
			this.labelAB.Text = "A/B";
			// 
			// labelBC
			// 
			this.labelBC.AutoSize = true;
			this.labelBC.Location = new System.Drawing.Point(320, 16);
			this.labelBC.Name = "labelBC";
			this.labelBC.Size = new System.Drawing.Size(23, 12);
			this.labelBC.Text = "B/C";
			// 
			// labelCD
			// 
			this.labelCD.AutoSize = true;
			this.labelCD.Location = new System.Drawing.Point(410, 16);
			this.labelCD.Name = "labelCD";
			this.labelCD.Size = new System.Drawing.Size(23, 12);
			this.labelCD.Text = "C/D";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(410, 228);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 25);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "保存";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// TabThresholdSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelItem);
			this.Controls.Add(this.labelAB);
			this.Controls.Add(this.labelBC);
			this.Controls.Add(this.labelCD);
			this.Controls.Add(this.btnSave);
			this.Name = "TabThresholdSetting";
			this.Size = new System.Drawing.Size(935, 531);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelItem;
		private System.Windows.Forms.Label labelAB;
		private System.Windows.Forms.Label labelBC;
		private System.Windows.Forms.Label labelCD;
		private System.Windows.Forms.Button btnSave;
	}
}

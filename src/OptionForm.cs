/*
 * Shows the options held in an OptionClass and edits them in place. The constructor only builds
 * the controls, so setControl must be called afterwards to copy the log-header flag, flash flag
 * and flash time into them. OK writes all three back only when the flash time is a whole number of
 * zero or more, then closes. Cancel, which Esc also triggers through CancelButton, closes without
 * writing anything.
 */
using System;
using System.Windows.Forms;

namespace VibrationDemoApp
{
	/// <summary>
	/// 設定フォーム
	/// タイトルを引数として変更できる
	/// </summary>
	public class OptionForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// オプションクラス
		/// </summary>
		private OptionClass option;													// オプションクラス

		private System.Windows.Forms.CheckBox checkLogHeader;						// ログファイルのヘッダ
		private System.Windows.Forms.CheckBox checkFlash;							// 点滅表示
		private System.Windows.Forms.Label labelFlashTime;							// 点滅表示時間ラベル
		private System.Windows.Forms.TextBox textFlashTime;							// 点滅表示時間
		private System.Windows.Forms.Button btnOk;									// OKボタン
		private System.Windows.Forms.Button btnCancel;								// キャンセルボタン

		/********************************/
		// コンストラクタ				//
		/********************************/
		public OptionForm(OptionClass op)
		{
			// setControl reads the options through this reference, and btnOk_Click writes to them
			// through it.
			option = op;															// オプションクラス

			InitializeComponent();													// コンポーネント初期化
		}

		public void setTitle(string s)
		{
			this.Text = s;
		}

		/********************************/
		// オプションを画面に反映		//
		/********************************/
		public void setControl()
		{
			checkLogHeader.Checked = option.logHeader;
			checkFlash.Checked = option.isFlash;
			textFlashTime.Text = option.flashTime;
		}

		/********************************/
		// OKボタン						//
		/********************************/
		private void btnOk_Click(object sender, EventArgs e)
		{
			// 点滅スレッドがint.Parseするので、0以上の整数のみ受け付ける
			int flashTime;
			// For example, "500" and "0" pass, while "-1", "1.5" or an empty box show the error,
			// put the cursor back in the box and return with no option changed.
			if(int.TryParse(textFlashTime.Text, out flashTime) == false || flashTime < 0)
			{
				MessageBox.Show(this, "点滅時間は0以上の整数[ms]で入力してください。", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
				textFlashTime.Focus();
				return;
			}
			// All three values are assigned only after the check passes, so a rejected entry
			// changes none of them.
			option.logHeader = checkLogHeader.Checked;
			option.isFlash = checkFlash.Checked;
			// The text itself is stored, not the parsed number.
			option.flashTime = textFlashTime.Text;
			this.Close();
		}

		/********************************/
		// キャンセルボタン				//
		/********************************/
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.checkLogHeader = new System.Windows.Forms.CheckBox();
			this.checkFlash = new System.Windows.Forms.CheckBox();
			this.labelFlashTime = new System.Windows.Forms.Label();
			this.textFlashTime = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkLogHeader
			// 
			this.checkLogHeader.AutoSize = true;
			this.checkLogHeader.Location = new System.Drawing.Point(16, 16);
			this.checkLogHeader.Name = "checkLogHeader";
			this.checkLogHeader.Size = new System.Drawing.Size(192, 16);
			this.checkLogHeader.TabIndex = 0;
			this.checkLogHeader.Text = "測定データのファイルにヘッダを付ける";
			this.checkLogHeader.UseVisualStyleBackColor = true;
			// 
			// checkFlash
			// 
			this.checkFlash.AutoSize = true;
			this.checkFlash.Location = new System.Drawing.Point(16, 44);
			this.checkFlash.Name = "checkFlash";
			this.checkFlash.Size = new System.Drawing.Size(144, 16);
			this.checkFlash.TabIndex = 1;
			this.checkFlash.Text = "受信時に値を点滅表示する";
			this.checkFlash.UseVisualStyleBackColor = true;
			// 
			// labelFlashTime
			// 
			this.labelFlashTime.AutoSize = true;
			this.labelFlashTime.Location = new System.Drawing.Point(32, 75);
			this.labelFlashTime.Name = "labelFlashTime";
			this.labelFlashTime.Size = new System.Drawing.Size(89, 12);
			this.labelFlashTime.TabIndex = 2;
			this.labelFlashTime.Text = "点滅時間[ms]";
			// 
			// textFlashTime
			// 
			this.textFlashTime.Location = new System.Drawing.Point(128, 72);
			this.textFlashTime.Name = "textFlashTime";
			this.textFlashTime.Size = new System.Drawing.Size(80, 19);
			this.textFlashTime.TabIndex = 3;
			this.textFlashTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(88, 112);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(169, 112);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// OptionForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(260, 150);
			this.Controls.Add(this.checkLogHeader);
			this.Controls.Add(this.checkFlash);
			this.Controls.Add(this.labelFlashTime);
			this.Controls.Add(this.textFlashTime);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "OptionForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

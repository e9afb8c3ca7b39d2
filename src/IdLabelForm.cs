/*
 * Dialog that shows a DataTable of ID labels in a grid and lets the user open or create a label
 * file through the owning MainForm. The caller binds data either with setData, which shares its
 * own table so grid edits change it directly, or with copyData, which binds a private copy. The
 * grid is enabled only while a label file name is set. OK asks the owner to save and closes the
 * dialog only when that call returns 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace VibrationDemoApp
{
	/// <summary>
	/// IDラベルフォーム
	/// タイトルを引数として変更できる
	/// </summary>
	public class IdLabelForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// ウィンドウクラス
		/// </summary>
		private MainForm owner;														// ウィンドウクラス

		/// <summary>
		/// テーブル
		/// </summary>
		private System.Data.DataTable table;										// テーブル

		/// <summary>
		/// コンポーネント
		/// </summary>
		private System.ComponentModel.IContainer components;						// コンポーネント

		/// <summary>
		/// テーブルデータ
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView;						// テーブルデータ

		/// <summary>
		/// OKボタン
		/// </summary>
		private System.Windows.Forms.Button btnOk;									// OKボタン

		/// <summary>
		/// キャンセルボタン
		/// </summary>
		private System.Windows.Forms.Button btnCancel;								// キャンセルボタン

		/// <summary>
		/// ファイルを開く
		/// </summary>
		private System.Windows.Forms.Button btnOpen;								// ファイルを開く
		private System.Windows.Forms.Label labelFileName;							// ファイル名表示ボックス
		private System.Windows.Forms.ToolTip toolTip;
		private System.Drawing.Image imageOpen = VibrationDemoApp.Properties.Resources.open;

		/********************************/
		// コンストラクタ				//
		/********************************/
		public IdLabelForm(MainForm o)
		{
			owner	= o;													// ウィンドウクラス

			InitializeComponent();											// コンポーネント初期化
			// Must follow InitializeComponent, which creates btnOpen; the table field is still
			// null at this point, so the grid starts unbound.
			btnOpen.Image			= imageOpen;		// ファイルを開く

			// データにテーブルのポインタをセット
			dataGridView.DataSource = table;
		}

		/********************************/
		// テーブル入力					//
		/********************************/
		public void setData(System.Data.DataTable dt)
		{
			table = dt;
			dataGridView.DataSource = table;
		}

		public void setTitle(string s)
		{
			this.Text = s;
		}

		public void setLabelFile(string s)
		{
			labelFileName.Text = s;
			// An empty name means no label file, so the grid is disabled and cannot be edited
			// until a file is opened or created.
			if (s.Equals(""))
			{
				dataGridView.Enabled = false;		// 未使用なら操作不能
			}
			else
			{
				dataGridView.Enabled = true;		// 使用中なら操作可
			}
		}

		public void copyData(System.Data.DataTable dt)
		{
			// DataTable.Copy duplicates the schema and rows, so grid edits leave dt unchanged.
			table = dt.Copy();						// 参照ではなくコピーしたもの

			// 表示の更新
			dataGridView.DataSource = table;
		}

		/********************************/
		// OKボタン						//
		/********************************/
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// ファイル保存
			if(owner.saveLabelFile() == 0)
			{
				// Closing a form shown with ShowDialog only hides it, so the same instance can be
				// shown again and the owner is enabled again; it stays open if saving fails.
				this.Close();
			}
		}

		/********************************/
		// キャンセルボタン				//
		/********************************/
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/********************************/
		// エラーがあったらメッセージ	//
		/********************************/
		private void dataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			// Raised when a cell value can't be converted or committed to its bound column; the
			// handler only reports it.
			MessageBox.Show(this, "値が不正です。", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/************************************/
		// ファイルを開くボタン				//
		/************************************/
		private void btnOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "IDラベルを開く/新規作成";
			// Until the owner's is1stOpen flag is cleared by a successful open or create below,
			// the dialog starts in the user's documents folder.
			if(owner.is1stOpen == true)
			{
				openFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			}
			openFileDialog.Filter = "label file (*.lbl)|*.lbl";
			openFileDialog.FilterIndex = 1;
			// Off so that a name that doesn't exist yet can be entered; that case creates a new
			// label file below.
			openFileDialog.CheckFileExists = false;
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// CSVが無ければ新規作成
				if(System.IO.File.Exists(openFileDialog.FileName) != true)
				{
					// 新規ファイル作成
					owner.newLabelFileFunction();

					// labelPath更新
					owner.setLabelFile(openFileDialog.FileName);
					labelFileName.Text = openFileDialog.FileName;
					owner.is1stOpen = false;

					// 操作可能へ
					dataGridView.Enabled = true;
				}

				// CSVが読み込めれば
				else if(owner.openLabelFunction(openFileDialog.FileName) == 0)
				{
					// labelPath更新
					labelFileName.Text = openFileDialog.FileName;
					owner.is1stOpen = false;

					// 操作可能へ
					dataGridView.Enabled = true;
				}
				// ファイルは開けたが読み込めなければ新規に再設定
				else
				{
					// A nonzero result from openLabelFunction resets to a new table with no file
					// name, leaving the grid disabled as setLabelFile("") would.
					owner.newLabelFileFunction();

					// labelPathは更新しない
					owner.setLabelFile("");
					labelFileName.Text = "";

					// 操作不能へ
					dataGridView.Enabled = false;
				}
			}
		}

		/************************************/
		// バイト配列を画像ファイルへ変換	//
		/************************************/
		public static System.Drawing.Image ByteArrayToImage(byte[] b)
		{
			ImageConverter imageConverter = new ImageConverter();
			// The as cast gives null instead of throwing when the converted object isn't an Image.
			return imageConverter.ConvertFrom(b) as Image;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The designer container owns the tooltip, so disposing the container releases
				// that component too.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.labelFileName = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView
			// 
			this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Location = new System.Drawing.Point(1, 42);
			this.dataGridView.Margin = new System.Windows.Forms.Padding(4);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.RowTemplate.Height = 21;
			this.dataGridView.Size = new System.Drawing.Size(519, 409);
			this.dataGridView.TabIndex = 0;
			this.dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(324, 459);
			this.btnOk.Margin = new System.Windows.Forms.Padding(4);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(88, 29);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(420, 459);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(88, 29);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new System.Drawing.Point(14, 6);
			this.btnOpen.Margin = new System.Windows.Forms.Padding(4);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(41, 31);
			this.btnOpen.TabIndex = 2;
			this.btnOpen.TabStop = false;
			this.toolTip.SetToolTip(this.btnOpen, "IDラベルを開く/新規作成...");
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// labelFileName
			// 
			this.labelFileName.AutoSize = true;
			this.labelFileName.Location = new System.Drawing.Point(62, 16);
			this.labelFileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(77, 12);
			this.labelFileName.TabIndex = 3;
			this.labelFileName.Text = "labelFileName";
			// 
			// IdLabelForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(522, 495);
			this.ControlBox = false;
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.dataGridView);
			this.MinimumSize = new System.Drawing.Size(231, 115);
			this.Name = "IdLabelForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "IdLabelForm";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

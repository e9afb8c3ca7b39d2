/*
 * Shows up to ten channels of vibration sensor readings. Each channel picks a node in a combo box,
 * shows its latest acceleration, speed, displacement, temperature and an A–D grade in a grid of
 * read-only text boxes, and can plot one chosen quantity on a ZedGraph chart. receiveFunction
 * parses each incoming message and registers new nodes in four per-node point stores and in the
 * combo lists. For checked channels showing that node it fills the text boxes, adds points, writes
 * a CSV row while recording, and calls viewAllThreshold to grade the values and draw translucent
 * threshold bands. Control access from code that may run off the UI thread goes through small
 * wrappers that post with BeginInvoke; the wrappers that return a value then wait with EndInvoke.
 * Toolbar combos choose the X unit, X window, Y range and main quantity, and each change re-runs
 * the axis setup and band drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using ZedGraph;
using System.IO;
using System.Text;
using System.Linq;
using Label = System.Windows.Forms.Label;


namespace VibrationDemoApp {
    public partial class TabVibrationPage : UserControl {
        /// <summary>
        /// Held for the whole body of receiveFunction, so node registration and point appends from
        /// overlapping calls do not interleave. The UI handlers in this class read the same
        /// dictionaries without taking it.
        /// </summary>
        readonly object lockObj = new object();
        /// <summary>
        /// Instance settings object; receiveFunction reads ITEM_VIBRATION_OUTPUT from it, while
        /// most other settings come from owner.config.
        /// </summary>
        public CONFIG config = new CONFIG();
        /// <summary>
        /// Stays false until the end of the constructor. Setting SelectedIndex there fires
        /// toolStripComboMainGraph_SelectedIndexChanged before the combo has items worth drawing,
        /// and this flag makes that early call do nothing.
        /// </summary>
        private bool initEnd = false;
        /// <summary>
        /// Main form that supplies configuration, user options, the running, recording and quitting
        /// flags, the start time, the elapsed-second counter and the tab icon setter.
        /// </summary>
        private MainForm owner;

        //--------コントロール配列作成--------
        private TextBox[,] textChItem = new TextBox[CONFIG.CH_MAX, CONFIG.TXT_MAX];
        /// <summary>
        /// Row captions created in setControlArray, one per row index. refreshItem shows only the
        /// first ITEM_TITLE_VIBRATION.Length of them. The text box grid declared above is indexed
        /// [channel, row] and uses the same row numbers.
        /// </summary>
        private Label[] labelItem = new Label[CONFIG.TXT_MAX];
        /// <summary>
        /// In every per-channel array, index i holds the designer control whose name ends in i+1.
        /// The event handlers recover i by parsing the digits of the control Name and subtracting
        /// one, so renaming a designer control breaks that mapping.
        /// </summary>
        private Label[] labelCh = new Label[CONFIG.CH_MAX];
        /// <summary>
        /// Node pickers. An item reads "id:sensName", or "id label" after refreshIdLabel finds a
        /// label. The node ID is the text before the first space, or before the colon when there is
        /// no space.
        /// </summary>
        private ComboBox[] comboCh = new ComboBox[CONFIG.CH_MAX];
        /// <summary>
        /// Channel on/off boxes. Turning one on locks its node combo and enables its threshold
        /// combo and display toggle; turning it off undoes this and clears the channel's rows.
        /// </summary>
        private CheckBox[] checkCh = new CheckBox[CONFIG.CH_MAX];
        /// <summary>
        /// Per-channel ON/OFF buttons. toolStripComboMainGraph_SelectedIndexChanged draws a
        /// channel's curve only when its button is checked, and viewAllThreshold takes the band
        /// from the lowest-numbered checked button.
        /// </summary>
        private CheckBox[] checkBoxDispCh = new CheckBox[CONFIG.CH_MAX];
        /// <summary>
        /// Labels placed over the node combos. They become visible while the channel is checked and
        /// show the node text after the first space.
        /// </summary>
        private Label[] textIdCh = new Label[CONFIG.CH_MAX];
        /// <summary>
        /// Threshold-set pickers. SelectedIndex goes straight to getThresholdSetting. An index with
        /// no matching case gives an empty list, which viewAllThreshold treats as no threshold.
        /// </summary>
        private ComboBox[] comboThCh = new ComboBox[CONFIG.CH_MAX];

        /// <summary>
        /// One bold font instance shared by every row label and text box created in code.
        /// </summary>
        private Font itemFont = new Font("MS UI Gothic", 9f, FontStyle.Bold);
        /// <summary>
        /// Index of the toolStripComboX item: 0 sec, 1 min, 2 hour, 3 time of day. It starts at 3,
        /// so the constructor selects the time axis. It is also passed to NodeClass.getPointPair
        /// and used to index GRAPH_XAXIS_TITLE.
        /// </summary>
        private int unitX = 3;

        /// <summary>
        /// Per-node point stores keyed by node ID, one for each measured quantity.
        /// receiveFunction always adds a key to all four at once, so code that indexes one of them
        /// with a known key relies on the other three having it too.
        /// </summary>
        private Dictionary<int, NodeClass> dictAcceleration = new Dictionary<int, NodeClass>();
        private Dictionary<int, NodeClass> dictSpeed = new Dictionary<int, NodeClass>();
        private Dictionary<int, NodeClass> dictDisplacement = new Dictionary<int, NodeClass>();
        private Dictionary<int, NodeClass> dictTemperature = new Dictionary<int, NodeClass>();
        /// <summary>
        /// Node ID to display text, kept in ascending ID order. contextItemSort_MouseDown and
        /// refreshIdLabel rebuild every node combo from it, so its values must match the item texts
        /// the combos hold.
        /// </summary>
        private SortedDictionary<int, string> dictIdList = new SortedDictionary<int, string>();

        /// <summary>
        /// The LineItem most recently created for each channel and quantity. An entry stays set
        /// after its curve is taken off the pane, so code checks CurveList.Contains before changing
        /// it.
        /// </summary>
        private LineItem[] curveAcceleration = new LineItem[CONFIG.CH_MAX];
        private LineItem[] curveSpeed = new LineItem[CONFIG.CH_MAX];
        private LineItem[] curveDisplacement = new LineItem[CONFIG.CH_MAX];
        private LineItem[] curveTemperature = new LineItem[CONFIG.CH_MAX];

        /// <summary>
        /// One menu per channel, shared by that channel's node combo, ID label, threshold combo and
        /// row text boxes.
        /// </summary>
        private ContextMenuStrip[] contextMenu = new ContextMenuStrip[CONFIG.CH_MAX];
        private ToolStripMenuItem[] contextItemSort = new ToolStripMenuItem[CONFIG.CH_MAX];
        private ToolStripMenuItem[] contextItemSelectNode10 = new ToolStripMenuItem[CONFIG.CH_MAX];
        private ToolStripSeparator[] contextItemSeparatorNode = new ToolStripSeparator[CONFIG.CH_MAX];
        private ToolStripMenuItem[] contextItemResetNodeList = new ToolStripMenuItem[CONFIG.CH_MAX];
        /// <summary>
        /// Separate per-channel menu for the checkbox and channel label; it offers only check-all.
        /// </summary>
        private ContextMenuStrip[] contextMenuCheckBox = new ContextMenuStrip[CONFIG.CH_MAX];
        private ToolStripMenuItem[] contextItemCheckAll = new ToolStripMenuItem[CONFIG.CH_MAX];

        private Color themeColor2 = Color.FromArgb(195, 205, 220);
        /// <summary>
        /// Whether new curves get markers. graphAdd reads it when building a curve, and
        /// menuItemDisplaySymbol_Click also applies it to curves already on the pane.
        /// </summary>
        private bool isSymbol = true;
        /// <summary>
        /// Marker shape for each channel, filled in setControlArray.
        /// </summary>
        private SymbolType[] symbolCh = new SymbolType[CONFIG.CH_MAX];
        /// <summary>
        /// Channel whose threshold set viewAllThreshold last applied; -1 until a full set is found.
        /// The axis, zoom and Y-limit handlers redraw the bands for this channel whenever it is not
        /// -1. Nothing in this class resets it to -1.
        /// </summary>
        private int dispZoneCh = -1;

        //--------デリゲート定義--------
        private delegate void CheckBoxDispChCheckDelegate(int iCh, bool b);
        /// <summary>
        /// Each delegate type matches one marshaling wrapper below. BeginInvoke hands the object[]
        /// to the delegate as its arguments, so the signature and argument order must stay the same
        /// as the wrapper's.
        /// </summary>
        private delegate void CheckBoxDispChEnableDelegate(int iCh, bool b);
        private delegate void CheckBoxDispChTextDelegate(int iCh, bool b);
        private delegate void CheckChCheckDelegate(int iCh, bool b);
        private delegate void CheckChEnableDelegate(int iCh, bool b);
        private delegate void CheckChTextDelegate(int iCh, bool b);
        private delegate void ComboChItemAddDelegate(int i, string item);
        private delegate string ComboChTextDelegate(int ch);
        private delegate int ComboChTextIndexOfDelegate(string s, int ch);
        private delegate string ComboChTextSubstringDelegate(int sIndex, int length, int ch);
        private delegate int ComboIndexDelegate(int ch);
        private delegate string GetTextChItemDelegate(int iCh, int iPos);
        private delegate void GraphObjListAddDelegate(GraphObj thBox);
        private delegate void GraphObjListRemoveAllDelegate(Predicate<GraphObj> match);
        private delegate void GraphViewAxisChangeDelegate();
        private delegate void GraphViewRefreshDelegate();
        private delegate void TextChItemBackColorDelegate(int iCh, int iPos, Color c);
        private delegate void TextChItemTextChangeBackColorDelegate(int iCh, int iPos, Color color);
        private delegate void TextChItemTextChangeColorDelegate(int iCh, int iPos, Color color);
        private delegate void TextChItemTextDelegate(int iCh, int iPos, string s);
        private delegate void ThisRefreshDelegate();
        private delegate string ToolStripComboMainGraphDelegate();
        private delegate string ToolStripComboXWidthTextDelegate();
        private delegate string ToolStripComboYHeightTextDelegate();
        private delegate void ZedGraphRefreshDelegate(ZedGraphControl zg);

        /// <summary>
        /// フラッシュ対象のChと位置
        /// </summary>
        public struct chAndPos {
            /// <summary>
            /// Boxed and passed as the thread start argument to flash: ch is the channel index and
            /// pos is the row index within textChItem.
            /// </summary>
            public int ch;
            public int pos;
        }

        /// <summary>
        /// The order of these steps matters. Controls must exist before setControlArray builds the
        /// arrays, and owner must be set first because setControlArray and initGraph read
        /// owner.config.
        /// </summary>
        public TabVibrationPage(MainForm o) {
            InitializeComponent();
            owner = o;
            setControlArray();
            // Sets up styling, tooltip formatting and the zoom hook on the designer's chart before
            // any combo handler touches the axes.
            initGraph(graphView);
            // Each SelectedIndex assignment below raises that combo's handler, so the Y and X axis
            // setup runs now. dispZoneCh is still -1, so no bands are drawn yet.
            toolStripComboYHeight.SelectedIndex = 0;
            toolStripComboXWidth.SelectedIndex = 0;
            // SelectedIndex starts at -1, so this assignment always raises
            // toolStripComboX_SelectedIndexChanged. That handler copies the value back into unitX
            // and sets the X axis title.
            toolStripComboX.SelectedIndex = unitX;
            // Offers the ten suggestions in row 0 of STR_ARRAY_Y for both Y limits; the loop
            // assumes that row has at least ten columns.
            for(int c = 0; c < 10; c++) {
                toolStripComboMinY.Items.Add(owner.config.STR_ARRAY_Y[0, c]);
                toolStripComboMaxY.Items.Add(owner.config.STR_ARRAY_Y[0, c]);
            }
            // Setting Text raises the TextChanged handlers. When the saved strings parse, those
            // handlers write them back to owner.option and re-apply the Y axis.
            toolStripComboMinY.Text = owner.option.minY[0];
            toolStripComboMaxY.Text = owner.option.maxY[0];
            toolStripLabelStatus.Image = owner.imageRecord;
            // Items come from ITEM_VIBRATION. The SelectedIndex change below fires the handler
            // while initEnd is still false, so nothing is drawn yet.
            toolStripComboMainGraph.Items.AddRange(owner.config.ITEM_VIBRATION);
            toolStripComboMainGraph.SelectedIndex = 0;
            initEnd = true;
            // First real drawing pass, now that initEnd is true; the null arguments are ignored by
            // the handler.
            toolStripComboMainGraph_SelectedIndexChanged(null, null);
        }

        //--------配列初期化--------
        /// <summary>
        /// コントロール配列作成
        /// </summary>
        private void setControlArray() {
            //ZedGraphSymbol配列
            symbolCh[0] = ZedGraph.SymbolType.Diamond;
            // The shapes repeat every five channels, so Ch1 and Ch6 share a diamond and differ on
            // the chart only by their GRAPH_COLOR_CH color.
            symbolCh[1] = ZedGraph.SymbolType.Circle;
            symbolCh[2] = ZedGraph.SymbolType.Square;
            symbolCh[3] = ZedGraph.SymbolType.Star;
            symbolCh[4] = ZedGraph.SymbolType.Triangle;
            symbolCh[5] = ZedGraph.SymbolType.Diamond;
            symbolCh[6] = ZedGraph.SymbolType.Circle;
            symbolCh[7] = ZedGraph.SymbolType.Square;
            symbolCh[8] = ZedGraph.SymbolType.Star;
            symbolCh[9] = ZedGraph.SymbolType.Triangle;

            //コントロール配列
            labelCh[0] = labelCh1;
            // Index i takes the designer label numbered i+1; the same pattern holds for every
            // block of assignments below.
            labelCh[1] = labelCh2;
            labelCh[2] = labelCh3;
            labelCh[3] = labelCh4;
            labelCh[4] = labelCh5;
            labelCh[5] = labelCh6;
            labelCh[6] = labelCh7;
            labelCh[7] = labelCh8;
            labelCh[8] = labelCh9;
            labelCh[9] = labelCh10;

            textIdCh[0] = labelIdCh1;
            textIdCh[1] = labelIdCh2;
            textIdCh[2] = labelIdCh3;
            textIdCh[3] = labelIdCh4;
            textIdCh[4] = labelIdCh5;
            textIdCh[5] = labelIdCh6;
            textIdCh[6] = labelIdCh7;
            textIdCh[7] = labelIdCh8;
            textIdCh[8] = labelIdCh9;
            textIdCh[9] = labelIdCh10;

            checkCh[0] = checkCh1;
            checkCh[1] = checkCh2;
            checkCh[2] = checkCh3;
            checkCh[3] = checkCh4;
            checkCh[4] = checkCh5;
            checkCh[5] = checkCh6;
            checkCh[6] = checkCh7;
            checkCh[7] = checkCh8;
            checkCh[8] = checkCh9;
            checkCh[9] = checkCh10;

            checkBoxDispCh[0] = checkBoxDispCh1;
            checkBoxDispCh[1] = checkBoxDispCh2;
            checkBoxDispCh[2] = checkBoxDispCh3;
            checkBoxDispCh[3] = checkBoxDispCh4;
            checkBoxDispCh[4] = checkBoxDispCh5;
            checkBoxDispCh[5] = checkBoxDispCh6;
            checkBoxDispCh[6] = checkBoxDispCh7;
            checkBoxDispCh[7] = checkBoxDispCh8;
            checkBoxDispCh[8] = checkBoxDispCh9;
            checkBoxDispCh[9] = checkBoxDispCh10;

            comboCh[0] = comboCh1;
            comboCh[1] = comboCh2;
            comboCh[2] = comboCh3;
            comboCh[3] = comboCh4;
            comboCh[4] = comboCh5;
            comboCh[5] = comboCh6;
            comboCh[6] = comboCh7;
            comboCh[7] = comboCh8;
            comboCh[8] = comboCh9;
            comboCh[9] = comboCh10;

            comboThCh[0] = comboThCh1;
            comboThCh[1] = comboThCh2;
            comboThCh[2] = comboThCh3;
            comboThCh[3] = comboThCh4;
            comboThCh[4] = comboThCh5;
            comboThCh[5] = comboThCh6;
            comboThCh[6] = comboThCh7;
            comboThCh[7] = comboThCh8;
            comboThCh[8] = comboThCh9;
            comboThCh[9] = comboThCh10;

            //ラベル配列作成
            for(int i = 0; i < CONFIG.TXT_MAX; i++) {
                // Row captions are built at run time rather than in the designer. AutoSize is off
                // so that every caption keeps the same 118-pixel width and stays right-aligned
                // next to the grid.
                labelItem[i] = new Label();
                labelItem[i].AutoSize = false;
                labelItem[i].Size = new System.Drawing.Size(118, 12);
                labelItem[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                labelItem[i].Font = itemFont;
                // Added to Controls without a position; refreshItem places them.
                this.Controls.Add(labelItem[i]);
            }
            // ITEM_TITLE_VIBRATION must have no more than TXT_MAX entries, or the loop below
            // indexes past labelItem.
            int labelItemLength = owner.config.ITEM_TITLE_VIBRATION.Length;

            for(int i = 0; i < labelItemLength; i++) {
                labelItem[i].Text = owner.config.ITEM_TITLE_VIBRATION[i];
            }
            //-----------------------------------
            //ComboBox配列作成
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                // Widens the drop-down list past the 90-pixel width set by the designer, so longer
                // node labels fit when the list is open.
                comboCh[i].DropDownWidth = 100;

                // These handlers are attached here rather than in the designer, one shared handler
                // per control kind, which is why the handlers must parse the sender's name.
                checkCh[i].CheckedChanged += new EventHandler(checkCh_CheckedChanged);
                checkBoxDispCh[i].CheckedChanged += new EventHandler(checkBoxDispCh_CheckedChanged);

                // Hidden until checkCh_CheckedChanged turns the channel on; until then the node
                // combo shows through.
                textIdCh[i].Visible = false;

                //ラベルに、MouseLeaveとMouseEnterのイベント設定
                textIdCh[i].MouseLeave += new EventHandler(textIdCh_MouseLeave);
                textIdCh[i].MouseEnter += new EventHandler(textIdCh_MouseEnter);

                // Starts in the unselected color; checkCh_CheckedChanged switches it to the
                // channel's graph color and back.
                labelCh[i].ForeColor = owner.config.DISSELECT_COLOR;
                //ラベルにMouseDownイベント設定
                labelCh[i].MouseDown += new MouseEventHandler(labelCh_MouseDown);

                //コンテキストメニューつくる
                contextItemSort[i] = new ToolStripMenuItem("ノードリストをID順にソート");
                contextItemSelectNode10[i] = new ToolStripMenuItem("ノードリストの先頭10個を選択");
                contextItemSeparatorNode[i] = new ToolStripSeparator();
                contextItemResetNodeList[i] = new ToolStripMenuItem("ノードリストをリセット");
                contextMenu[i] = new ContextMenuStrip();
                //コンテキストメニューオブジェクトに加える
                contextMenu[i].Items.Add(contextItemSort[i]);//Id順にソート
                // The menu actions are bound to MouseDown on the item rather than Click, so they
                // run as the mouse button is pressed.
                contextItemSort[i].MouseDown += new MouseEventHandler(contextItemSort_MouseDown);
                contextMenu[i].Items.Add(contextItemSelectNode10[i]);//先頭10Nodeを選択
                contextItemSelectNode10[i].MouseDown += new MouseEventHandler(contextItemSelectNode10_MouseDown);
                contextMenu[i].Items.Add(contextItemSeparatorNode[i]);
                contextMenu[i].Items.Add(contextItemResetNodeList[i]);//Nodeリストをリセットする
                contextItemResetNodeList[i].MouseDown += new MouseEventHandler(contextItemResetNodeList_MouseDown);
                // The Opening handler enables the reset item only while no channel is checked.
                contextMenu[i].Opening += new CancelEventHandler(contextMenu_Opening);

                //チェックボックス用コンテキストメニュー
                contextMenuCheckBox[i] = new ContextMenuStrip();
                contextItemCheckAll[i] = new ToolStripMenuItem("全てのChをチェックする");
                contextMenuCheckBox[i].Items.Add(contextItemCheckAll[i]);
                contextItemCheckAll[i].MouseDown += new MouseEventHandler(contextItemCheckAll_MouseDown);

                //いろいろにコンテキストメニューを割り当てる
                checkCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                labelCh[i].ContextMenuStrip = contextMenuCheckBox[i];
                comboCh[i].ContextMenuStrip = contextMenu[i];
                textIdCh[i].ContextMenuStrip = contextMenu[i];
                comboThCh[i].ContextMenuStrip = contextMenu[i];

                //しきい値ComboBoxにitemAddする
                for(int j = 0; j < owner.config.ITEM_VIBRATION_TH.Length; j++) {
                    comboThCh[i].Items.Add(owner.config.ITEM_VIBRATION_TH[j]);
                }
                // Stays disabled until the channel is checked, so no threshold can be chosen for a
                // channel without a node.
                comboThCh[i].Enabled = false;//無効

                // Checked is already false, so setting it raises no CheckedChanged event here.
                checkBoxDispCh[i].Enabled = false;//無効
                checkBoxDispCh[i].Checked = false;//OFF
            }

            //TextBox配列作成
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                // One text box per channel and row. refreshItem lays them out as columns 90 pixels
                // apart, matching the designer combos.
                for(int j = 0; j < CONFIG.TXT_MAX; j++) {
                    textChItem[i, j] = new TextBox();
                    textChItem[i, j].Size = new System.Drawing.Size(90, 19);
                    textChItem[i, j].TabStop = false;
                    //TextBoxにMouseEnterとMouseLeaveのイベント設定
                    textChItem[i, j].MouseLeave += new EventHandler(textCh_MouseLeave);
                    textChItem[i, j].MouseEnter += new EventHandler(textCh_MouseEnter);

                    // Read-only, because these boxes only display values written by
                    // receiveFunction and the clear routines.
                    textChItem[i, j].ReadOnly = true;
                    textChItem[i, j].TextAlign = HorizontalAlignment.Center;
                    textChItem[i, j].BackColor = SystemColors.Window;
                    textChItem[i, j].Font = itemFont;

                    this.Controls.Add(textChItem[i, j]);

                    // The row boxes of channel i share that channel's node-list menu.
                    textChItem[i, j].ContextMenuStrip = contextMenu[i];
                }
            }
            // Positions the captions and text boxes and moves the chart below them.
            refreshItem();
        }

        /// <summary>
        /// Returns -1 for an empty cell or one that fails to parse, such as "ERROR". The -1 is the
        /// "no value" marker that judgeValue and viewAllThreshold test for.
        /// </summary>
        private double doubleTryParse(int ch, int pos) {
            double v = -1d;
            // GetTextChItem marshals to the UI thread when this runs from receiveFunction's
            // thread.
            string vStr = GetTextChItem(ch, pos);
            // The explicit reset is needed because a failed TryParse writes 0 to v, which would
            // otherwise be graded as a real zero reading. An empty cell skips the parse and keeps
            // -1.
            if(!vStr.Equals("") && !double.TryParse(vStr, out v)) {
                v = -1d;
            }
            return v;
        }

        /// <summary>
        /// 設定された振動しきい値のリストを返す
        /// </summary>
        /// <param name="comb"></param>
        /// <returns></returns>
        public List<double> getThresholdSetting(int comb) {
            // Each set holds four settings read by name: an int category and three doubles used as
            // the A/B, B/C and C/D limits. The indexer returns object, so each cast unboxes and
            // must match the stored type exactly or it throws.
            VibrationDemoApp.Properties.Settings1 setting = Properties.Settings1.Default;//各スレッドでSettingが必要らしいので下記で定義しておく
            List<double> maxValueList = new List<double>();
            // comb is a threshold combo index. Only indexes equal to a ListNum case fill the list;
            // any other value, including -1 when nothing is selected, returns an empty list.
            switch(comb) {
                case (int)CONFIG.ListNum.CL1:
                    // The list is built in the order [category, A/B limit, B/C limit, C/D limit],
                    // which viewAllThreshold reads by position.
                    maxValueList.Add((int)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL1[0]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL1[1]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL1[2]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL1[3]]);
                    break;
                case (int)CONFIG.ListNum.CL2:
                    maxValueList.Add((int)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL2[0]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL2[1]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL2[2]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL2[3]]);
                    break;
                case (int)CONFIG.ListNum.CL3:
                    maxValueList.Add((int)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL3[0]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL3[1]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL3[2]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL3[3]]);
                    break;
                case (int)CONFIG.ListNum.CL4:
                    maxValueList.Add((int)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL4[0]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL4[1]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL4[2]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_CL4[3]]);
                    break;
                case (int)CONFIG.ListNum.USR1:
                    maxValueList.Add((int)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR1[0]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR1[1]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR1[2]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR1[3]]);
                    break;
                case (int)CONFIG.ListNum.USR2:
                    maxValueList.Add((int)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR2[0]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR2[1]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR2[2]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR2[3]]);
                    break;
                case (int)CONFIG.ListNum.USR3:
                    maxValueList.Add((int)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR3[0]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR3[1]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR3[2]]);
                    maxValueList.Add((double)setting[owner.config.VIBRATION_NAME_TH_SAVE_USR3[3]]);
                    break;
            }
            return maxValueList;
        }

        /// <summary>
        /// 加速度・速度・変位のしきい値を表示する
        /// 複数Chがチェックされていた場合は、しきい値が設定されているChのしきい値を表示する
        /// </summary>
        /// <param name="ch"></param>
        private void viewAllThreshold(int ch, bool judgeOnly) {
            // Passing -1 for the values tells the main overload to read acceleration, speed and
            // displacement back from the channel's text boxes.
            viewAllThreshold(ch, -1, -1, -1, judgeOnly);
        }

        /// <summary>
        /// 加速度・速度・変位のしきい値を表示する
        /// 複数Chがチェックされていた場合は、しきい値が設定されているChのしきい値を表示する
        /// </summary>
        /// <param name="ch">評価カラム番号</param>
        /// <param name="acceleration">加速度</param>
        /// <param name="speed">速度</param>
        /// <param name="displacement">変位</param>
        /// <param name="judgeOnly">再描画無しの判定のみ</param>
        private void viewAllThreshold(int ch, double acceleration, double speed, double displacement, bool judgeOnly) {
            // Category 0 and zero limits stand for no threshold; with them the single-value branch
            // below yields "-".
            int category = 0;//しきい値カテゴリ
            double maxA = 0;
            double maxB = 0;
            double maxC = 0;

            int iCombo = ComboIndex(ch);

            List<double> maxValueList = getThresholdSetting(iCombo);

            //「なし」以外が選択されているかチェック
            if(maxValueList.Count == 4) {
                dispZoneCh = ch;
                category = (int)maxValueList[0];
                maxA = maxValueList[1];
                maxB = maxValueList[2];
                maxC = maxValueList[3];
            }
            // 背景色ならびに文字色を初期状態に戻す
            TextChItemTextChangeBackColor(ch, CONFIG.TXT_NUM_JUDG, Color.White);
            TextChItemTextChangeColor(ch, CONFIG.TXT_NUM_ACC, Color.Black);
            TextChItemTextChangeColor(ch, CONFIG.TXT_NUM_SPD, Color.Black);
            TextChItemTextChangeColor(ch, CONFIG.TXT_NUM_DISP, Color.Black);
            // Only the acceleration argument is tested. When it is -1, all three values are
            // re-read from the text, so unfilled or "ERROR" cells come back as -1.
            if(acceleration == -1) {
                // 加速度・速度・変位の値
                acceleration = doubleTryParse(ch, CONFIG.TXT_NUM_ACC);
                speed = doubleTryParse(ch, CONFIG.TXT_NUM_SPD);
                displacement = doubleTryParse(ch, CONFIG.TXT_NUM_DISP);
            }

            // "-" means no grade; it is shown as is and also stops band drawing below.
            string combinationJudge = "-";
            //組み合わせ算出
            if(textChItem[ch, 0].Text.Equals(CONFIG.VIBRATION_OUTPUT_THREE_AXES_INDIVIDUALLY)) {
                if(category == 2) {
                    string accelerationJudge = judgeValue(ch, CONFIG.TXT_NUM_ACC, acceleration, maxA, maxB, maxC);//レイアウトが変更になると変える必要あり
                    string speedJudge = judgeValue(ch, CONFIG.TXT_NUM_SPD, speed, maxA, maxB, maxC);
                    string displacementJudge = judgeValue(ch, CONFIG.TXT_NUM_DISP, displacement, maxA, maxB, maxC);
                    // The combined grade is the highest first character. Since '-' sorts below
                    // 'A', an ungraded axis never wins over a real grade: A, C and B give "C";
                    // three "-" give "-".
                    combinationJudge = accelerationJudge[0] > speedJudge[0] && accelerationJudge[0] > displacementJudge[0] ? accelerationJudge[0].ToString() : (speedJudge[0] > displacementJudge[0] ? speedJudge[0].ToString() : displacementJudge[0].ToString());
                }
            } else {
                // Otherwise a single value, picked by category, is graded. Category 0 leaves
                // compoValue at -1, so judgeValue returns "-".
                double compoValue = -1;
                int viewpos = 0;
                switch(category) {
                    case 1/*加速度*/:
                        compoValue = acceleration;
                        viewpos = CONFIG.TXT_NUM_ACC;
                        break;
                    case 2/*速度*/:
                        compoValue = speed;
                        viewpos = CONFIG.TXT_NUM_SPD;
                        break;
                    case 3/*変位*/:
                        compoValue = displacement;
                        viewpos = CONFIG.TXT_NUM_DISP;
                        break;
                    case 0:
                        //なしの場合は無視
                        break;
                }
                combinationJudge = judgeValue(ch, viewpos, compoValue, maxA, maxB, maxC);
            }

            //組み合わせ値の表示
            TextChItemText(ch, CONFIG.TXT_NUM_JUDG, combinationJudge);
            // Only C and D change the background; A and B keep the white set above.
            if(combinationJudge == "C") {
                TextChItemTextChangeBackColor(ch, CONFIG.TXT_NUM_JUDG, Color.Yellow);
            } else if(combinationJudge == "D") {
                TextChItemTextChangeBackColor(ch, CONFIG.TXT_NUM_JUDG, Color.Red);
            }

            // Callers pass judgeOnly when the channel's display toggle is off, so the text grade
            // updates without touching the chart.
            if(judgeOnly) {
                //再描画をしない場合はここで終了
                return;
            }

            int checkZone = -1;

            //しきい値枠を表示する
            //優先度は 0-1-2-3-4-5-6-7-8-9
            //上記順に複数選択されている場合は、優先度が高い列のしきい値枠を表示する
            //よって優先度が0のChが選択されている場合は、上記順に関係なく優先度0が採用される
            //優先度が1以上の場所は、複数選択されている場合に優先順位が高いしきい値枠が表示される
            for(int i = 0; i < checkBoxDispCh.Length; i++) {
                if(checkBoxDispCh[i].Checked) {
                    checkZone = i;
                    break;
                }
            }
            if(checkZone < 0) {
                // 表示なしの場合は何もしない
                return;
            }

            // When a different channel owns the band, that channel's threshold set replaces the
            // category and limits. The grade computed for ch still decides whether any band is
            // shown.
            if(checkZone != ch) {
                List<double> maxValueListZone = getThresholdSetting(ComboIndex(checkZone));

                //「なし」以外が選択されているかチェック
                if(maxValueListZone.Count == 4) {
                    dispZoneCh = checkZone;
                    category = (int)maxValueListZone[0];
                    maxA = maxValueListZone[1];
                    maxB = maxValueListZone[2];
                    maxC = maxValueListZone[3];
                }
            }

            // Bands are drawn only when the chart shows the same quantity the threshold category
            // refers to, compared by display text through ITEM_VIBRATION_TH_MENU[category].
            string selectedValItem = ToolStripComboMainGraph();
            string selectedValCategory = owner.config.ITEM_VIBRATION_TH_MENU[category];

            // When the quantity differs or the grade is "-", passing null removes every BoxObj on
            // the pane.
            if(selectedValItem != selectedValCategory || combinationJudge == "-") {
                viewThreshold(null, 0, 0, Color.White);
                GraphViewRefresh();
                ThisRefresh();
                return;
            }


            // Axis change first so that the scale Min and Max reflect current data before
            // viewThreshold clips the bands to them.
            GraphViewAxisChange();
            // Four stacked bands. With limits 2, 5 and 10 they span axis-min to 2 (A), 2 to 5 (B),
            // 5 to 10 (C) and 10 to axis-max (D); -1 stands for the open axis edge.
            viewThreshold(CONFIG.VIBRATION_NAME_TH_A, maxA, -1, Color.Blue);
            viewThreshold(CONFIG.VIBRATION_NAME_TH_B, maxB, maxA, Color.Green);
            viewThreshold(CONFIG.VIBRATION_NAME_TH_C, maxC, maxB, Color.Yellow);
            viewThreshold(CONFIG.VIBRATION_NAME_TH_D, -1, maxC, Color.Red);

            GraphViewRefresh();
            ThisRefresh();
        }


        /// <summary>
        /// 指定チャンネルのしきい値判定を行い背景色を変更し判定結果、判定結果文字列を返す
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="ctrNum"></param>
        /// <param name="value"></param>
        /// <param name="thValueAB"></param>
        /// <param name="thValueBC"></param>
        /// <param name="thValueCD"></param>
        /// <returns></returns>
        private string judgeValue(int ch, int ctrNum, double value, double thValueAB, double thValueBC, double thValueCD) {
            // Upper limits are inclusive. With limits 2, 5 and 10, a value of 5 gives B, 5.01
            // gives C and 12 gives D, and a D also turns that row's text red. A value of -1 gives
            // "-" without any color change.
            string retStr = "-";
            if(value != -1) {
                if(value <= thValueAB) {
                    retStr = "A";
                } else if(thValueAB < value && value <= thValueBC) {
                    retStr = "B";
                } else if(thValueBC < value && value <= thValueCD) {
                    retStr = "C";
                } else {
                    retStr = "D";
                    TextChItemTextChangeColor(ch, ctrNum, Color.Red);
                }
            }
            return retStr;
        }
        /// <summary>
        /// しきい値を表示する
        /// </summary>
        /// <param name="thName">しきい値一意ユニーク文字列（何も無いときにはタグ付き一覧がすべて削除される）</param>
        /// <param name="thMax">しきい値の最高値</param>
        /// <param name="thMin">しきい値の最低値（この値はthMaxよりも小さい）</param>
        /// <param name="color">しきい値を表示する色</param>

        private void viewThreshold(string thName, double thMax, double thMin, Color color) {
            // A null name clears every BoxObj on the pane, not only boxes carrying a threshold
            // tag.
            if(thName == null) {
                GraphObjListRemoveAll(
                    delegate(GraphObj obj) {
                        return obj is BoxObj;
                    });
                return;
            }

            // Removes an existing box with the same tag first, so repeated calls replace a band
            // instead of stacking another copy on it.
            GraphObjListRemoveAll(
                delegate(GraphObj obj) {
                    BoxObj box = obj as BoxObj;
                    return box != null && box.Tag?.ToString() == thName;
                });

            // A band spans the currently visible X range, so callers redraw bands after scrolling,
            // zooming or any axis change.
            double minX = this.graphView.GraphPane.XAxis.Scale.Min;
            double maxX = this.graphView.GraphPane.XAxis.Scale.Max;
            double maxY = thMax;
            double minY = thMin;
            // -1 on either side means that side is open and is taken from the current Y scale.
            if(maxY == -1) {
                maxY = this.graphView.GraphPane.YAxis.Scale.Max;
            }
            if(minY == -1) {
                minY = this.graphView.GraphPane.YAxis.Scale.Min;
            }

            // 表示範囲の下限を下回っている場合は何もしない
            if(maxY < this.graphView.GraphPane.YAxis.Scale.Min) {
                this.graphView.Invalidate();
                return;
            } 
            // 表示最大値よりも大きい場合は調整処理
            if(maxY > this.graphView.GraphPane.YAxis.Scale.Max) {
                maxY = this.graphView.GraphPane.YAxis.Scale.Max;
            }

            // 表示範囲の上限を超えている場合は何もしない
            if(minY > this.graphView.GraphPane.YAxis.Scale.Max) {
                this.graphView.Invalidate();
                return;
            } 
            // 表示最小値よりも小さい場合は調整処理
            if(minY < this.graphView.GraphPane.YAxis.Scale.Min) {
                minY = this.graphView.GraphPane.YAxis.Scale.Min;
            }

            double w = maxX - minX;
            double h = maxY - minY;
            
            // BoxObj takes its top-left corner in axis units, so the top is maxY. The colors
            // passed here are replaced by the fill and border settings that follow.
            BoxObj thBox = new BoxObj(minX, maxY, w, h, Color.Black, Color.White, Color.Green);
            // An alpha of 20 out of 255 keeps the band faint enough for curves and grid to show
            // through.
            thBox.Fill = new Fill(Color.FromArgb(20, color));
            thBox.Border.IsVisible = false;
            thBox.Tag = thName;
            thBox.ZOrder = ZOrder.E_BehindCurves;
            GraphObjListAdd(thBox);
            // 最大／最小値がAUTO設定だと表示範囲が動かないので動かすようにしました
            GraphViewAxisChange();

        }
        

        /// <summary>
        /// 接続文字の設定
        /// </summary>
        /// <param name="strConnect"></param>
        public void setConnectString(String strConnect) {
            // Shows the connection status text that the owner passes in, on the left of the
            // toolbar.
            this.toolStripLabelConnect.Text = strConnect;
        }
        /// <summary>
        /// ファイル名ボックスに書き込む
        /// </summary>
        /// <param name="str"></param>
        public void setFileName(string str) {
            // Text of the status label; checkCh_CheckedChanged and setTabIcon show it only while a
            // channel is checked and recording is on.
            this.toolStripLabelStatus.Text = str;

        }
        //--------ツールスト用メニュー--------
        /// <summary>
        /// X軸設定
        /// </summary>
        private void toolStripComboX_SelectedIndexChanged(object sender, EventArgs e) {
            // Curves are rebuilt for the new unit because getPointPair(unitX) produces the X
            // values in that unit.
            unitX = toolStripComboX.SelectedIndex;

            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                if(this.checkCh[i].Checked == true) {//このCh番号は描かれているのか
                    SelectMainGraph(i);
                }
                
            }

            // A VIEW setting is dropped back to AUTO. Assigning SelectedIndex fires that combo's
            // own handler, which re-runs its axis setup.
            if(toolStripComboXWidth.Text == "VIEW") {//VIEWのときは、XWidthはAUTOに変える
                toolStripComboXWidth.SelectedIndex = 0;
            }
            if(toolStripComboYHeight.Text == "VIEW") {//VIEWのときは、YHeightはAUTOに変える
                toolStripComboYHeight.SelectedIndex = 0;
            }
            //----最大Xの変更----
            changeComboMaxX(this.graphView);//起動中のwidth・heightに最大値が入ってしまうのでここで設定
            changeAxisX(this.graphView);
            changeAxisY();
            GraphViewAxisChange();
            GraphViewRefresh();

            // The X range has changed, so the bands are rebuilt to span the new width.
            if(dispZoneCh != -1) {
                viewAllThreshold(dispZoneCh, false);
            }
        }
        /// <summary>
        /// X軸幅の変更
        /// </summary>
        private void toolStripComboXWidth_SelectedIndexChanged(object sender, EventArgs e) {
            // Recomputes the X window for the new width; bands are then redrawn, since they are
            // sized to the visible X range.
            changeAxisX(this.graphView);
            // Moves focus from the drop-down to the chart.
            graphView.Focus();

            if(dispZoneCh != -1) {
                viewAllThreshold(dispZoneCh ,false);
            }

        }
        /// <summary>
        /// Y軸高さの変更
        /// </summary>
        private void toolStripComboYHeight_SelectedIndexChanged(object sender, EventArgs e) {

            // The min and max entry boxes appear only in manual mode.
            if(toolStripComboYHeight.Text == "手動") {
                toolStripLabelMinY.Visible = true;
                toolStripLabelMaxY.Visible = true;
                toolStripComboMinY.Visible = true;
                toolStripComboMaxY.Visible = true;
                toolStripSeparatorY2.Visible = true;
            } else {
                toolStripLabelMinY.Visible = false;
                toolStripLabelMaxY.Visible = false;
                toolStripComboMinY.Visible = false;
                toolStripComboMaxY.Visible = false;
                toolStripSeparatorY2.Visible = false;
            }
            // Re-applies the Y scale for the new mode; a band redraw follows, because bands are
            // clipped to the Y range.
            changeAxisY();
            graphView.Focus();

            if(dispZoneCh != -1) {
                viewAllThreshold(dispZoneCh, false);
            }
        }
        /// <summary>
        /// 指定されたグラフのX軸単位変更
        /// </summary>
        /// <param name="graph"></param>
        private void changeAxisX(ZedGraphControl graph) {
            // Sets the X scale from the width combo, the unit and the owner's start time or second
            // counter.
            GraphPane my = graph.GraphPane;
            // VIEW hands the X axis to the user: pan, zoom, wheel zoom and the reset menu are
            // enabled, and the method returns before touching the scale, so a user zoom is kept.
            if(ToolStripComboXWidthText() == "VIEW") {
                graph.IsEnableHPan = true;
                graph.IsEnableHZoom = true;
                graphView.IsEnableWheelZoom = true;
                graphView.ContextMenuStrip = contextMenuGraph;
                return;
            } else {
                graph.IsEnableHPan = false;
                graph.IsEnableHZoom = false;
                // Wheel zoom and the reset menu serve both axes, so they are turned off only when
                // the Y combo is not in VIEW either.
                if(ToolStripComboYHeightText() == "VIEW") { } else {
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }
            }

            //時刻
            if(unitX == 3) {
                // Date axis values are XDate days. A width in hours is therefore divided by 24: a
                // width of 24 sets Min one whole day before now.
                my.XAxis.Type = AxisType.Date;//日付型
                my.XAxis.Scale.FontSpec.Angle= 0;
                my.XAxis.Scale.Format = "MMM/dd HH:mm";
                if(ToolStripComboXWidthText() == "AUTO") {
                    // AUTO on the time axis runs from the owner's start time to an automatic
                    // maximum.
                    my.XAxis.Scale.Min = new XDate(owner.startDate);
                    my.XAxis.Scale.MaxAuto = true;
                } else {
                    var tmpMax = (double)new XDate(DateTime.Now);
                    var tmpMin = tmpMax - (double.Parse(ToolStripComboXWidthText()) / 24);
                    var startTime = (double)new XDate(owner.startDate);
                    // When the window would start before the start time, it is shifted right to
                    // begin there, so a fresh session shows the full width ahead instead of a
                    // shrunken range.
                    if(tmpMin < startTime) {
                        tmpMin = startTime;
                        tmpMax = startTime + (double.Parse(ToolStripComboXWidthText()) / 24);
                    }
                    my.XAxis.Scale.Min = tmpMin;
                    my.XAxis.Scale.Max = tmpMax;
                }
                //時刻以外
            } else {
                my.XAxis.Type = AxisType.Linear;//数値型
                my.XAxis.Scale.FontSpec.Angle = 0;
                my.XAxis.Scale.Format = "";
                if(ToolStripComboXWidthText() == "AUTO") {
                    // AUTO on a numeric axis starts at zero elapsed time and lets ZedGraph pick
                    // the maximum.
                    my.XAxis.Scale.Min = 0;
                    my.XAxis.Scale.MaxAuto = true;
                } else {
                    if(unitX == 1) {
                        double tmpMax;
                        //Minがマイナスになるとき
                        tmpMax = owner.secCount / 60;
                        if(owner.secCount % 60 > 0) {
                            tmpMax++;
                        }
                        var tmpMin = tmpMax - int.Parse(ToolStripComboXWidthText());
                        // Early in a session the window is pinned at zero. For example, 3 minutes
                        // elapsed with a width of 10 gives a window of 0 to 10.
                        if(tmpMin < 0) {
                            tmpMin = 0;
                            tmpMax = int.Parse(ToolStripComboXWidthText());
                        }
                        my.XAxis.Scale.Min = tmpMin;
                        my.XAxis.Scale.Max = tmpMax;
                    } else if(unitX == 2) {
                        double tmpMax;
                        //Minがマイナスになるとき
                        tmpMax = owner.secCount / 3600;
                        if(owner.secCount % 3600 > 0) {
                            tmpMax++;
                        }
                        var tmpMin = tmpMax - int.Parse(ToolStripComboXWidthText());
                        if(tmpMin < 0) {
                            tmpMin = 0;
                            tmpMax = int.Parse(ToolStripComboXWidthText());
                        }
                        my.XAxis.Scale.Min = tmpMin;
                        my.XAxis.Scale.Max = tmpMax;
                        //sec
                    } else {
                        // In seconds the window ends at the current count. With 30 seconds elapsed
                        // and a width of 60, the window is clamped to 0 to 60.
                        double tmpMax = owner.secCount;
                        //Minがマイナスになるとき
                        var tmpMin = owner.secCount - int.Parse(ToolStripComboXWidthText());
                        if(tmpMin < 0) {
                            tmpMin = 0;
                            tmpMax = int.Parse(ToolStripComboXWidthText());
                        }
                        my.XAxis.Scale.Min = tmpMin;
                        my.XAxis.Scale.Max = tmpMax;
                    }
                }
            }
            
            GraphViewAxisChange();
            ZedGraphRefresh(graph);
        }
        
        /// <summary>
        /// y軸単位変更
        /// </summary>
        private void changeAxisY() {
            // Applies the Y mode: VIEW gives zooming to the user, AUTO lets ZedGraph scale, and
            // manual uses the saved option strings.
            GraphPane my = graphView.GraphPane;

            if(ToolStripComboYHeightText() == "VIEW") {
                graphView.IsEnableVPan = true;
                graphView.IsEnableVZoom = true;
                graphView.IsEnableWheelZoom = true;
                graphView.ContextMenuStrip = contextMenuGraph;
                return;
            } else {
                graphView.IsEnableVPan = false;
                graphView.IsEnableVZoom = false;
                // Wheel zoom and the reset menu stay on while the X combo is in VIEW, for the same
                // reason as in changeAxisX.
                if(ToolStripComboXWidthText() == "VIEW") { } else {
                    graphView.IsEnableWheelZoom = false;
                    graphView.ContextMenuStrip = null;
                }
            }

            if(ToolStripComboYHeightText() == "AUTO") {
                my.YAxis.Scale.MinAuto = true;
                my.YAxis.Scale.MaxAuto = true;
            } else {
                double yAxisMin, yAxisMax;
                // Manual limits apply only when both saved strings parse; otherwise the Y scale
                // keeps its previous Min and Max.
                if(ToolStripComboYHeightText() == "手動" && double.TryParse(owner.option.minY[0], out yAxisMin) && double.TryParse(owner.option.maxY[0], out yAxisMax)) {
                    my.YAxis.Scale.Min = yAxisMin;
                    my.YAxis.Scale.Max = yAxisMax;
                }
            }
            GraphViewAxisChange();
            ZedGraphRefresh(graphView);
        }

        /// <summary>
        /// Sets only the X axis title, looked up by unitX, so GRAPH_XAXIS_TITLE needs an entry for
        /// each of the four units.
        /// </summary>
        private void changeComboMaxX(ZedGraphControl graph) {
            GraphPane my = graph.GraphPane;
            my.XAxis.Title.Text = owner.config.GRAPH_XAXIS_TITLE[unitX];
        }

        /// <summary>
        /// ラベルもしくはテキストに割り当てた処理で、送信元から一致するコントロール配列を探し、そのChのLineItemを返却する
        /// 見つからなかった場合は、nullを返却する
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private LineItem textCh_Mouse_senderCheck(Object sender) {
            // Finds the channel and row of the text box that raised the event, skipping channels
            // whose combo is empty. The row is then mapped to that channel's curve for the
            // matching quantity.
            LineItem myCurve = null;
            int foundCh = -1;
            int foundIdx = -1;
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                for(int j = 0; j < CONFIG.TXT_MAX; j++) {
                    if(!this.comboCh[i].Text.Equals("") && this.textChItem[i, j].Equals(sender)) {
                        foundCh = i;
                        foundIdx = j;
                        break;
                    }
                }
            }

            if(foundCh != -1) {
                switch(foundIdx) {
                    case CONFIG.TXT_NUM_ACC://加速度
                        myCurve = curveAcceleration[foundCh];
                        break;
                    case CONFIG.TXT_NUM_SPD://速度
                        myCurve = curveSpeed[foundCh];
                        break;
                    case CONFIG.TXT_NUM_DISP://変位
                        myCurve = curveDisplacement[foundCh];
                        break;
                    case CONFIG.TXT_NUM_TEMP://温度
                        myCurve = curveTemperature[foundCh];
                        break;
                    // Rows that have no curve, such as the grade or output rows, give null, and
                    // the callers then do nothing.
                    default:
                        return null;
                }
            }
            return myCurve;
        }

        /// <summary>
        /// ラベルもしくはTextBoxのMouseEnter処理
        /// 送信元に対応したCurveItemを取得して線を太くしアンチエイアスをかける
        /// 不正な入力の場合は何もしない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textCh_MouseEnter(Object sender, EventArgs e) {
            // Hover highlight: the curve for the hovered cell is drawn wider and antialiased. A
            // stale curve that is no longer on the pane is left alone.
            GraphPane my = graphView.GraphPane;
            LineItem myCurve = textCh_Mouse_senderCheck(sender);
            if(myCurve != null) {
                if(my.CurveList.Contains(myCurve)) {
                    myCurve.Line.IsAntiAlias = true;
                    myCurve.Line.Width = CONFIG.ACTIVE_WIDTH;
                }
            } else {
                return;
            }
            GraphViewRefresh();
        }

        /// <summary>
        /// ラベルもしくはTextBoxのMouseLeave処理
        /// 送信元に対応したCurveItemを取得して線を戻しアンチエイアスを外す
        /// 不正な入力の場合は何もしない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textCh_MouseLeave(Object sender, EventArgs e) {
            // Undoes the hover highlight, restoring the normal line width and turning antialiasing
            // off.
            GraphPane my = graphView.GraphPane;
            LineItem myCurve = textCh_Mouse_senderCheck(sender);
            if(myCurve != null) {
                if(my.CurveList.Contains(myCurve)) {
                    myCurve.Line.IsAntiAlias = false;
                    myCurve.Line.Width = CONFIG.LINE_WIDTH;
                }
            } else {
                return;
            }
            GraphViewRefresh();
        }


        /// <summary>
        /// IDラベルの送信元から一致するコントロール配列を探し、メイン表示項目に対応するそのChのLineItemを返却する
        /// </summary>
        /// <param name="sender"></param>
        /// <returns></returns>
        private LineItem textIdCh_Mouse_senderCheck(Object sender) {
            // For an ID label the curve is chosen by the current main-graph item rather than by
            // row, matched against the VIBRATION_STR_* texts. A main-graph text that matches none
            // of them gives null.
            LineItem myCurve = null;
            int foundCh = -1;
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                if(!this.comboCh[i].Text.Equals("") && this.textIdCh[i].Equals(sender)) {
                    foundCh = i;
                    break;
                }
            }

            if(foundCh != -1) {
                switch(ToolStripComboMainGraph()) {
                    case CONFIG.VIBRATION_STR_X_ACC:
                        myCurve = curveAcceleration[foundCh];//加速度
                        break;
                    case CONFIG.VIBRATION_STR_Y_SPD:
                        myCurve = curveSpeed[foundCh];//速度
                        break;
                    case CONFIG.VIBRATION_STR_Z_DISP:
                        myCurve = curveDisplacement[foundCh];//変位
                        break;
                    case CONFIG.VIBRATION_STR_TEMP://温度
                        myCurve = curveTemperature[foundCh];
                        break;
                }
            }
            return myCurve;
        }

        /// <summary>
        /// Hover on an ID label highlights that channel's curve for the shown quantity, in the same
        /// way as the text boxes.
        /// </summary>
        private void textIdCh_MouseEnter(Object sender, EventArgs e) {
            GraphPane my = graphView.GraphPane;
            LineItem myCurve = textIdCh_Mouse_senderCheck(sender);
            if(myCurve != null) {
                if(my.CurveList.Contains(myCurve)) {
                    myCurve.Line.IsAntiAlias = true;
                    myCurve.Line.Width = CONFIG.ACTIVE_WIDTH;
                }
            } else {
                return;
            }
            GraphViewRefresh();
        }

        private void textIdCh_MouseLeave(Object sender, EventArgs e) {
            GraphPane my = graphView.GraphPane;
            LineItem myCurve = textIdCh_Mouse_senderCheck(sender);
            if(myCurve != null) {
                if(my.CurveList.Contains(myCurve)) {
                    myCurve.Line.IsAntiAlias = false;
                    myCurve.Line.Width = CONFIG.LINE_WIDTH;
                }
            } else {
                return;
            }
            GraphViewRefresh();
        }

        private void labelCh_MouseDown(Object sender, MouseEventArgs e) {
            // A left click on a channel label toggles its checkbox, which then runs
            // checkCh_CheckedChanged.
            if(e.Button.Equals(MouseButtons.Left)) {//左クリック
                for(int i = 0; i < CONFIG.CH_MAX; i++) {
                    if(this.labelCh[i].Equals(sender)) {
                        this.checkCh[i].Checked = !this.checkCh[i].Checked;
                    }
                }
            }
        }

        private void checkCh_CheckedChanged(Object sender, EventArgs e) {
            // setting stays true unless a channel has just been turned on. When true, the end of
            // the method checks whether any channel is still checked, to pick the tab icon.
            bool setting = true;

            //CheckBoxのイベントが送られてきている
            CheckBox senderObj = sender as CheckBox;

            //GraphPaneの読み込み
            GraphPane graphPane = graphView.GraphPane;

            if(senderObj != null) {
                //正規表現でCheckBoxの名前から数字を抜き出す
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(senderObj.Name, @"\d+");
                if(m.Success) {
                    //抜き出した数字を使ってCheckBoxが0～9のどれなのかを判断する
                    int chIndex = int.Parse(m.Value) - 1;
                    // A channel with no node cannot be turned on; the else branch unchecks it
                    // again.
                    if(!this.comboCh[chIndex].Text.Equals("")) {
                        if(this.checkCh[chIndex].Checked) {
                            setting = false;
                            // Turning on: the label takes the channel color, the node combo is
                            // locked, and the ID label shows the text after the first space ("12
                            // Pump" gives "Pump"; "12:SENS" stays whole).
                            this.labelCh[chIndex].ForeColor = owner.config.GRAPH_COLOR_CH[chIndex];
                            this.comboCh[chIndex].Enabled = false;

                            if(comboCh[chIndex].Text.IndexOf(" ") >= 0) {
                                textIdCh[chIndex].Text = comboCh[chIndex].Text.Substring(comboCh[chIndex].Text.IndexOf(" ") + 1);
                            } else {
                                textIdCh[chIndex].Text = comboCh[chIndex].Text;
                            }
                            textIdCh[chIndex].Visible = true;

                            comboThCh[chIndex].Enabled = true;
                            // If this changes the index, comboTh_SelectedIndexChanged runs here,
                            // before the display toggle is switched on, so it only grades.
                            comboThCh[chIndex].SelectedIndex = 0;
                            CheckBoxDispChEnable(chIndex, true);//有効
                            CheckBoxDispChText(chIndex, true);
                            // Checking the toggle runs checkBoxDispCh_CheckedChanged, which
                            // redraws the chart; the call at the end of this block redraws once
                            // more.
                            CheckBoxDispChCheck(chIndex, true);
                        } else {
                            //ラベルと配列配下のコントロールもすべて初期値に戻す
                            graphRemove(chIndex, graphPane, true, CONFIG.NUM_ITEM_VIBRATION_X_ACC);
                            graphRemove(chIndex, graphPane, true, CONFIG.NUM_ITEM_VIBRATION_TEMP);
                            graphRemove(chIndex, graphPane, true, CONFIG.NUM_ITEM_VIBRATION_Y_SPD);
                            graphRemove(chIndex, graphPane, true, CONFIG.NUM_ITEM_VIBRATION_Z_DISP);
                            this.labelCh[chIndex].ForeColor = owner.config.DISSELECT_COLOR;
                            this.comboCh[chIndex].Enabled = true;
                            this.textIdCh[chIndex].Visible = false;
                            // Clears every row, then restores the grade background, which the
                            // clear loop does not touch.
                            for(int textChCount = 0; textChCount < CONFIG.TXT_MAX; textChCount++) {
                                TextChItemText(chIndex, textChCount, "");
                            }

                            CheckBoxDispChEnable(chIndex, false);//無効
                            CheckBoxDispChText(chIndex, false);
                            CheckBoxDispChCheck(chIndex, false);

                            TextChItemTextChangeBackColor(chIndex, CONFIG.TXT_NUM_JUDG, Color.White);//背景のみ戻す
                            TextChItemText(chIndex, CONFIG.TXT_NUM_OUT, "");//項目欄をクリアする

                        }
                        //グラフを再描画する
                        toolStripComboMainGraph_SelectedIndexChanged(null,null);
                    } else {
                        // The nested CheckedChanged this raises finds the combo still empty;
                        // setting false again raises no further event.
                        checkCh[chIndex].Checked = false;
                    }
                }
            }
            // The tab image has three cases, the same as in setTabIcon: none checked, checked
            // while recording, and checked without recording.
            if(setting) {
                bool ch = false;
                for(int i = 0; i < CONFIG.CH_MAX; i++) {
                    if(checkCh[i].Checked) {
                        ch = true;
                        break;
                    }
                }
                if(ch == false) {
                    owner.setTabImage(CONFIG.TAB_NAME_VIBRATION, -1);
                    toolStripLabelStatus.Visible = false;
                    return;
                }
            } else {
                if(owner.isRecording) {
                    owner.setTabImage(CONFIG.TAB_NAME_VIBRATION, 1);
                    toolStripLabelStatus.Visible = true;
                } else {
                    owner.setTabImage(CONFIG.TAB_NAME_VIBRATION, 2);
                    toolStripLabelStatus.Visible = false;
                }
            }
        }

        /// <summary>
        /// 表示中のしきい値チェックボックスがチェックされたことを知らせるイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDispCh_CheckedChanged(Object sender, EventArgs e) {
            //CheckBoxのイベントが送られてきている
            CheckBox senderObj = sender as CheckBox;

            // Syncs the ON/OFF caption with the new state. Re-setting Checked to the value it
            // already has raises no event, so this does not recurse. The chart is then redrawn.
            if(senderObj != null) {
                //正規表現でCheckBoxの名前から数字を抜き出す
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(senderObj.Name, @"\d+");
                if(m.Success) {
                    //抜き出した数字を使ってCheckBoxが0～9のどれなのかを判断する
                    int chClickIndex = int.Parse(m.Value) - 1;
                    if(checkBoxDispCh[chClickIndex].Checked) {
                        CheckBoxDispChText(chClickIndex, true);
                        CheckBoxDispChCheck(chClickIndex, true);
                    } else {
                        CheckBoxDispChText(chClickIndex, false);
                        CheckBoxDispChCheck(chClickIndex, false);
                    }
                }
                toolStripComboMainGraph_SelectedIndexChanged(null, null);
            }
        }

        //--------GraphView(ZedGraph)の操作--------
        /// <summary>
        /// グラフのカーブ追加
        /// </summary>
        /// <param name="curveArray"></param>
        /// <param name="graphPane"></param>
        /// <param name="label"></param>
        /// <param name="points"></param>
        /// <param name="color"></param>
        /// <param name="symbol"></param>
        /// <param name="ch"></param>
        private void AddCurve(LineItem[] curveArray, GraphPane graphPane, string label, PointPairList points, Color color, SymbolType symbol, int ch) {
            // AddCurve on the pane both creates the LineItem and adds it to CurveList; the
            // reference is kept per channel for later removal and highlighting.
            curveArray[ch] = graphPane.AddCurve(label, points, color, symbol);
            curveArray[ch].Line.Width = CONFIG.LINE_WIDTH;
            curveArray[ch].Symbol.Size = CONFIG.GRAPH_SYMBOL_SIZE;
            curveArray[ch].Line.IsVisible = true;
        }

        /// <summary>
        /// グラフにカーブを追加する
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="graphPane"></param>
        /// <param name="item"></param>
        /// <param name="lineTitle"></param>
        /// <returns></returns>
        private int graphAdd(int ch, GraphPane graphPane, int item, string lineTitle) {

            // The node ID is the text before the first space, or before the colon. The combo must
            // hold a node entry, since text with neither separator makes Substring throw.
            string strTmp;
            if(comboCh[ch].Text.IndexOf(" ") >= 0) {
                strTmp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
            } else {
                strTmp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
            }

            // The parsed ID keys the point stores; a node that is not registered there throws
            // KeyNotFoundException.
            int sensor = int.Parse(strTmp);

            SymbolType symbol;
            if(isSymbol) {
                symbol = symbolCh[ch];
            } else {
                symbol = SymbolType.None;
            }
            //--加速度・・・0、速度・・・1、変位・・・2、温度・・・3
            switch(item) {
                case CONFIG.NUM_ITEM_VIBRATION_X_ACC:
                    // getPointPair builds the channel's point list in the current X unit.
                    AddCurve(curveAcceleration, graphPane, lineTitle, dictAcceleration[sensor].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol, ch);
                    break;
                case CONFIG.NUM_ITEM_VIBRATION_Y_SPD:
                    AddCurve(curveSpeed, graphPane, lineTitle, dictSpeed[sensor].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol, ch);
                    break;
                case CONFIG.NUM_ITEM_VIBRATION_Z_DISP:
                    AddCurve(curveDisplacement, graphPane, lineTitle, dictDisplacement[sensor].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol, ch);
                    break;
                case CONFIG.NUM_ITEM_VIBRATION_TEMP:
                    AddCurve(curveTemperature, graphPane, lineTitle, dictTemperature[sensor].getPointPair(unitX), owner.config.GRAPH_COLOR_CH[ch], symbol, ch);
                    break;
            }
            return sensor;
        }

        /// <summary>
        /// グラフからカーブを削除する
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="graphPane"></param>
        /// <param name="graphClear"></param>
        /// <param name="item"></param>
        private void graphRemove(int ch, GraphPane graphPane, bool graphClear, int item) {
            // The text is read before any change so that other channels can be compared against
            // the same entry.
            string myItem = comboCh[ch].Text;//カーブ削除の前にこのCh番号のComboBoxに入れられたノードを取ってくる

            //Chに描かれているのはmyCurveの1本のみ
            LineItem myCurve = null;
            switch(item) {
                case CONFIG.NUM_ITEM_VIBRATION_X_ACC:
                    myCurve = curveAcceleration[ch];
                    break;
                case CONFIG.NUM_ITEM_VIBRATION_Y_SPD:
                    myCurve = curveSpeed[ch];
                    break;
                case CONFIG.NUM_ITEM_VIBRATION_Z_DISP:
                    myCurve = curveDisplacement[ch];
                    break;
                case CONFIG.NUM_ITEM_VIBRATION_TEMP:
                    myCurve = curveTemperature[ch];
                    break;
            }

            // The array keeps the reference after removal, so a later call finds it missing from
            // CurveList and skips it.
            if(myCurve != null) {
                //もしmyCurveがグラフに描かれているなら
                if(graphPane.CurveList.Contains(myCurve)) {
                    //「このChのグラフから」myCurveを取り除く
                    graphPane.CurveList.Remove(myCurve);
                }
            }

            //Chで指定されたノードのデータをグラフから消去（listの中身を全て消す）
            if(graphClear) {
                //Chで指定されたノードを特定する、combo見れば分かるはず
                if(!comboCh[ch].Text.Equals("")) {//そもそもComboBoxにNodeが入ってたらって感じ
                    string strTmp;
                    if(comboCh[ch].Text.IndexOf(" ") >= 0) {
                        strTmp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(" "));
                    } else {
                        strTmp = comboCh[ch].Text.Substring(0, comboCh[ch].Text.IndexOf(":"));
                    }
                    int nodeId = int.Parse(strTmp);//Chで指定されたNodeIDを特定する

                    //そのNodeを他のChが利用して無いか見る（用は、グラフで利用していない＝Comboだけの利用になってないか）
                    bool remove = true;
                    // The channel itself counts while it is still checked. So when the main-graph
                    // handler hides a checked channel, its data is kept. When Ch1 and Ch4 both
                    // show node 12, unchecking Ch1 keeps node 12's points because Ch4 uses them.
                    for(int i = 0; i < CONFIG.CH_MAX; i++) {
                        if(checkCh[i].Checked && !comboCh[i].Text.Equals("") && myItem.Equals(comboCh[i].Text)) {
                            remove = false;//利用してるchが1つでもあるだけで値はそのまま
                            break;
                        }
                    }

                    //他のChで利用してるNodeを発見できなかったので、dictのlistを消去
                    if(remove) {
                        switch(item) {
                            case CONFIG.NUM_ITEM_VIBRATION_X_ACC:
                                // Clears only the points of the one quantity given, so four calls
                                // are needed to clear a node completely.
                                dictAcceleration[nodeId].clear();
                                break;
                            case CONFIG.NUM_ITEM_VIBRATION_Y_SPD:
                                dictSpeed[nodeId].clear();
                                break;
                            case CONFIG.NUM_ITEM_VIBRATION_Z_DISP:
                                dictDisplacement[nodeId].clear();
                                break;
                            case CONFIG.NUM_ITEM_VIBRATION_TEMP:
                                dictTemperature[nodeId].clear();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// グラフ全消去
        /// </summary>
        public void graphClear() {
            //NodeClassのリストをすべてきれいにする
            Dictionary<int, NodeClass>.KeyCollection keysAcceleration = this.dictAcceleration.Keys;
            // Clears the points of every node but keeps the nodes registered and the combo lists
            // intact.
            for(int i = 0; i < keysAcceleration.Count; i++) {
                this.dictAcceleration[keysAcceleration.ElementAt(i)].clear();
            }
            Dictionary<int, NodeClass>.KeyCollection keysTemperature = this.dictTemperature.Keys;
            for(int i = 0; i < keysTemperature.Count; i++) {
                this.dictTemperature[keysTemperature.ElementAt(i)].clear();
            }
            Dictionary<int, NodeClass>.KeyCollection keysSpeed = this.dictSpeed.Keys;
            for(int i = 0; i < keysSpeed.Count; i++) {
                this.dictSpeed[keysSpeed.ElementAt(i)].clear();
            }
            Dictionary<int, NodeClass>.KeyCollection keysDisplacement = this.dictDisplacement.Keys;
            for(int i = 0; i < keysDisplacement.Count; i++) {
                this.dictDisplacement[keysDisplacement.ElementAt(i)].clear();
            }
            //各テキストボックスを初期化
            for(int ch = 0; ch < CONFIG.CH_MAX; ch++) {
                // Empties every cell of every channel directly on the control, then resets the
                // grade background and the value text colors.
                for(int i = 0; i < CONFIG.TXT_MAX; i++) {
                    this.textChItem[ch, i].Text = "";
                }
                TextChItemTextChangeBackColor(ch, CONFIG.TXT_NUM_JUDG, Color.White);
                TextChItemTextChangeColor(ch, CONFIG.TXT_NUM_ACC, Color.Black);
                TextChItemTextChangeColor(ch, CONFIG.TXT_NUM_SPD, Color.Black);
                TextChItemTextChangeColor(ch, CONFIG.TXT_NUM_DISP, Color.Black);
            }

            ThisRefresh();

            // Removes all band boxes.
            viewThreshold(null, 0, 0, Color.White);//しきい値表示BoxObjの削除

            //容量超えてるのにしばらく放っとくの防止
            changeAxisY();
            changeAxisX(this.graphView);
            this.graphView.Refresh();
        }

        /// <summary>
        /// 指定されたラベル・テキストをフラッシュさせる
        /// </summary>
        /// <param name="o"></param>
        public void flash(Object o) {
            // Runs on its own thread, started by receiveFunction for each update. flashTime must
            // hold an integer string of milliseconds.
            if(owner.isQuit || !owner.option.isFlash) {
                return;
            }

            // o is a boxed chAndPos.
            int ch = ((chAndPos)o).ch;
            int pos = ((chAndPos)o).pos;

            // Highlights the cell, sleeps on this worker thread, then restores the normal
            // background through the marshaling wrapper.
            TextChItemBackColor(ch, pos, SystemColors.GradientInactiveCaption);

            Thread.Sleep(int.Parse(owner.option.flashTime));
            // Re-checked after the sleep so no color change is posted to a form that is closing.
            if(owner.isQuit) {
                return;
            }

            TextChItemBackColor(ch, pos, SystemColors.Window);
        }

        /// <summary>
        /// ３軸速度の場合のフラッシュ処理
        /// </summary>
        /// <param name="o"></param>
        public void flash3(Object o) {
            // Flash variant for a three-value update; o is a boxed channel index, and all three
            // value rows flash together.
            if(owner.isQuit || !owner.option.isFlash) {
                return;
            }

            int ch = (int)o;


            TextChItemBackColor(ch, CONFIG.TXT_NUM_ACC, SystemColors.GradientInactiveCaption);
            TextChItemBackColor(ch, CONFIG.TXT_NUM_SPD, SystemColors.GradientInactiveCaption);
            TextChItemBackColor(ch, CONFIG.TXT_NUM_DISP, SystemColors.GradientInactiveCaption);

            Thread.Sleep(int.Parse(owner.option.flashTime));
            if(owner.isQuit) {
                return;
            }

            TextChItemBackColor(ch, CONFIG.TXT_NUM_ACC, SystemColors.Window);
            TextChItemBackColor(ch, CONFIG.TXT_NUM_SPD, SystemColors.Window);
            TextChItemBackColor(ch, CONFIG.TXT_NUM_DISP, SystemColors.Window);
        }
        //--------フォームのリフレッシュ--------
        /// <summary>
        /// フォームをリフレッシュする
        /// </summary>
        /// <returns></returns>
        private void refreshItem() {
            //項目数からラベルの位置決定
            int itemLength = 0;
            // Layout rule: row label i sits at y = i*19 + 66. Visible row i of the text boxes sits
            // at y = (i+1)*19 + 45, and the columns are at x = 125 + 90*channel.
            int getLength = owner.config.ITEM_TITLE_VIBRATION.Length;
            for(int i = 0; i < CONFIG.TXT_MAX; i++) {
                if(i < getLength) {
                    labelItem[i].Visible = true;
                    labelItem[i].Location = new Point(5, itemLength * (19) + 47 + (19));
                    // itemLength counts visible rows. It is incremented before the text box
                    // position below is computed, so row 0's boxes land at y 64, level with its
                    // label at 66.
                    itemLength++;
                } else {
                    labelItem[i].Visible = false;
                }
                for(int j = 0; j < CONFIG.CH_MAX; j++) {
                    if(i < getLength) {
                        textChItem[j, i].Visible = true;
                    } else {
                        // Hidden rows stop advancing itemLength, so their boxes stack on the last
                        // visible row's position while invisible.
                        textChItem[j, i].Visible = false;
                    }
                    textChItem[j, i].Location = new Point(j * 90 + 125, itemLength * (19) + 45 - (19) + (19));
                }
            }

            //グラフの位置をずらす
            graphView.Location = new Point(graphView.Location.X, itemLength * (19) + 51 + (19));
            //グラフの幅を再設定
            this.graphView.Size = new Size(graphView.Width, this.Height - 96 - itemLength * (19));
        }
        //--------グラフ初期設定--------
        /// <summary>
        /// グラフを初期設定する
        /// </summary>
        /// <param name="graph"></param>
        private void initGraph(ZedGraphControl graph) {
            GraphPane my = graph.GraphPane;

            my.YAxis.Title.Text = CONFIG.VIBRATION_STR_X_ACC;//項目タイトル『加速度』
            my.Title.IsVisible = false;
            my.YAxis.Title.FontSpec.IsAntiAlias = true;
            my.YAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            my.YAxis.Scale.FontSpec.IsAntiAlias = true;
            my.YAxis.Title.IsVisible = true;
            my.XAxis.Title.FontSpec.IsAntiAlias = true;
            my.XAxis.Title.FontSpec.FontColor = owner.config.THEME_COLOR;
            my.XAxis.Scale.FontSpec.IsAntiAlias = true;
            my.XAxis.Title.IsVisible = true;
            my.XAxis.MajorGrid.IsVisible = true;
            my.XAxis.MinorGrid.IsVisible = false;
            my.XAxis.Scale.Min = 0;
            my.XAxis.MinorGrid.IsVisible = false;
            my.YAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            my.XAxis.Scale.FontSpec.FontColor = owner.config.THEME_COLOR;
            my.YAxis.IsVisible = true;
            my.YAxis.MajorGrid.IsVisible = true;
            my.YAxis.MinorGrid.IsVisible = false;
            my.YAxis.MajorGrid.IsZeroLine = false;
            my.Legend.IsVisible = false;
            my.Chart.Fill = new Fill(owner.config.GRAPH_FILL_COLOR);
            my.XAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            my.XAxis.MajorTic.Color = owner.config.THEME_COLOR;
            my.XAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            my.XAxis.MinorTic.Color = owner.config.THEME_COLOR;
            my.Chart.Border.Color = owner.config.THEME_COLOR;
            my.YAxis.MajorGrid.Color = owner.config.THEME_COLOR;
            my.YAxis.MajorTic.Color = owner.config.THEME_COLOR;
            my.YAxis.MinorGrid.Color = owner.config.THEME_COLOR;
            my.YAxis.MinorTic.Color = owner.config.THEME_COLOR;
            my.Fill.Color = owner.config.GRAPH_FILL_COLOR;
            my.XAxis.Scale.Min = 0;
            my.XAxis.Scale.MaxAuto = true;
            my.YAxis.Scale.MinAuto = true;
            my.YAxis.Scale.MaxAuto = true;
            my.YAxis.MinorTic.Size = 0;
            // Point tooltips are on by default; menuItemDisplaySymbol_Click turns them off
            // together with the markers.
            graph.IsShowPointValues = true;
            my.IsFontsScaled = false;

            GraphViewAxisChange();

            // Tooltip text: the curve label, the value to three decimals, and either the time of
            // day (X read as an OLE date when unitX is 3) or the raw elapsed X value.
            graph.PointValueEvent += new ZedGraphControl.PointValueHandler((control, pane, curve, iPt) => {
                PointPair point = curve[iPt];
                string time = "";
                //時刻
                if(unitX == 3) {
                    DateTime t = DateTime.FromOADate(point.X);
                    time = string.Format("時刻 : {0:yyyy/MM/dd HH:mm:ss}", t);
                    //時刻以外
                } else {
                    time = string.Format("経過時間 : {0}", point.X);
                }
                return string.Format("{0}\n値 : {1:F3}, {2}",
                    curve.Label.Text, point.Y, time);
            });

            // 拡大率表示変更設定
            graph.ZoomEvent += new ZedGraphControl.ZoomEventHandler(MyZoomEventHandler);
        }

        /// <summary>
        /// Rebuilds the bands for the channel whose threshold set was last applied, after the user
        /// zooms or pans.
        /// </summary>
        void MyZoomEventHandler(ZedGraphControl sender, ZoomState oldState, ZoomState newState) {
            if(dispZoneCh != -1) {
                viewAllThreshold(dispZoneCh, false);
            }
        }

        /// <summary>
        /// コンテキストメニューから『空いている先頭10個を選択』クリック時の処理 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextItemSelectNode10_MouseDown(Object sender, MouseEventArgs e) {
            // All combos hold the same list, so Ch1's count stands for all of them.
            int itemCount = comboCh[0].Items.Count;
            int j = 0;
            try {
                for(int i = 0; i < CONFIG.CH_MAX; i++) {
                    if (!checkCh[i].Checked) {
                        bool used = false;
                        // For each unchecked channel, j advances to the next item that no checked
                        // channel has selected; that item is assigned, and j then moves past it
                        // for the next channel. With three nodes and only Ch1 checked on item 0,
                        // Ch2 gets item 1, Ch3 gets item 2, and the other channels are left as
                        // they were.
                        for(; itemCount > j; j++) {
                            used = false;
                            for(int k = 0; k < CONFIG.CH_MAX; k++) {
                                if(checkCh[k].Checked && comboCh[k].SelectedIndex == j) {
                                    used = true;//チェックがついてるグラフに入っていた為、使用中?
                                }
                            }
                            if(!used) {
                                break;
                            }
                        }
                        if(itemCount > j) {
                            comboCh[i].SelectedIndex = j;
                        }
                        j++;
                    }
                }
            } catch {
            }

        }
        /// <summary>
        /// コンテキストメニューから『ノードリストをリセットする』クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextItemResetNodeList_MouseDown(Object sender, MouseEventArgs e) {
            // Forgets every node. Clearing the items also drops each combo's selection. The
            // Opening handler allows this only while no channel is checked, so no curve still
            // refers to the removed data.
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                comboCh[i].Items.Clear();
            }

            //記憶する処理も下記のClearで初期化
            dictAcceleration.Clear();
            dictSpeed.Clear();
            dictDisplacement.Clear();
            dictTemperature.Clear();
            dictIdList.Clear();

            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                for(int j = 0; j < CONFIG.TXT_MAX; j++) {
                    TextChItemText(i, j, "");
                }
            }
        }
        /// <summary>
        /// コンテキストメニューから『全てのchをチェックする』クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextItemCheckAll_MouseDown(Object sender, MouseEventArgs e) {
            // Each assignment raises checkCh_CheckedChanged, so every channel that has a node runs
            // its full turn-on sequence in index order.
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                if(!checkCh[i].Checked && !comboCh[i].Text.Equals("")) {
                    checkCh[i].Checked = true;
                }
            }
            checkCh[0].Focus();

        }
        /// <summary>
        /// コンテキストメニューが開くときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenu_Opening(Object sender, CancelEventArgs e) {
            // Despite its name, anyChecked stays true only when no channel is checked, which is
            // the one case in which the reset item is enabled.
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                if(contextMenu[i].Equals(sender)) {
                    bool anyChecked = true;
                    for(int j = 0; j < CONFIG.CH_MAX; j++) {
                        if(checkCh[j].Checked) {
                            anyChecked = false;
                        }
                    }
                    contextItemResetNodeList[i].Enabled = anyChecked;
                }
            }
        }
        /// <summary>
        /// コンテキストメニューから『ノードリストをID順にソート』クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextItemSort_MouseDown(Object sender, MouseEventArgs e) {
            // dictIdList is sorted by key, so rebuilding from it lists nodes in ascending ID
            // order. The saved text then restores each channel's selection.
            try {
                for(int i = 0; i < CONFIG.CH_MAX; i++) {
                    string tmp = comboCh[i].Text;
                    comboCh[i].Items.Clear();
                    foreach(int nodeId in dictIdList.Keys) {
                        comboCh[i].Items.Add(dictIdList[nodeId]);
                    }

                    comboCh[i].Text = tmp;
                }
            } catch {
            }
        }

        /// <summary>
        /// Y軸設定変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripComboMinY_TextChanged(object sender, EventArgs e) {
            // Only text that parses is saved to the options and applied, so a half-typed entry
            // such as "-" changes nothing. The saved value takes effect in changeAxisY only in
            // manual mode.
            double min;
            if(!this.toolStripComboMinY.Text.Equals("") && double.TryParse(toolStripComboMinY.Text, out min)) {
                owner.option.minY[0] = toolStripComboMinY.Text;
                changeAxisY();

                if(dispZoneCh != -1) {
                    viewAllThreshold(dispZoneCh, false);
                }
            }
        }

        private void toolStripComboMaxY_TextChanged(object sender, EventArgs e) {
            double max;
            // Same rule as the minimum entry: only parsable text is saved and applied.
            if(!this.toolStripComboMaxY.Text.Equals("") && double.TryParse(toolStripComboMaxY.Text, out max)) {
                owner.option.maxY[0] = toolStripComboMaxY.Text;
                changeAxisY();

                if(dispZoneCh != -1) {
                    viewAllThreshold(dispZoneCh, false);
                }
            }
        }

        /// <summary>
        /// 受信データを解析して表示・グラフ・記録に反映する
        /// </summary>
        /// <param name="str">受信文字列</param>
        /// <param name="sensName">センサ名</param>
        /// <param name="key">ノードID</param>
        /// <param name="thisTime">受信時刻</param>
        public void receiveFunction(string str, string sensName, int key, DateTime thisTime) {
            int bld;
            // Takes 26 characters after "MSG:"; a shorter string makes Substring throw. Inside
            // them, characters 4–5 are the kind, 6–7 a number passed to setBld, and 8–13, 14–19
            // and 20–25 the three values.
            string msg = str.Substring(str.IndexOf("MSG:", 0) + 4, 26);
            string kind = msg.Substring(4, 2);
            string bldStr = msg.Substring(6, 2);
            Convert.ToInt32(str.Substring(str.IndexOf("IDX:", 0) + 6, 2), 16);
            // The whole update runs under lockObj.
            lock(lockObj) {
                //初めてのノードなら登録する
                if(!dictAcceleration.ContainsKey(key)) {
                    NodeClass nodeAcceleration = new NodeClass(key, sensName);
                    dictAcceleration.Add(key, nodeAcceleration);
                    NodeClass nodeSpeed = new NodeClass(key, sensName);
                    dictSpeed.Add(key, nodeSpeed);
                    NodeClass nodeDisplacement = new NodeClass(key, sensName);
                    dictDisplacement.Add(key, nodeDisplacement);
                    NodeClass nodeTemperature = new NodeClass(key, sensName);
                    dictTemperature.Add(key, nodeTemperature);
                    string item = key.ToString() + ":" + sensName;
                    for(int i = 0; i < CONFIG.CH_MAX; i++) {
                        ComboChItemAdd(i, item);
                    }
                    // Registered last, keeping dictIdList in step with the stores; the ContainsKey
                    // check above keeps Add from meeting a duplicate.
                    dictIdList.Add(key, item);
                }
                // Kinds FE and DF register the node and carry no reading.
                if(kind.Equals("FE") || kind.Equals("DF")) {
                    return;
                }
                // Readings are shown only while the owner reports running; otherwise the message
                // only registers the node.
                if(owner.isRunning) {
                    // A node shown on several channels gets its point added once per message,
                    // while every matching channel's text is updated.
                    bool first = true;
                    for(int ch = 0; ch < CONFIG.CH_MAX; ch++) {
                        if(checkCh[ch].Checked) {
                            string idStr;
                            // Each combo read here is a blocking marshaled call when off the UI
                            // thread.
                            if(ComboChTextIndexOf(" ", ch) >= 0) {
                                idStr = ComboChTextSubstring(0, ComboChTextIndexOf(" ", ch), ch);
                            } else {
                                idStr = ComboChTextSubstring(0, ComboChTextIndexOf(":", ch), ch);
                            }
                            if(key.ToString().Equals(idStr)) {
                                if(kind.Equals("00") || kind.Equals("02") || kind.Equals("03") || kind.Equals("04") || kind.Equals("05")) {
                                    string accelerationStr = msg.Substring(8, 6);
                                    string speedStr = msg.Substring(14, 6);
                                    string displacementStr = msg.Substring(20, 6);
                                    double acceleration, speed, displacement;
                                    int control = -1;
                                    if(double.TryParse(accelerationStr, out acceleration) && double.TryParse(speedStr, out speed) && double.TryParse(displacementStr, out displacement)) {
                                        // Readings arrive as thousandths: "001234" becomes 1.234.
                                        acceleration /= 1000d;
                                        speed /= 1000d;
                                        displacement /= 1000d;
                                        if(first) {
                                            dictAcceleration[key].addPoint(owner.secCount, acceleration, thisTime);
                                            dictSpeed[key].addPoint(owner.secCount, speed, thisTime);
                                            dictDisplacement[key].addPoint(owner.secCount, displacement, thisTime);
                                            // The number from characters 6–7 is stored on the
                                            // acceleration node, including for temperature
                                            // messages.
                                            if(int.TryParse(bldStr, out bld)) {
                                                dictAcceleration[key].setBld(bld);
                                            }
                                            first = false;
                                        }
                                        TextChItemText(ch, CONFIG.TXT_NUM_ACC, acceleration.ToString("f3"));
                                        TextChItemText(ch, CONFIG.TXT_NUM_SPD, speed.ToString("f3"));
                                        TextChItemText(ch, CONFIG.TXT_NUM_DISP, displacement.ToString("f3"));
                                        // The kind picks the output mode: 00, 02, 03, 04 and 05
                                        // map to entries 0–4 of ITEM_VIBRATION_OUTPUT and to the
                                        // matching log code.
                                        if(kind.Equals("00")) {
                                            control = CONFIG.LOG_NUM_OUTPUT_THREE_AXES_SYNTHESIS;
                                            TextChItemText(ch, CONFIG.TXT_NUM_OUT, config.ITEM_VIBRATION_OUTPUT[0]);
                                        } else if(kind.Equals("02")) {
                                            control = CONFIG.LOG_NUM_OUTPUT_THREE_AXES_INDIVIDUALLY;
                                            TextChItemText(ch, CONFIG.TXT_NUM_OUT, config.ITEM_VIBRATION_OUTPUT[1]);
                                        } else if(kind.Equals("03")) {
                                            control = CONFIG.LOG_NUM_OUTPUT_X_AXES;
                                            TextChItemText(ch, CONFIG.TXT_NUM_OUT, config.ITEM_VIBRATION_OUTPUT[2]);
                                        } else if(kind.Equals("04")) {
                                            control = CONFIG.LOG_NUM_OUTPUT_Y_AXES;
                                            TextChItemText(ch, CONFIG.TXT_NUM_OUT, config.ITEM_VIBRATION_OUTPUT[3]);
                                        } else if(kind.Equals("05")) {
                                            control = CONFIG.LOG_NUM_OUTPUT_Z_AXES;
                                            TextChItemText(ch, CONFIG.TXT_NUM_OUT, config.ITEM_VIBRATION_OUTPUT[4]);
                                        }
                                        // A separate thread per update, so the flash sleep never
                                        // blocks this method.
                                        Thread trFlash = new Thread(new ParameterizedThreadStart(flash3));
                                        trFlash.Start(ch);
                                        if(owner.isRecording) {
                                            recordData(thisTime, key.ToString(), control, acceleration.ToString("f3"), speed.ToString("f3"), displacement.ToString("f3"));
                                        }
                                        // Bands are redrawn only when this channel's display
                                        // toggle is on; otherwise only the grade is updated.
                                        if(checkBoxDispCh[ch].Checked) {
                                            viewAllThreshold(ch, acceleration, speed, displacement, false);
                                        } else {
                                            viewAllThreshold(ch, acceleration, speed, displacement, true);
                                        }
                                    } else {
                                        // "ERROR" fails to parse later, so doubleTryParse and
                                        // viewAllThreshold treat these cells as -1.
                                        TextChItemText(ch, CONFIG.TXT_NUM_ACC, "ERROR");
                                        TextChItemText(ch, CONFIG.TXT_NUM_SPD, "ERROR");
                                        TextChItemText(ch, CONFIG.TXT_NUM_DISP, "ERROR");
                                        Thread trFlash = new Thread(new ParameterizedThreadStart(flash3));
                                        trFlash.Start(ch);
                                    }
                                } else if(kind.Equals("01")) {
                                    //温度
                                    string sign = msg.Substring(11, 1);
                                    double temperature;
                                    if(double.TryParse(msg.Substring(12, 3), out temperature)) {
                                        temperature /= 10d;
                                        if(sign.Equals("1")) {
                                            temperature *= -1d;
                                        }
                                        if(first) {
                                            dictTemperature[key].addPoint(owner.secCount, temperature, thisTime);
                                            if(int.TryParse(bldStr, out bld)) {
                                                dictAcceleration[key].setBld(bld);
                                            }
                                            first = false;
                                        }
                                        TextChItemText(ch, CONFIG.TXT_NUM_TEMP, temperature.ToString("f1"));
                                        chAndPos flashPos;
                                        flashPos.ch = ch;
                                        flashPos.pos = CONFIG.TXT_NUM_TEMP;
                                        Thread trFlash = new Thread(new ParameterizedThreadStart(flash));
                                        trFlash.Start(flashPos);
                                        if(owner.isRecording) {
                                            recordData(thisTime, key.ToString(), CONFIG.LOG_NUM_OUTPUT_TEMP, temperature.ToString("f1"), "", "");
                                        }
                                    } else {
                                        TextChItemText(ch, CONFIG.TXT_NUM_TEMP, "ERROR");
                                        chAndPos flashPos;
                                        flashPos.ch = ch;
                                        flashPos.pos = CONFIG.TXT_NUM_TEMP;
                                        Thread trFlash = new Thread(new ParameterizedThreadStart(flash));
                                        trFlash.Start(flashPos);
                                    }
                                }
                            }
                        }
                    }
                    // Axes are recomputed after every message so AUTO and fixed-width windows
                    // follow the newest reading.
                    changeAxisX(graphView);
                    changeAxisY();
                    ThisRefresh();
                }
            }
        }

        private void menuItemDisplaySymbol_Click(object sender, EventArgs e) {
            // Markers and point tooltips are toggled together.
            if(isSymbol) {
                isSymbol = false;
                graphView.IsShowPointValues = false;
            } else {
                isSymbol = true;
                graphView.IsShowPointValues = true;
            }

            menuItemDisplaySymbol.Checked = isSymbol;

            SymbolType symbol;
            GraphPane my = graphView.GraphPane;
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                if(isSymbol) {
                    symbol = symbolCh[i];
                } else {
                    symbol = SymbolType.None;
                }
                // Only curves currently on the pane get the new symbol; graphAdd applies isSymbol
                // to curves built later.
                if(my.CurveList.Contains(curveAcceleration[i])) {
                    curveAcceleration[i].Symbol = new Symbol(symbol, owner.config.GRAPH_COLOR_CH[i]);
                    curveAcceleration[i].Symbol.Size = CONFIG.GRAPH_SYMBOL_SIZE;
                }
                if(my.CurveList.Contains(curveTemperature[i])) {
                    curveTemperature[i].Symbol = new Symbol(symbol, owner.config.GRAPH_COLOR_CH[i]);
                    curveTemperature[i].Symbol.Size = CONFIG.GRAPH_SYMBOL_SIZE;
                }
                if(my.CurveList.Contains(curveDisplacement[i])) {
                    curveDisplacement[i].Symbol = new Symbol(symbol, owner.config.GRAPH_COLOR_CH[i]);
                    curveDisplacement[i].Symbol.Size = CONFIG.GRAPH_SYMBOL_SIZE;
                }
                if(my.CurveList.Contains(curveSpeed[i])) {
                    curveSpeed[i].Symbol = new Symbol(symbol, owner.config.GRAPH_COLOR_CH[i]);
                    curveSpeed[i].Symbol.Size = CONFIG.GRAPH_SYMBOL_SIZE;
                }
            }
            GraphViewRefresh();
        }

        private void menuItemGraphZoomReset_Click(object sender, EventArgs e) {
            // Auto-scales the pane, then restores the scale ZedGraph saved before the user zoomed,
            // ending any VIEW zoom.
            graphView.PerformAutoScale();
            graphView.RestoreScale(graphView.GraphPane);
            GraphViewRefresh();
        }
        //--------デリゲート群--------

        private void GraphViewRefresh() {
            // Off the UI thread this posts the call and returns at once; posted calls run in the
            // order they were posted.
            if(InvokeRequired) {
                BeginInvoke(new GraphViewRefreshDelegate(GraphViewRefresh));
            } else {
                graphView.Refresh();
            }
        }
        private void TextChItemText(int iCh, int iPos, string s) {
            if(InvokeRequired) {
                BeginInvoke(new TextChItemTextDelegate(TextChItemText), new object[] { iCh, iPos, s });
            } else {
                textChItem[iCh, iPos].Text = s;
            }
        }
        private string GetTextChItem(int iCh, int iPos) {
            if(InvokeRequired) {
                // BeginInvoke followed by EndInvoke makes the worker wait until the UI thread has
                // read the text.
                IAsyncResult result = BeginInvoke(new GetTextChItemDelegate(GetTextChItem), new object[] { iCh, iPos });
                return (string)EndInvoke(result);
            } else {
                return textChItem[iCh, iPos].Text;
            }
        }

        private void TextChItemTextChangeColor(int iCh, int iPos, System.Drawing.Color color) {
            if(InvokeRequired) {
                BeginInvoke(new TextChItemTextChangeColorDelegate(TextChItemTextChangeColor), new object[] { iCh, iPos, color });
            } else {
                textChItem[iCh, iPos].ForeColor = color;
            }
        }

        /// <summary>
        /// Same effect as TextChItemBackColor below; the two exist with separate delegates.
        /// </summary>
        private void TextChItemTextChangeBackColor(int iCh, int iPos, System.Drawing.Color color) {
            if(InvokeRequired) {
                BeginInvoke(new TextChItemTextChangeBackColorDelegate(TextChItemTextChangeBackColor), new object[] { iCh, iPos, color });
            } else {
                textChItem[iCh, iPos].BackColor = color;
            }
        }
        private void TextChItemBackColor(int iCh, int iPos, System.Drawing.Color c) {
            if(InvokeRequired) {
                BeginInvoke(new TextChItemBackColorDelegate(TextChItemBackColor), new object[] { iCh, iPos, c });
            } else {
                textChItem[iCh, iPos].BackColor = c;
            }
        }
        private void ZedGraphRefresh(ZedGraphControl zg) {
            if(InvokeRequired) {
                BeginInvoke(new ZedGraphRefreshDelegate(ZedGraphRefresh), new object[] { zg });
            } else {
                zg.Refresh();
            }
        }
        private string ComboChText(int ch) {
            if(InvokeRequired) {
                IAsyncResult result = BeginInvoke(new ComboChTextDelegate(ComboChText), new object[] { ch });
                return (string)EndInvoke(result);
            } else {
                return comboCh[ch].Text;
            }
        }
        /// <summary>
        /// Posted without waiting, so the item may appear after receiveFunction has already
        /// returned.
        /// </summary>
        private void ComboChItemAdd(int i, string item) {
            if(InvokeRequired) {
                BeginInvoke(new ComboChItemAddDelegate(ComboChItemAdd), new object[] { i, item });
            } else {
                comboCh[i].Items.Add(item);
            }
        }
        /// <summary>
        /// Returns -1 when s is absent, which sends receiveFunction to the colon branch.
        /// </summary>
        private int ComboChTextIndexOf(string s, int ch) {
            if(InvokeRequired) {
                IAsyncResult result = BeginInvoke(new ComboChTextIndexOfDelegate(ComboChTextIndexOf), new object[] { s, ch });
                return (int)EndInvoke(result);
            } else {
                return comboCh[ch].Text.IndexOf(s);
            }
        }
        private string ComboChTextSubstring(int sIndex, int length, int ch) {
            if(InvokeRequired) {
                IAsyncResult result = BeginInvoke(new ComboChTextSubstringDelegate(ComboChTextSubstring), new object[] { sIndex, length, ch });
                return (string)EndInvoke(result);
            } else {
                return comboCh[ch].Text.Substring(sIndex, length);
            }
        }
        private string ToolStripComboXWidthText() {
            if(InvokeRequired) {
                IAsyncResult result = BeginInvoke(new ToolStripComboXWidthTextDelegate(ToolStripComboXWidthText));
                return (string)EndInvoke(result);
            } else {
                return toolStripComboXWidth.Text;
            }
        }
        private string ToolStripComboYHeightText() {
            if(InvokeRequired) {
                IAsyncResult result = BeginInvoke(new ToolStripComboYHeightTextDelegate(ToolStripComboYHeightText));
                return (string)EndInvoke(result);
            } else {
                return toolStripComboYHeight.Text;
            }
        }
        private void ThisRefresh() {
            if(InvokeRequired) {
                BeginInvoke(new ThisRefreshDelegate(ThisRefresh));
            } else {
                this.Refresh();
            }
        }
        /// <summary>
        /// しきい値ComboBoxの選択位置を返す
        /// </summary>
        /// <returns></returns>
        private int ComboIndex(int ch) {
            // -1 when nothing is selected, which getThresholdSetting turns into an empty list.
            if(InvokeRequired) {
                IAsyncResult result = BeginInvoke(new ComboIndexDelegate(ComboIndex), new object[] { ch });
                return (int)EndInvoke(result);
            } else {
                return comboThCh[ch].SelectedIndex;
            }
        }
        private string ToolStripComboMainGraph() {
            if(InvokeRequired) {
                IAsyncResult result = BeginInvoke(new ToolStripComboMainGraphDelegate(ToolStripComboMainGraph));
                return (string)EndInvoke(result);
            } else {
                return toolStripComboMainGraph.Text;
            }
        }
        
        //しきい値枠表示以外でしきい値枠を削除する場合に使用
        private void GraphObjListRemoveAll(Predicate<GraphObj> match) {
            if(InvokeRequired) {
                BeginInvoke(new GraphObjListRemoveAllDelegate(GraphObjListRemoveAll), new object[] { match });
            } else {
                graphView.GraphPane.GraphObjList.RemoveAll(match);
            }
        }
        private void GraphViewAxisChange() {
            if(InvokeRequired) {
                BeginInvoke(new GraphViewAxisChangeDelegate(GraphViewAxisChange));
            } else {
                graphView.AxisChange();
            }
        }
        //しきい値枠描画用
        private void GraphObjListAdd(GraphObj thBox) {
            if(InvokeRequired) {
                BeginInvoke(new GraphObjListAddDelegate(GraphObjListAdd), new object[] { thBox });
            } else {
                graphView.GraphPane.GraphObjList.Add(thBox);
            }
        }

        /// <summary>
        /// Sets the toggle caption: "ON" when b is true, "OFF" otherwise.
        /// </summary>
        private void CheckBoxDispChText(int iCh, bool b) {
            if(InvokeRequired) {
                BeginInvoke(new CheckBoxDispChTextDelegate(CheckBoxDispChText), new object[] { iCh, b });

            } else {
                
                if(b) {
                    checkBoxDispCh[iCh].Text = "ON";
                } else {
                    checkBoxDispCh[iCh].Text = "OFF";
                }
            }
        }

        private void CheckBoxDispChEnable(int iCh, bool b) {
            if(InvokeRequired) {
                BeginInvoke(new CheckBoxDispChEnableDelegate(CheckBoxDispChEnable), new object[] { iCh, b });

            } else {

                checkBoxDispCh[iCh].Enabled = b;
            }
        }

        /// <summary>
        /// Setting Checked on the UI thread raises checkBoxDispCh_CheckedChanged when the value
        /// changes.
        /// </summary>
        private void CheckBoxDispChCheck(int iCh, bool b) {
            if(InvokeRequired) {
                BeginInvoke(new CheckBoxDispChCheckDelegate(CheckBoxDispChCheck), new object[] { iCh, b });

            } else {
                checkBoxDispCh[iCh].Checked = b;
            }
        }

        private void CheckChText(int iCh, bool b) {
            if(InvokeRequired) {
                BeginInvoke(new CheckChTextDelegate(CheckChText), new object[] { iCh, b });

            } else {

                if(b) {
                    checkCh[iCh].Text = "ON";
                } else {
                    checkCh[iCh].Text = "OFF";
                }
            }
        }

        private void CheckChEnable(int iCh, bool b) {
            if(InvokeRequired) {
                BeginInvoke(new CheckChEnableDelegate(CheckChEnable), new object[] { iCh, b });

            } else {

                checkCh[iCh].Enabled = b;
            }
        }

        private void CheckChCheck(int iCh, bool b) {
            if(InvokeRequired) {
                BeginInvoke(new CheckChCheckDelegate(CheckChCheck), new object[] { iCh, b });

            } else {

                if(checkCh[iCh].Checked != b) {
                    checkCh[iCh].Checked = b;
                }
            }
        }
        //---表示項目の変更---
        private void toolStripComboMainGraph_SelectedIndexChanged(object sender, EventArgs e) {

            // sender and e are unused, so the code calls this directly with nulls as a full
            // redraw.
            GraphPane my = graphView.GraphPane;

            if(initEnd) {//初期化終わった後だけ動く
                for(int i = 0; i < CONFIG.CH_MAX; i++) {//メイングラフを変えたときはグラフを描いて

                    // Channels whose display toggle is on get their curve rebuilt and their bands
                    // refreshed. The others are removed, with their data kept while the channel
                    // stays checked, as graphRemove decides.
                    if(checkBoxDispCh[i].Checked) {//このCh番号は描かれているのか
                        SelectMainGraph(i);
                        viewAllThreshold(i, false);//しきい値表示を更新する
                    } else {
                        graphRemove(i, my, true, CONFIG.NUM_ITEM_VIBRATION_X_ACC);
                        graphRemove(i, my, true, CONFIG.NUM_ITEM_VIBRATION_TEMP);
                        graphRemove(i, my, true, CONFIG.NUM_ITEM_VIBRATION_Y_SPD);
                        graphRemove(i, my, true, CONFIG.NUM_ITEM_VIBRATION_Z_DISP);
                    }
                }
                // 表示項目からY軸タイトル変更
                if(toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_TEMP]) {
                    my.YAxis.Title.Text = owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_TEMP];//項目タイトル『温度』
                } else if(toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_Z_DISP]) {
                    my.YAxis.Title.Text = owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_Z_DISP];//項目タイトル『変位』
                } else if(toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_Y_SPD]) {
                    my.YAxis.Title.Text = owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_Y_SPD];//項目タイトル『速度』
                } else {
                    my.YAxis.Title.Text = owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_X_ACC];//項目タイトル『加速度』
                }
                changeAxisY();
                // changeAxisX runs after the curves are rebuilt, so the X window is fitted to the
                // new data.
                changeAxisX(this.graphView);//←ココの描画で対象Chの範囲内で描かれるはず
                GraphViewRefresh();
            }
        }

        private void SelectMainGraph(int tabCh) {
            GraphPane my = graphView.GraphPane;

            //ひとまずこのChに描かれていた「総て」のグラフを消す
            //ZedGraphに描いたら次の描画の時に影響があるので
            graphRemove(tabCh, my, false, CONFIG.NUM_ITEM_VIBRATION_X_ACC);
            graphRemove(tabCh, my, false, CONFIG.NUM_ITEM_VIBRATION_Y_SPD);
            graphRemove(tabCh, my, false, CONFIG.NUM_ITEM_VIBRATION_Z_DISP);
            graphRemove(tabCh, my, false, CONFIG.NUM_ITEM_VIBRATION_TEMP);
            my.Y2Axis.Title.IsVisible = false;
            my.Y2Axis.IsVisible = false;

            /*----------コンボの選択状況によって描くものを選択---------*/

            //もし3軸速度の場合
            if(textChItem[tabCh, 0].Text.Equals(CONFIG.VIBRATION_OUTPUT_THREE_AXES_INDIVIDUALLY)) {
                //表示項目が温度
                if(this.toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_TEMP]) {
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_TEMP, string.Format("Ch{0} : ", tabCh + 1) + CONFIG.VIBRATION_STR_TEMP);//温度データ描く
                    //表示項目が速度
                } else if(this.toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_Y_SPD]) {
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_Z_DISP, string.Format("Ch{0} : Z軸速度", tabCh + 1));
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_Y_SPD, string.Format("Ch{0} : Y軸速度", tabCh + 1));
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_X_ACC, string.Format("Ch{0} : X軸速度", tabCh + 1));
                }
            } else {
                if(this.toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_TEMP]) {
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_TEMP, string.Format("Ch{0} : ", tabCh + 1) + CONFIG.VIBRATION_STR_TEMP);//温度データ描く
                } else if(this.toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_Z_DISP]) {
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_Z_DISP, string.Format("Ch{0} : ", tabCh + 1) + CONFIG.VIBRATION_STR_Z_DISP);//変位だけ
                } else if(this.toolStripComboMainGraph.Text == owner.config.ITEM_VIBRATION[CONFIG.NUM_ITEM_VIBRATION_Y_SPD]) {
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_Y_SPD, string.Format("Ch{0} : ", tabCh + 1) + CONFIG.VIBRATION_STR_Y_SPD);//速度だけ
                } else {
                    graphAdd(tabCh, my, CONFIG.NUM_ITEM_VIBRATION_X_ACC, string.Format("Ch{0} : ", tabCh + 1) + CONFIG.VIBRATION_STR_X_ACC);//加速度だけ
                }
            }
        }


        // しきい値表示を追加
        private void comboTh_SelectedIndexChanged(object sender, EventArgs e) {
            // "comboThCh7" gives 7, so index 6. Bands are redrawn when the display toggle is on;
            // otherwise the row is only graded.
            ComboBox senderObj = sender as ComboBox;

            if(senderObj != null) {
                //正規表現でコンボボックスの名前から数字を抜き出す
                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(senderObj.Name, @"\d+");
                if(m.Success) {
                    //抜き出した数字を使ってコンボボックスが0～9のどれなのかを判断する
                    int chClickIndex = int.Parse(m.Value) - 1;
                    if(checkBoxDispCh[chClickIndex].Checked) {
                        viewAllThreshold(chClickIndex, false);
                    } else {
                        viewAllThreshold(chClickIndex, true);
                    }
                }
            }

        }

        /// <summary>
        /// Rebuilds each display string: "id label" when the owner has a label for the ID, else
        /// "id:sensName" (12 with label "Pump" gives "12 Pump").
        /// </summary>
        public void refreshIdLabel() {
            //登録されているnodeIDを引っ張ってくる
            SortedDictionary<int, string>.KeyCollection keys = dictIdList.Keys;
            for(int i = 0; i < keys.Count; i++) {
                int nodeId = keys.ElementAt(i);

                //dictデータは新しく取得したラベルで更新する処理
                if(owner.dictIdLabel.ContainsKey(nodeId)) {
                    dictIdList[nodeId] = nodeId + " " + owner.dictIdLabel[nodeId];
                } else {
                    dictIdList[nodeId] = nodeId + ":" + dictAcceleration[nodeId].getSensName();
                }
            }

            // Each channel's node ID is parsed before its items are cleared, and the channel is
            // then reselected by the new display text for that ID.
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                bool used = false;
                string ptID = comboCh[i].Text;
                if(!ptID.Equals("")) {
                    used = true;
                    if(ptID.IndexOf(" ") >= 0) {
                        ptID = ptID.Substring(0, ptID.IndexOf(" "));
                    } else {
                        ptID = ptID.Substring(0, ptID.IndexOf(":"));
                    }
                }

                comboCh[i].Items.Clear();

                foreach(int nodeId in dictIdList.Keys) {
                    comboCh[i].Items.Add(dictIdList[nodeId]);
                }

                int ptIdInt;
                if(used && int.TryParse(ptID, out ptIdInt)) {
                    comboCh[i].Text = dictIdList[ptIdInt];

                    //振動ラベルを更新する
                    if(checkCh[i].Checked) {
                        if(comboCh[i].Text.IndexOf(" ") >= 0) {
                            textIdCh[i].Text = comboCh[i].Text.Substring(comboCh[i].Text.IndexOf(" ") + 1);
                        } else {
                            textIdCh[i].Text = comboCh[i].Text;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sets the tab image and status label from the check and recording state; the three cases
        /// match the end of checkCh_CheckedChanged.
        /// </summary>
        public void setTabIcon() {
            bool check = false;
            for(int i = 0; i < CONFIG.CH_MAX; i++) {
                if(checkCh[i].Checked) {
                    check = true;
                    break;
                }
            }
            if(check == true) {
                if(owner.isRecording) {
                    owner.setTabImage(CONFIG.TAB_NAME_VIBRATION, 1);
                    toolStripLabelStatus.Visible = true;
                } else {
                    owner.setTabImage(CONFIG.TAB_NAME_VIBRATION, 2);
                    toolStripLabelStatus.Visible = false;
                }
            } else {
                owner.setTabImage(CONFIG.TAB_NAME_VIBRATION, -1);
                toolStripLabelStatus.Visible = false;
            }
        }

        /// <summary>
        /// Appends one CSV row per reading while recording.
        /// </summary>
        private void recordData(DateTime dt, string id, int control, string data1, string data2 , string data3) {

            if(owner.isRecording) {
                try {
                    //日付が変わった際にファイル名再作成
                    int num;
                    string fileData = owner.recordFileName;
                    // A file name starting with a valid eight-digit year, month and day has those
                    // eight characters replaced by dt in yyyyMMdd form, so readings after midnight
                    // go to a new file.
                    if(fileData.Length > 8 && int.TryParse(fileData.Substring(0, 4), out num) && num > 2000 && int.TryParse(fileData.Substring(4, 2), out num) && 1 <= num && num <= 12 && int.TryParse(fileData.Substring(6, 2), out num) && 1 <= num && num <= 31) {
                        string yyyymmdd = dt.ToString("yyyyMMdd");
                        fileData = fileData.Remove(0, 8);
                        fileData = yyyymmdd + fileData;
                        owner.recordFileName = fileData;
                    }

                    // Opens in append mode with Windows code page 932 and closes after each row.
                    // Any exception, such as a locked file, drops that row.
                    using(StreamWriter sw = new StreamWriter(owner.recordFileDir + owner.recordFileName, true, Encoding.GetEncoding(932))) {
                        sw.Write(dt.ToString() + "," + id);
                        sw.Write("," + GetControlStr(control) + ",");
                        // Column layout after the id and mode: synthesis and single-axis rows fill
                        // columns 4–6, three-axes-individually rows skip three and fill 7–9, and
                        // temperature rows skip six and fill column 10.
                        switch(control) {
                            case CONFIG.LOG_NUM_OUTPUT_THREE_AXES_SYNTHESIS:
                            case CONFIG.LOG_NUM_OUTPUT_X_AXES:
                            case CONFIG.LOG_NUM_OUTPUT_Y_AXES:
                            case CONFIG.LOG_NUM_OUTPUT_Z_AXES:
                                sw.Write(data1 + "," + data2 + "," + data3);
                                break;
                            case CONFIG.LOG_NUM_OUTPUT_TEMP:
                                recordSkip(sw,6);
                                sw.Write(data1);
                                break;
                            case CONFIG.LOG_NUM_OUTPUT_THREE_AXES_INDIVIDUALLY:
                                recordSkip(sw, 3);
                                sw.Write(data1 + "," + data2 + "," + data3);
                                break;
                        }
                        sw.Write("\r\n");
                    }
                } catch {
                }
            }
        }

        //CSVのカラムが空白だった場合の置き換え処理
        private void recordSkip(StreamWriter sw, int skipCount) {
            // Writes skipCount commas, leaving that many empty columns.
            for(int i = 0; i < skipCount; i++) {
                sw.Write(",");
            }
        }

        private string GetControlStr(int control) {
            // Maps a log code to the mode text written in the CSV row; an unknown code gives an
            // empty string.
            string retStr = "";
            switch(control) {
                case CONFIG.LOG_NUM_OUTPUT_THREE_AXES_SYNTHESIS:
                    retStr = CONFIG.VIBRATION_OUTPUT_THREE_AXES_SYNTHESIS;
                    break;
                case CONFIG.LOG_NUM_OUTPUT_X_AXES:
                    retStr = CONFIG.VIBRATION_OUTPUT_X_AXES;
                    break;
                case CONFIG.LOG_NUM_OUTPUT_Y_AXES:
                    retStr = CONFIG.VIBRATION_OUTPUT_Y_AXES;
                    break;
                case CONFIG.LOG_NUM_OUTPUT_Z_AXES:
                    retStr = CONFIG.VIBRATION_OUTPUT_Z_AXES;
                    break;
                case CONFIG.LOG_NUM_OUTPUT_TEMP:
                    retStr = CONFIG.VIBRATION_OUTPUT_TEMP;
                    break;
                case CONFIG.LOG_NUM_OUTPUT_THREE_AXES_INDIVIDUALLY:
                    retStr = CONFIG.VIBRATION_OUTPUT_THREE_AXES_INDIVIDUALLY;
                    break;
            }
            return retStr;
        }
    }
}

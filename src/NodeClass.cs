using System;
using ZedGraph;

namespace VibrationDemoApp
{
	/// <summary>
	/// ノード毎の測定点を保持するクラス
	/// </summary>
	public class NodeClass
	{
		/// <summary>
		/// ノードID
		/// </summary>
		private int id;								// ノードID

		/// <summary>
		/// センサ名
		/// </summary>
		private string sensName;					// センサ名

		/// <summary>
		/// 建物コード
		/// </summary>
		private int bld;							// 建物コード

		/// <summary>
		/// X軸単位毎の点リスト。添字は TabVibrationPage.unitX（0:秒 1:分 2:時 3:時刻）
		/// </summary>
		private PointPairList[] points = new PointPairList[4];	// 点リスト

		/********************************/
		// コンストラクタ				//
		/********************************/
		public NodeClass(int id, string sensName)
		{
			this.id = id;							// ノードID
			this.sensName = sensName;				// センサ名
			for(int i = 0; i < points.Length; i++)
			{
				points[i] = new PointPairList();
			}
		}

		public string getSensName()
		{
			return sensName;
		}

		public void setBld(int bld)
		{
			this.bld = bld;
		}

		/********************************/
		// 点の追加						//
		/********************************/
		public void addPoint(long secCount, double value, DateTime time)
		{
			points[0].Add(secCount, value);							// 経過秒
			points[1].Add(secCount / 60d, value);					// 経過分
			points[2].Add(secCount / 3600d, value);					// 経過時間
			points[3].Add(new XDate(time), value);					// 時刻
		}

		/// <summary>
		/// グラフに渡す点リスト。カーブは同じリストを参照するので、追加した点はそのまま描かれる
		/// </summary>
		public PointPairList getPointPair(int unitX)
		{
			return points[unitX];
		}

		/********************************/
		// 全点の消去					//
		/********************************/
		public void clear()
		{
			foreach(PointPairList list in points)
			{
				list.Clear();
			}
		}
	}
}

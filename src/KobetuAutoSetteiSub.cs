/*
 * Carries one row of per-person values: four byte codes, two decimal amounts and an int index,
 * each a plain read/write property over its backing field. Nothing is computed or checked, so
 * callers either use the seven-argument constructor or build an empty instance and set the
 * properties one by one.
 */
namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 個人情報から提出区分と金額補正をするためのサブクラス
	/// </summary>
	public class KobetuAutoSetteiSub
	{
		/// <summary>
		/// 提出代行者と被保険者の左右チェック
		/// </summary>
		private byte _C20 = 0;
		/// <summary>
		/// 被保険者性別
		/// </summary>
		private byte _C401 = 0;
		/// <summary>
		/// 申請書の入land
		/// </summary>
		private byte _C1051 = 0;
		/// <summary>
		/// 自己負担額再計算区分
		/// </summary>
		private byte _C1061 = 0;
		/// <summary>
		/// 自己負担額
		/// </summary>
		private decimal _C1066 = 0;
		/// <summary>
		/// 標準負担額
		/// </summary>
		private decimal _C1088 = 0;
		/// <summary>
		/// IndexNo
		/// </summary>
		private int _ViewIDX = 0;

		public byte C20
		{
			get { return _C20; }
			set { _C20 = value; }
		}
		public byte C401
		{
			get { return _C401; }
			set { _C401 = value; }
		}
		public byte C1051
		{
			get { return _C1051; }
			set { _C1051 = value; }
		}
		public byte C1061
		{
			get { return _C1061; }
			set { _C1061 = value; }
		}
		public decimal C1066
		{
			get { return _C1066; }
			set { _C1066 = value; }
		}
		public decimal C1088
		{
			get { return _C1088; }
			set { _C1088 = value; }
		}
		public int ViewIDX
		{
			get { return _ViewIDX; }
			set { _ViewIDX = value; }
		}

		/// <summary>
		/// Leaves every field at its declared zero, so the caller must set each property it needs
		/// afterwards.
		/// </summary>
		public KobetuAutoSetteiSub() { }

		/// <summary>
		/// Copies each argument through its property, in parameter order, with no range checks, so
		/// any byte value and any decimal or int, negatives included, is kept as given.
		/// </summary>
		public KobetuAutoSetteiSub(
			byte	C20_,
			byte	C401_,
			byte	C1051_,
			byte	C1061_,
			decimal	C1066_,
			decimal	C1088_,
			int		ViewIDX_ )
		{
			this.C20 = C20_;
			this.C401 = C401_;
			this.C1051 = C1051_;
			this.C1061 = C1061_;
			this.C1066 = C1066_;
			this.C1088 = C1088_;
			this.ViewIDX = ViewIDX_;
		}
	}

}

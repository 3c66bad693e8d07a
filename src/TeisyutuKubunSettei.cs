/*
 * Holds the submission-class setting for one person as two flags and five strings, each a plain
 * read/write property with no logic or checks. A new instance has IsAutoSettei true, IsPostMei
 * false and every string empty.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;


namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// [秘・高額医療] 個人医療の提出区分を設定するクラスです
	/// </summary>
	public class TeisyutuKubunSettei
	{
		private bool _isPostMei = false;
		/// <summary>
		/// IPost名義かどうか
		/// </summary>
		public bool IsPostMei
		{
			get { return _isPostMei; }
			set { _isPostMei = value; }
		}

		/// <summary>
		/// Starts true, so a setting counts as automatic until a caller sets it false to mark a
		/// user choice.
		/// </summary>
		private bool _isAutoSettei = true;
		/// <summary>
		/// 自動で設定されているか　Trueは自動、Falseはユーザ指定であることを表す
		/// </summary>
		public bool IsAutoSettei
		{
			get { return _isAutoSettei; }
			set { _isAutoSettei = value; }
		}

		/// <summary>
		/// Strings start empty rather than null, but the setters accept null, so readers may still
		/// meet null.
		/// </summary>
		private string _teisyutuKubun = "";
		/// <summary>
		/// 提出区分　通常提出・特別提出・毎年提出を分ける
		/// </summary>
		public string TeisyutuKubun
		{
			get { return _teisyutuKubun; }
			set { _teisyutuKubun = value; }
		}

		private string _jyukyusyaNo = "";
		/// <summary>
		/// 特別提出時の受給者番号をコード体系で決定する
		/// </summary>
		public string JyukyusyaNo
		{
			get { return _jyukyusyaNo; }
			set { _jyukyusyaNo = value; }
		}

		private string _yakusyokuMei = "";
		/// <summary>
		/// 特別提出時の役職名をコード体系で決定する
		/// </summary>
		public string YakusyokuMei
		{
			get { return _yakusyokuMei; }
			set { _yakusyokuMei = value; }
		}
		
		private string _simei = "";
		/// <summary>
		/// 特別提出時の氏名をコード体系で決定する
		/// </summary>
		public string Simei
		{
			get { return _simei; }
			set { _simei = value; }
		}

		private string _kingaku = "";
		/// <summary>
		/// 給付金の区分をコード体系で決定する
		/// </summary>
		public string Kingaku
		{
			get { return _kingaku; }
			set { _kingaku = value; }
		}
	}

}

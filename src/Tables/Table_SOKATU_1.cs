// The product's own input screen Table_SOKATU_1, which FormMain creates and no first-commit file holds (written
// for this build from how FormMain creates it: the 総括表 when KKIHON_T_1_1_8 is set).
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hotei37
{
	/// <summary>給与支払報告書（総括表）, the second form (KKIHON_T_1_1_8 != 0): the same KSITYO1 records.</summary>
	public partial class Table_SOKATU_1 : Table_SOKATU_0
	{
		public Table_SOKATU_1(DataManager dataManager_) : base(dataManager_)
		{
		}
	}
}

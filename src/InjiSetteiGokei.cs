/*
 * Moves five print on/off settings between a DataManager and pairs of radio buttons. Stored 0
 * checks the first button of a pair, and any other value checks the second. SetteiLoad reads each
 * entry by key, while SetteiSave packs the five choices into an array for
 * HoteiUtility.SetUserData. Both methods swallow every exception.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Hotei37
{
	public partial class InjiSetteiGokei : UserControl
	{
		public InjiSetteiGokei()
		{
			InitializeComponent();

			// The group boxes are transparent, so they show this color.
			BackColor = System.Drawing.SystemColors.Control;
		}

		public void SetteiLoad(Hand.Fendevio.Lambda.DataManager D)
		{
			try
			{
				if( D[ HoteiUtility.PRINT2 ].I == 0 ) radioButtonDAIHYOUSHAKANA_1.Checked = true; else radioButtonDAIHYOUSHAKANA_2.Checked = true;
				if( D[ HoteiUtility.PRINT5 ].I == 0 ) radioButtonDAIHYOUSHA_1.Checked = true; else radioButtonDAIHYOUSHA_2.Checked = true;
				if( D[ HoteiUtility.PRINT8 ].I == 0 ) radioButtonZEIRISHIJIMU_1.Checked = true; else radioButtonZEIRISHIJIMU_2.Checked = true;
				if( D[ HoteiUtility.PRINT7 ].I == 0 ) radioButtonZEIRISHI_1.Checked = true; else radioButtonZEIRISHI_2.Checked = true;
				if( D[ HoteiUtility.PRINT20 ].I == 0 ) radioButtonZEIRISHITEL_1.Checked = true; else radioButtonZEIRISHITEL_2.Checked = true;
			}
			catch {}
		}
		public void SetteiSave(Hand.Fendevio.Lambda.DataManager D)
		{
			try
			{
				// Nothing is written when D is read-only.
				if( ! D.IsReadOnly )
				{
					// Each element is 0 if the first button is checked and 1 otherwise, mirroring
					// the load test, and SetUserData receives the elements in this order.
					int[] j = new int[]{
								radioButtonDAIHYOUSHAKANA_1.Checked ? 0 : 1,
								radioButtonDAIHYOUSHA_1.Checked ? 0 : 1,
								radioButtonZEIRISHI_1.Checked ? 0 : 1,
								radioButtonZEIRISHIJIMU_1.Checked ? 0 : 1,
								radioButtonZEIRISHITEL_1.Checked ? 0 : 1
					};
					HoteiUtility.SetUserData( D, j, true );
				}
			}
			catch {}
		}
	}
}

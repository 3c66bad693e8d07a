/*
 * Recomputes derived fields of the KKIHON form in the shared DataManager passed by the caller,
 * reading and writing its entries in place by string key. Two flag-driven blocks either fill or
 * clear pairs of fields and switch their attributes between Midasi and Protect. A twelve-month
 * chain is then built from KKIHON_T_2_1_1, and each month gets a day clamped to that month's
 * length. The day loop reads the months the earlier loop writes, so the steps must run in this
 * order.
 */
using System;

namespace Hand.Fendevio.Hotei37
{
	public class CalculateKKIHON : Hand.Fendevio.Lambda.ICalculate
	{
		public String FormName {
			get {
				return "KKIHON";
			}
		}
		public void Calculate(					// Calculate:算出する
			Hand.Fendevio.Lambda.DataManager D	// D:データを集めた物体　　事務所データへの参照渡し
			, EventArgs eventArgs_
		)
		{
			try {

				D ["X_SOSINKUBUN"].I = D ["KKIHON_T_1_1_7"].I;
				D ["X_ELTAX"].I = D ["KKIHON_T_1_1_8"].I;
				// 設立日の入力があれば、1つ目か2つ目に格納
				if (D ["KKIHON_T_1_1_6"].I == 0) {
					if (D ["KKIHON_T_1_1_10"].A == Lambda.FieldAttribute.Midasi) D ["KKIHON_T_1_1_10"].A = Lambda.FieldAttribute.Protect;
					if (D ["KKIHON_T_1_1_12"].A == Lambda.FieldAttribute.Midasi) D ["KKIHON_T_1_1_12"].A = Lambda.FieldAttribute.Protect;
					// A field left Protect is forced to 1; otherwise it takes field 12's string if
					// larger, compared before field 12 is set to 6 below.
					if (D ["KKIHON_T_1_1_10"].A == Lambda.FieldAttribute.Protect) {
						D ["KKIHON_T_1_1_10"].I = 1;
					} else {
						if (D ["KKIHON_T_1_1_10"].I > D ["KKIHON_T_1_1_12"].I)
							D ["KKIHON_T_1_1_10"].SS = D ["KKIHON_T_1_1_12"].S;
					}
					D ["KKIHON_T_1_1_9"].I = D ["X_NENBUN"].I;
					D ["KKIHON_T_1_1_12"].I = 6;
					D ["KKIHON_T_1_1_11"].I = D ["X_NENBUN"].I;
				} else {
					// A nonzero flag marks both fields Midasi and zeroes all four values.
					D ["KKIHON_T_1_1_10"].A = Lambda.FieldAttribute.Midasi;
					D ["KKIHON_T_1_1_12"].A = Lambda.FieldAttribute.Midasi;
					D ["KKIHON_T_1_1_10"].I = 0;
					D ["KKIHON_T_1_1_9"].I = 0;
					D ["KKIHON_T_1_1_12"].I = 0;
					D ["KKIHON_T_1_1_11"].I = 0;
				}
				// 方法変更日の入力があれば、1つ目か2つ目に格納
				if (D ["KKIHON_T_1_1_18"].I == 0) {
					if (D ["KKIHON_T_1_1_14"].A == Lambda.FieldAttribute.Midasi) D ["KKIHON_T_1_1_14"].A = Lambda.FieldAttribute.Protect;
					if (D ["KKIHON_T_1_1_16"].A == Lambda.FieldAttribute.Midasi) D ["KKIHON_T_1_1_16"].A = Lambda.FieldAttribute.Protect;
					D ["KKIHON_T_1_1_13"].I = D ["X_NENBUN"].I;
					// Same rule as the first block, with 7 as the forced value and field 16
					// compared before it becomes 12.
					if (D ["KKIHON_T_1_1_14"].A == Lambda.FieldAttribute.Protect) {
						D ["KKIHON_T_1_1_14"].I = 7;
					} else {
						if (D ["KKIHON_T_1_1_14"].I > D ["KKIHON_T_1_1_16"].I)
							D ["KKIHON_T_1_1_14"].SS = D ["KKIHON_T_1_1_16"].S;
					}
					D ["KKIHON_T_1_1_15"].I = D ["X_NENBUN"].I;
					D ["KKIHON_T_1_1_16"].I = 12;
				} else {
					D ["KKIHON_T_1_1_14"].A = Lambda.FieldAttribute.Midasi;
					D ["KKIHON_T_1_1_16"].A = Lambda.FieldAttribute.Midasi;
					D ["KKIHON_T_1_1_13"].I = 0;
					D ["KKIHON_T_1_1_14"].I = 0;
					D ["KKIHON_T_1_1_15"].I = 0;
					D ["KKIHON_T_1_1_16"].I = 0;
				}
				// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■
				int i = 0;

				// 日日期予想算出
				for( int N = 0;N<11;N ++)
				{
					i = D["KKIHON_T_2_1_"+Convert.ToString(N +1)].I;
					// Advances one month: 12 or more wraps to 1, 1 to 11 adds one, 0 stays 0, and
					// a negative value is copied unchanged; starting at 10 gives 11, 12, 1, 2 and
					// onward.
					if (i >= 12)
					{
						i = 1;
					} else if (i > 0) {
					    i = i +1;
					} else if (i == 0){
					    i = 0;
					} else {
					}
					D["KKIHON_T_2_1_"+Convert.ToString(N +2)].I = i;
				}
				// Field 13 repeats the twelfth month.
				D ["KKIHON_T_2_1_13"].I = D ["KKIHON_T_2_1_12"].I;

				// 日日期日に最終の日にち
				i = 0;
				// Month 0 gives day 0, and a month outside 0 to 12 keeps the existing day already
				// read into i.
				for (int N = 1;N<=12;N ++)
				{
					i = D[string.Format("KKIHON_T_2_2_{0}",N)].I;
					switch(D[string.Format("KKIHON_T_2_1_{0}",N)].I)
					{
						case 0 :
							i = 0 ;
							break;
						case 1 :
						case 3 :
						case 5 :
						case 7 :
						case 8 :
						case 10 :
						case 12 :
							// Days of 30 or less pass through; anything larger becomes 31.
							i = (D["KKIHON_T_2_5_1"].I <= 30) ? D["KKIHON_T_2_5_1"].I : 31;                //３１日まで
							break;
						case 4 :
						case 6 :
						case 9 :
						case 11 :
							i = (D["KKIHON_T_2_5_1"].I <= 29) ? D["KKIHON_T_2_5_1"].I : 30;                // ３０日まで
							break;
						case 2 :
							// February allows 29 when X_NENBUN plus 2 divides by 4, else 28;
							// X_NENBUN 2 gives 4, so a day of 31 becomes 29.
							i = ((D["X_NENBUN"].I +2) % 4 == 0) ? 
							    ( (D["KKIHON_T_2_5_1"].I <= 28) ? D["KKIHON_T_2_5_1"].I : 29 ) :	// ２９日　まで
							    ( (D["KKIHON_T_2_5_1"].I <= 27) ? D["KKIHON_T_2_5_1"].I : 28 ) ;    // ２８日　まで
							break;
					}
					D[string.Format("KKIHON_T_2_2_{0}",N)].I = i ;
				}
				// ■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■■

			} catch {
				throw;
			}
		// CalculateKKIHON_Calculate
		}
	//CalculateKKIHON_Class
	}	
//Hand.Fendevio.Hotei37_Namespace
}

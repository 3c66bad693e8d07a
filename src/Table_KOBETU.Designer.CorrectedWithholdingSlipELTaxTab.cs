/*
 * Continues form setup, adding grid cells loaded from the form's resources and laying out one tab
 * page's buttons and radio groups.
 */
namespace Hand.Fendevio.Hotei37
{
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda.Controls;

	public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
	{
		private void InitializeComponentPart14()
		{
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOBETU));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells66"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells67"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells68"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells69"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells70"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells71"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells72"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells73"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells74"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells75"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells76"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells77"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells78"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells79"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells80"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells81"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells82"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells83"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells84"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells85"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells86"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells87"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells88"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells89"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells90"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells91"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells92"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells93"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells94"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells95"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells96"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells97"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells98"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells99"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells100"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells101"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells102"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells103"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells104"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells105"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells106"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells107"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells108"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells109"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells110"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells111"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells112"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells113"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells114"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells115"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells116"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells117"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells118"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells119"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells120"))));
    this.rowList6_2_1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList6_2_1.MeisaiCells121"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells1"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells2"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells3"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells4"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells5"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells6"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells7"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells8"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells9"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells10"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells11"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells12"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells13"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells14"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells15"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells16"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells17"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells18"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells19"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells20"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells21"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells22"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells23"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells24"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells25"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells26"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells27"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells28"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells29"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells30"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells31"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells32"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells33"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells34"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells35"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells36"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells37"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells38"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells39"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells40"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells41"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells42"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells43"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells44"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells45"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells46"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells47"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells48"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells49"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells50"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells51"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells52"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells53"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells54"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells55"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells56"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells57"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells58"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells59"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells60"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells61"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells62"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells63"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells64"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells65"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells66"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells67"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells68"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells69"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells70"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells71"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells72"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells73"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells74"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells75"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells76"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells77"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells78"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells79"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells80"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells81"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells82"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells83"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells84"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells85"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells86"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells87"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells88"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells89"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells90"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells91"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells92"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells93"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells94"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells95"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells96"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells97"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells98"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells99"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells100"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells101"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells102"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells103"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells104"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells105"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells106"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells107"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells108"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells109"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells110"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells111"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells112"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells113"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells114"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells115"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells116"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells117"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells118"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells119"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells120"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells121"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells122"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells123"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells124"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells125"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells126"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells127"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells128"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells129"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells130"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells131"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells132"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells133"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells134"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells135"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells136"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells137"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells138"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells139"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells140"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells141"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells142"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells143"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells144"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells145"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells146"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells147"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells148"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells149"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells150"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells151"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells152"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells153"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells154"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells155"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells156"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells157"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells158"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells159"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells160"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells161"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells162"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells163"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells164"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells165"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells166"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells167"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells168"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells169"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells170"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells171"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells172"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells173"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells174"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells175"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells176"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells177"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells178"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells179"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells180"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells181"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells182"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells183"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells184"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells185"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells186"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells187"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells188"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells189"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells190"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells191"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells192"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells193"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells194"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells195"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells196"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells197"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells198"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells199"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells200"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells201"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells202"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells203"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells204"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells205"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells206"))));
    this.rowList6_2_1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList6_2_1.MeisaiFixedCells207"))));
    this.rowList6_2_1.Name = "rowList6_2_1";
    this.rowList6_2_1.RowCursorWidth = 0;
    this.rowList6_2_1.ShowColumnCursor = false;
    this.rowList6_2_1.ShowRowCursor = false;
    this.rowList6_2_1.Size = new System.Drawing.Size(1200, 990);
    this.rowList6_2_1.TabIndex = 17;
    //
    //ultraTabPageControl14
    //
    this.ultraTabPageControl14.AutoScroll = true;
    this.ultraTabPageControl14.Controls.Add(this.laButton6_3);
    this.ultraTabPageControl14.Controls.Add(this.laRadioGroup6_3_1);
    this.ultraTabPageControl14.Controls.Add(this.laRadioGroup6_3_2);
    this.ultraTabPageControl14.Controls.Add(this.laRadioGroup6_3_3);
    this.ultraTabPageControl14.Controls.Add(this.laRadioGroup6_3_4);
    this.ultraTabPageControl14.Controls.Add(this.laComboBox6_3_1);
    this.ultraTabPageControl14.Controls.Add(this.laTextBox6_3_1);
    this.ultraTabPageControl14.Controls.Add(this.rowList6_3_1);
    this.ultraTabPageControl14.Location = new System.Drawing.Point(- 10000, - 10000);
    this.ultraTabPageControl14.Name = "ultraTabPageControl14";
    this.ultraTabPageControl14.Size = new System.Drawing.Size(1277, 1074);
    //
    //laButton6_3
    //
    this.laButton6_3.AutoSize = true;
    this.laButton6_3.BackColor = System.Drawing.Color.WhiteSmoke;
    this.laButton6_3.Cell = null;
    this.laButton6_3.CurrentRecordNum = 0;
    this.laButton6_3.DataItem = null;
    this.laButton6_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laButton6_3.Location = new System.Drawing.Point(190, 163);
    this.laButton6_3.Name = "laButton6_3";
    this.laButton6_3.Size = new System.Drawing.Size(63, 23);
    this.laButton6_3.TabIndex = 32;
    this.laButton6_3.Text = "転記";
    this.laButton6_3.UseVisualStyleBackColor = false;
    this.laButton6_3.Click += new System.EventHandler(this.CopyJukyuNo);
    //
    //laRadioGroup6_3_1
    //
    this.laRadioGroup6_3_1.BackColor = System.Drawing.Color.LightGray;
    this.laRadioGroup6_3_1.Cell = null;
    this.laRadioGroup6_3_1.Controls.Add(this.laRadioButton51);
    this.laRadioGroup6_3_1.Controls.Add(this.laRadioButton52);
    this.laRadioGroup6_3_1.Controls.Add(this.laRadioButton53);
    this.laRadioGroup6_3_1.Controls.Add(this.laRadioButton54);
    this.laRadioGroup6_3_1.CurrentRecordNum = 0;
    this.laRadioGroup6_3_1.DataItem = null;
    this.laRadioGroup6_3_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laRadioGroup6_3_1.ForeColor = System.Drawing.Color.Black;
    this.laRadioGroup6_3_1.IsDBFirstSetting = true;
    this.laRadioGroup6_3_1.Location = new System.Drawing.Point(165, 5);
    this.laRadioGroup6_3_1.Name = "laRadioGroup6_3_1";
    this.laRadioGroup6_3_1.RadioButton.Add(this.laRadioButton51);
    this.laRadioGroup6_3_1.RadioButton.Add(this.laRadioButton52);
    this.laRadioGroup6_3_1.RadioButton.Add(this.laRadioButton53);
    this.laRadioGroup6_3_1.RadioButton.Add(this.laRadioButton54);
    this.laRadioGroup6_3_1.Size = new System.Drawing.Size(493, 19);
    this.laRadioGroup6_3_1.TabIndex = 28;
    //
    //laRadioButton51
    //
    this.laRadioButton51.AutoSize = true;
    this.laRadioButton51.Location = new System.Drawing.Point(5, 1);
    this.laRadioButton51.Name = "laRadioButton51";
    this.laRadioButton51.Size = new System.Drawing.Size(81, 17);
    this.laRadioButton51.TabIndex = 0;
    this.laRadioButton51.TabStop = true;
    this.laRadioButton51.Text = "異動なし";
    this.laRadioButton51.UseVisualStyleBackColor = true;
    //
    //laRadioButton52
    //
    this.laRadioButton52.AutoSize = true;
    this.laRadioButton52.Location = new System.Drawing.Point(195, 1);
    this.laRadioButton52.Name = "laRadioButton52";
    this.laRadioButton52.Size = new System.Drawing.Size(53, 17);
    this.laRadioButton52.TabIndex = 2;
    this.laRadioButton52.TabStop = true;
    this.laRadioButton52.Text = "訂正";
    this.laRadioButton52.UseVisualStyleBackColor = true;
    //
    //laRadioButton53
    //
    this.laRadioButton53.AutoSize = true;
    this.laRadioButton53.Location = new System.Drawing.Point(117, 1);
    this.laRadioButton53.Name = "laRadioButton53";
    this.laRadioButton53.Size = new System.Drawing.Size(53, 17);
    this.laRadioButton53.TabIndex = 1;
    this.laRadioButton53.TabStop = true;
    this.laRadioButton53.Text = "追加";
    this.laRadioButton53.UseVisualStyleBackColor = true;
    //
    //laRadioButton54
    //
    this.laRadioButton54.AutoSize = true;
    this.laRadioButton54.Location = new System.Drawing.Point(267, 1);
    this.laRadioButton54.Name = "laRadioButton54";
    this.laRadioButton54.Size = new System.Drawing.Size(53, 17);
    this.laRadioButton54.TabIndex = 3;
    this.laRadioButton54.TabStop = true;
    this.laRadioButton54.Text = "無効";
    this.laRadioButton54.UseVisualStyleBackColor = true;
    //
    //laRadioGroup6_3_2
    //
    this.laRadioGroup6_3_2.BackColor = System.Drawing.Color.LightGray;
    this.laRadioGroup6_3_2.Cell = null;
    this.laRadioGroup6_3_2.Controls.Add(this.laRadioButton55);
    this.laRadioGroup6_3_2.Controls.Add(this.laRadioButton56);
    this.laRadioGroup6_3_2.CurrentRecordNum = 0;
    this.laRadioGroup6_3_2.DataItem = null;
    this.laRadioGroup6_3_2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laRadioGroup6_3_2.ForeColor = System.Drawing.Color.Black;
    this.laRadioGroup6_3_2.IsDBFirstSetting = true;
    this.laRadioGroup6_3_2.Location = new System.Drawing.Point(165, 25);
    this.laRadioGroup6_3_2.Name = "laRadioGroup6_3_2";
    this.laRadioGroup6_3_2.RadioButton.Add(this.laRadioButton55);
    this.laRadioGroup6_3_2.RadioButton.Add(this.laRadioButton56);
    this.laRadioGroup6_3_2.Size = new System.Drawing.Size(493, 19);
    this.laRadioGroup6_3_2.TabIndex = 29;
    //
    //laRadioButton55
    //
    this.laRadioButton55.AutoSize = true;
    this.laRadioButton55.Location = new System.Drawing.Point(5, 1);
    this.laRadioButton55.Name = "laRadioButton55";
    this.laRadioButton55.Size = new System.Drawing.Size(81, 17);
    this.laRadioButton55.TabIndex = 0;
    this.laRadioButton55.TabStop = true;
    this.laRadioButton55.Text = "異動なし";
    this.laRadioButton55.UseVisualStyleBackColor = true;
    //
    //laRadioButton56
    //
    this.laRadioButton56.AutoSize = true;
    this.laRadioButton56.Location = new System.Drawing.Point(117, 1);
    this.laRadioButton56.Name = "laRadioButton56";
    this.laRadioButton56.Size = new System.Drawing.Size(81, 17);
    this.laRadioButton56.TabIndex = 1;
    this.laRadioButton56.TabStop = true;
    this.laRadioButton56.Text = "異動あり";
    this.laRadioButton56.UseVisualStyleBackColor = true;
    //
    //laRadioGroup6_3_3
    //
    this.laRadioGroup6_3_3.BackColor = System.Drawing.Color.LightGray;
    this.laRadioGroup6_3_3.Cell = null;
    this.laRadioGroup6_3_3.Controls.Add(this.laRadioButton57);
    this.laRadioGroup6_3_3.Controls.Add(this.laRadioButton58);
    this.laRadioGroup6_3_3.CurrentRecordNum = 0;
    this.laRadioGroup6_3_3.DataItem = null;
    this.laRadioGroup6_3_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laRadioGroup6_3_3.ForeColor = System.Drawing.Color.Black;
    this.laRadioGroup6_3_3.IsDBFirstSetting = true;
    this.laRadioGroup6_3_3.Location = new System.Drawing.Point(150, 105);
    this.laRadioGroup6_3_3.Name = "laRadioGroup6_3_3";
    this.laRadioGroup6_3_3.RadioButton.Add(this.laRadioButton57);
    this.laRadioGroup6_3_3.RadioButton.Add(this.laRadioButton58);
    this.laRadioGroup6_3_3.Size = new System.Drawing.Size(395, 19);
    this.laRadioGroup6_3_3.TabIndex = 30;
    //
    //laRadioButton57
    //
    this.laRadioButton57.AutoSize = true;
    this.laRadioButton57.Location = new System.Drawing.Point(20, 1);
    this.laRadioButton57.Name = "laRadioButton57";
    this.laRadioButton57.Size = new System.Drawing.Size(81, 17);
    this.laRadioButton57.TabIndex = 0;
    this.laRadioButton57.TabStop = true;
    this.laRadioButton57.Text = "連動する";
    this.laRadioButton57.UseVisualStyleBackColor = true;
    //
    //laRadioButton58
    //
    this.laRadioButton58.AutoSize = true;
    this.laRadioButton58.Location = new System.Drawing.Point(150, 1);
    this.laRadioButton58.Name = "laRadioButton58";
    this.laRadioButton58.Size = new System.Drawing.Size(95, 17);
    this.laRadioButton58.TabIndex = 1;
    this.laRadioButton58.TabStop = true;
    this.laRadioButton58.Text = "連動しない";
    this.laRadioButton58.UseVisualStyleBackColor = true;
    //
    //laRadioGroup6_3_4
    //
    this.laRadioGroup6_3_4.BackColor = System.Drawing.Color.LightGray;
    this.laRadioGroup6_3_4.Cell = null;
    this.laRadioGroup6_3_4.Controls.Add(this.laRadioButton59);
    this.laRadioGroup6_3_4.Controls.Add(this.laRadioButton60);
    this.laRadioGroup6_3_4.CurrentRecordNum = 0;
    this.laRadioGroup6_3_4.DataItem = null;
    this.laRadioGroup6_3_4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laRadioGroup6_3_4.ForeColor = System.Drawing.Color.Black;
    this.laRadioGroup6_3_4.IsDBFirstSetting = true;
    this.laRadioGroup6_3_4.Location = new System.Drawing.Point(150, 126);
    this.laRadioGroup6_3_4.Name = "laRadioGroup6_3_4";
    this.laRadioGroup6_3_4.RadioButton.Add(this.laRadioButton59);
    this.laRadioGroup6_3_4.RadioButton.Add(this.laRadioButton60);
    this.laRadioGroup6_3_4.Size = new System.Drawing.Size(395, 19);
    this.laRadioGroup6_3_4.TabIndex = 31;
    //
    //laRadioButton59
    //
    this.laRadioButton59.AutoSize = true;
    this.laRadioButton59.Location = new System.Drawing.Point(20, 1);
    this.laRadioButton59.Name = "laRadioButton59";
    this.laRadioButton59.Size = new System.Drawing.Size(81, 17);
    this.laRadioButton59.TabIndex = 0;
    this.laRadioButton59.TabStop = true;
		}
	}
}

/*
 * Configures two grid lists with cells loaded from resources, then places input controls on a tab
 * page.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.IO.Compression;
namespace Hand.Fendevio.Hotei37
{
	/// <summary>
	/// 個別画面
	/// </summary>
	public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
	{

#region InitializeComponent
		/// <summary>
		/// Cells are fetched by resource key, so each key must match an entry in the form's
		/// resources.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOBETU));
			this.rowList2_2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2_2.FooterHeight = 1;
			this.rowList2_2.FooterWidth = 1209;
			this.rowList2_2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TS;
			this.rowList2_2.HeaderHeight = 1;
			this.rowList2_2.HeaderWidth = 1209;
			this.rowList2_2.Location = new System.Drawing.Point(2, 3);
			this.rowList2_2.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells15"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells16"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells17"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells18"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells19"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells20"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells21"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells22"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells23"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells24"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells25"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells26"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells27"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells28"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells29"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells30"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells31"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells32"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells33"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells34"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells35"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells36"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells37"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells38"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells39"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells40"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells41"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells42"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells43"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells44"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells45"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells46"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells47"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells48"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells49"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells50"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells51"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells52"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells53"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells54"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells55"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells56"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells57"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells58"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells59"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells60"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells61"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells62"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells63"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells64"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells65"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells66"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells67"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells68"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells69"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells70"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells71"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells72"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells73"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells74"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells75"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells76"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells77"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells78"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells79"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells80"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells81"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells82"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells83"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells84"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells85"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells86"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells87"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells88"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells89"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells90"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells91"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells92"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells93"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells94"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells95"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells96"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells97"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells98"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells99"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells100"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells101"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells102"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells103"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells104"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells105"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells106"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells107"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells108"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells109"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells110"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells111"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells112"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells113"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells114"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells115"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells116"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells117"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells118"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells119"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells120"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells121"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells122"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells123"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells124"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells125"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells126"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells127"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells128"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells129"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells130"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells131"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells132"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells133"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells134"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells135"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells136"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells137"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells138"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells139"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells140"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells141"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells142"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells143"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells144"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells145"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells146"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells147"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells148"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells149"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells150"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells151"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells152"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells153"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells154"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells155"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells156"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells157"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells158"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells159"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells160"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells161"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells162"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells163"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells164"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells165"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells166"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells167"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells168"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells169"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells170"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells171"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_2.MeisaiCells172")))});
			this.rowList2_2.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells22"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells23"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells24"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells25"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells26"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells27"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells28"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells29"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells30"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells31"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells32"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells33"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells34"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells35"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells36"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells37"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells38"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells39"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells40"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells41"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells42"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells43"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells44"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells45"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells46"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells47"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells48"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells49"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells50"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells51"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells52"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells53"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells54"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells55"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells56"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells57"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells58"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells59"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells60"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells61"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells62"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells63"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells64"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells65"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells66"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells67"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells68"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells69"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells70"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells71"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells72"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells73"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells74"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells75"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells76"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells77"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells78"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells79"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells80"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells81"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells82"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells83"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells84"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells85"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells86"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells87"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells88"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells89"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells90"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells91"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells92"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells93"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells94"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells95"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells96"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells97"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells98"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells99"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells100"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells101"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells102"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells103"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells104"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells105"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells106"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells107"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells108"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells109"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells110"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells111"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells112"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells113"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells114"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells115"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells116"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells117"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells118"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_2.MeisaiFixedCells119")))});
			this.rowList2_2.Name = "rowList2_2";
			this.rowList2_2.RowCursorWidth = 0;
			this.rowList2_2.ShowColumnCursor = false;
			this.rowList2_2.ShowRowCursor = false;
			this.rowList2_2.Size = new System.Drawing.Size(1209, 880);
			this.rowList2_2.TabIndex = 0;
			this.rowList2_2.Text = "rowList5";
			this.rowList2_0.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2_0.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2_0.ColumnCursorHeight = 0;
			this.rowList2_0.CurrentRowNum = 0;
			this.rowList2_0.DataRows = ((System.Data.DataRow[])(null));
			this.rowList2_0.DesignRowCount = 1;
			this.rowList2_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2_0.FooterHeight = 1;
			this.rowList2_0.FooterWidth = 1020;
			this.rowList2_0.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TS;
			this.rowList2_0.HeaderHeight = 1;
			this.rowList2_0.HeaderWidth = 1020;
			this.rowList2_0.Location = new System.Drawing.Point(3, 3);
			this.rowList2_0.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells15"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells16"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells17"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2_0.MeisaiCells18")))});
			this.rowList2_0.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells22"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells23"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2_0.MeisaiFixedCells24")))});
			this.rowList2_0.Name = "rowList2_0";
			this.rowList2_0.RowCursorWidth = 0;
			this.rowList2_0.ShowColumnCursor = false;
			this.rowList2_0.ShowRowCursor = false;
			this.rowList2_0.Size = new System.Drawing.Size(1020, 303);
			this.rowList2_0.TabIndex = 39;
			this.rowList2_0.Text = "rowList6";
			this.ultraTabPageControl2.AutoScroll = true;
			this.ultraTabPageControl2.Controls.Add(this.laTextBox2_3);
			this.ultraTabPageControl2.Controls.Add(this.laComboBox2_3);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_2);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_1);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_7);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_5);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_8);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_6);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_4);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2_3_3);
			this.ultraTabPageControl2.Controls.Add(this.laRadioGroup2_3_1);
			this.ultraTabPageControl2.Controls.Add(this.tabControl2_2);
			this.ultraTabPageControl2.Controls.Add(this.rowList2_3);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(1277, 1074);
			// 
			// laTextBox2_3
			// 
			this.laTextBox2_3.Cell = null;
			this.laTextBox2_3.CurrentRecordNum = 0;
			this.laTextBox2_3.DataItem = null;
			this.laTextBox2_3.IsInput = false;
			this.laTextBox2_3.Location = new System.Drawing.Point(722, 173);
			this.laTextBox2_3.Name = "laTextBox2_3";
			this.laTextBox2_3.Size = new System.Drawing.Size(106, 20);
			this.laTextBox2_3.TabIndex = 38;
			// 
			// laComboBox2_3
			// 
			this.laComboBox2_3.Cell = null;
			this.laComboBox2_3.CurrentRecordNum = 0;
			this.laComboBox2_3.DataItem = null;
			this.laComboBox2_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laComboBox2_3.ForeColor = System.Drawing.Color.Black;
			this.laComboBox2_3.FormattingEnabled = true;
			this.laComboBox2_3.IsInput = false;
			this.laComboBox2_3.IsNoChangeBeforeCalc = false;
			this.laComboBox2_3.Location = new System.Drawing.Point(666, 140);
			this.laComboBox2_3.Name = "laComboBox2_3";
			this.laComboBox2_3.Size = new System.Drawing.Size(121, 20);
			this.laComboBox2_3.TabIndex = 37;
			this.laComboBox2_3.Visible = false;
			// 
			// laCheckBox2_3_2
			// 
			this.laCheckBox2_3_2.AutoSize = true;
			this.laCheckBox2_3_2.Cell = null;
			this.laCheckBox2_3_2.CurrentRecordNum = 0;
			this.laCheckBox2_3_2.DataItem = null;
			this.laCheckBox2_3_2.Location = new System.Drawing.Point(232, 127);
			this.laCheckBox2_3_2.Name = "laCheckBox2_3_2";
			this.laCheckBox2_3_2.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox2_3_2.TabIndex = 36;
			this.laCheckBox2_3_2.Text = "無";
			this.laCheckBox2_3_2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2_3_1
			// 
			this.laCheckBox2_3_1.AutoSize = true;
			this.laCheckBox2_3_1.Cell = null;
			this.laCheckBox2_3_1.CurrentRecordNum = 0;
			this.laCheckBox2_3_1.DataItem = null;
			this.laCheckBox2_3_1.Location = new System.Drawing.Point(157, 127);
			this.laCheckBox2_3_1.Name = "laCheckBox2_3_1";
			this.laCheckBox2_3_1.Size = new System.Drawing.Size(40, 17);
			this.laCheckBox2_3_1.TabIndex = 35;
			this.laCheckBox2_3_1.Text = "有";
			this.laCheckBox2_3_1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2_3_7
			// 
			this.laCheckBox2_3_7.AutoSize = true;
			this.laCheckBox2_3_7.Cell = null;
			this.laCheckBox2_3_7.CurrentRecordNum = 0;
			this.laCheckBox2_3_7.DataItem = null;
			this.laCheckBox2_3_7.Location = new System.Drawing.Point(10, 227);
			this.laCheckBox2_3_7.Name = "laCheckBox2_3_7";
			this.laCheckBox2_3_7.Size = new System.Drawing.Size(82, 17);
			this.laCheckBox2_3_7.TabIndex = 34;
			this.laCheckBox2_3_7.Text = "勤労学生";
			this.laCheckBox2_3_7.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2_3_5
			// 
			this.laCheckBox2_3_5.AutoSize = true;
		}
#endregion
	}
}

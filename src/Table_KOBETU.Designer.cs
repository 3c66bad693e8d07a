using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinTabControl;
namespace Hand.Fendevio.Hotei37
{
    partial class Table_KOBETU
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOBETU));
            
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells92")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells93")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells94")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells95")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells96")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells97")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells98")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells99")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells100")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells101")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells102")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells103")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells104")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells105")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells106")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells107")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells108")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells109")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells110")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells111")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells112")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells113")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells114")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells115")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells116")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells117")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells118")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells119")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells120")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells121")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells122")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells123")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells124")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells125")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells126")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells127")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells128")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells129")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells130")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells131")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells132")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells133")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells134")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells135")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells136")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells137")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells138")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells139")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells140")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells141")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells142")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells143")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells144")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells145")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells146")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells147")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells148")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells149")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells150")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells151")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells152")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells153")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells154")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells155")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells156")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells157")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells158")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells159")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells160")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells161")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells162")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells163")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells164")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells165")));
    rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells166")));
    this.rowList1.Name = "rowList1";
    this.rowList1.RowCursorWidth = 0;
    this.rowList1.ShowColumnCursor = false;
    this.rowList1.ShowRowCursor = false;
    this.rowList1.Size = new System.Drawing.Size(871, 804);
    this.rowList1.TabIndex = 0;
    this.rowList1.Text = "rowList1";

    //
    // ultraTabPageControl3
    //
    this.ultraTabPageControl3.AutoScroll = true;
    this.ultraTabPageControl3.Controls.Add(this.laTextBox2_0);
    this.ultraTabPageControl3.Controls.Add(this.laComboBox2_0);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_2);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_1);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_7);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_5);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_9);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_8);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_6);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_4);
    this.ultraTabPageControl3.Controls.Add(this.laCheckBox2_0_3);
    this.ultraTabPageControl3.Controls.Add(this.laRadioGroup2_0_1);
    this.ultraTabPageControl3.Controls.Add(this.tabControl2_1);
    this.ultraTabPageControl3.Controls.Add(this.rowList2_0);
    this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
    this.ultraTabPageControl3.Name = "ultraTabPageControl3";
    this.ultraTabPageControl3.Size = new System.Drawing.Size(1277, 1074);
    // 
    // laTextBox2_0
    // 
    this.laTextBox2_0.Cell = null;
    this.laTextBox2_0.CurrentRecordNum = 0;
    this.laTextBox2_0.DataItem = null;
    this.laTextBox2_0.IsInput = false;
    this.laTextBox2_0.Location = new System.Drawing.Point(722, 173);
    this.laTextBox2_0.Name = "laTextBox2_0";
    this.laTextBox2_0.Size = new System.Drawing.Size(106, 20);
    this.laTextBox2_0.TabIndex = 51;
    // 
    // laComboBox2_0
    // 
    this.laComboBox2_0.Cell = null;
    this.laComboBox2_0.CurrentRecordNum = 0;
    this.laComboBox2_0.DataItem = null;
    this.laComboBox2_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laComboBox2_0.ForeColor = System.Drawing.Color.Black;
    this.laComboBox2_0.FormattingEnabled = true;
    this.laComboBox2_0.IsInput = false;
    this.laComboBox2_0.IsNoChangeBeforeCalc = false;
    this.laComboBox2_0.Location = new System.Drawing.Point(666, 140);
    this.laComboBox2_0.Name = "laComboBox2_0";
    this.laComboBox2_0.Size = new System.Drawing.Size(121, 20);
    this.laComboBox2_0.TabIndex = 50;
    this.laComboBox2_0.Visible = false;
    //
    this.laCheckBox2_0_2.AutoSize = true;
    this.laCheckBox2_0_2.Cell = null;
    this.laCheckBox2_0_2.CurrentRecordNum = 0;
    this.laCheckBox2_0_2.DataItem = null;
    this.laCheckBox2_0_2.Location = new System.Drawing.Point(232, 127);
    this.laCheckBox2_0_2.Name = "laCheckBox2_0_2";
    this.laCheckBox2_0_2.Size = new System.Drawing.Size(40, 17);
    this.laCheckBox2_0_2.TabIndex = 49;
    this.laCheckBox2_0_2.Text = "無";
    this.laCheckBox2_0_2.UseVisualStyleBackColor = true;
    //
    // laCheckBox2_0_1
    //
    this.laCheckBox2_0_1.AutoSize = true;
    this.laCheckBox2_0_1.Cell = null;
    this.laCheckBox2_0_1.CurrentRecordNum = 0;
    this.laCheckBox2_0_1.DataItem = null;
    this.laCheckBox2_0_1.Location = new System.Drawing.Point(157, 127);
    this.laCheckBox2_0_1.Name = "laCheckBox2_0_1";
    this.laCheckBox2_0_1.Size = new System.Drawing.Size(40, 17);
    this.laCheckBox2_0_1.TabIndex = 48;
    this.laCheckBox2_0_1.Text = "有";
    this.laCheckBox2_0_1.UseVisualStyleBackColor = true;
    //
    // laCheckBox2_0_7
    //
    this.laCheckBox2_0_7.AutoSize = true;
    this.laCheckBox2_0_7.Cell = null;
    this.laCheckBox2_0_7.CurrentRecordNum = 0;
    this.laCheckBox2_0_7.DataItem = null;
    this.laCheckBox2_0_7.Location = new System.Drawing.Point(10, 227);
    this.laCheckBox2_0_7.Name = "laCheckBox2_0_7";
    this.laCheckBox2_0_7.Size = new System.Drawing.Size(82, 17);
    this.laCheckBox2_0_7.TabIndex = 47;
    this.laCheckBox2_0_7.Text = "勤労学生";
    this.laCheckBox2_0_7.UseVisualStyleBackColor = true;
    //
    // laCheckBox2_0_5
    //
    this.laCheckBox2_0_5.AutoSize = true;
    this.laCheckBox2_0_5.Cell = null;
    this.laCheckBox2_0_5.CurrentRecordNum = 0;
    this.laCheckBox2_0_5.DataItem = null;
    this.laCheckBox2_0_5.Location = new System.Drawing.Point(10, 207);
    this.laCheckBox2_0_5.Name = "laCheckBox2_0_5";
    this.laCheckBox2_0_5.Size = new System.Drawing.Size(54, 17);
    this.laCheckBox2_0_5.TabIndex = 46;
    this.laCheckBox2_0_5.Text = "寡婦";
    this.laCheckBox2_0_5.UseVisualStyleBackColor = true;
    //
    // laCheckBox2_0_9
    //
    this.laCheckBox2_0_9.AutoSize = true;
    this.laCheckBox2_0_9.Cell = null;
    this.laCheckBox2_0_9.CurrentRecordNum = 0;
    this.laCheckBox2_0_9.DataItem = null;
    this.laCheckBox2_0_9.Location = new System.Drawing.Point(10, 50);
    this.laCheckBox2_0_9.Name = "laCheckBox2_0_9";
    this.laCheckBox2_0_9.Size = new System.Drawing.Size(460, 17);
    this.laCheckBox2_0_9.TabIndex = 44;
    this.laCheckBox2_0_9.Text = "令和７年12月以後に給与等の支払がないため改正前の規定を適用する";
    this.laCheckBox2_0_9.UseVisualStyleBackColor = true;
    //
    // laCheckBox2_0_8
    //
    this.laCheckBox2_0_8.AutoSize = true;
    this.laCheckBox2_0_8.Cell = null;
    this.laCheckBox2_0_8.CurrentRecordNum = 0;
    this.laCheckBox2_0_8.DataItem = null;
    this.laCheckBox2_0_8.Location = new System.Drawing.Point(520, 247);
    this.laCheckBox2_0_8.Name = "laCheckBox2_0_8";
    this.laCheckBox2_0_8.Size = new System.Drawing.Size(82, 17);
    this.laCheckBox2_0_8.TabIndex = 44;
    this.laCheckBox2_0_8.Text = "適用なし";
    this.laCheckBox2_0_8.UseVisualStyleBackColor = true;
    //
    this.laCheckBox2_0_6.AutoSize = true;
    this.laCheckBox2_0_6.Cell = null;
    this.laCheckBox2_0_6.CurrentRecordNum = 0;
    this.laCheckBox2_0_6.DataItem = null;
    this.laCheckBox2_0_6.Location = new System.Drawing.Point(126, 207);
    this.laCheckBox2_0_6.Name = "laCheckBox2_0_6";
    this.laCheckBox2_0_6.Size = new System.Drawing.Size(82, 17);
    this.laCheckBox2_0_6.TabIndex = 45;
    this.laCheckBox2_0_6.Text = "ひとり親";
    this.laCheckBox2_0_6.UseVisualStyleBackColor = true;
    //
    this.laCheckBox2_0_4.AutoSize = true;
    this.laCheckBox2_0_4.Cell = null;
    this.laCheckBox2_0_4.CurrentRecordNum = 0;
    this.laCheckBox2_0_4.DataItem = null;
    this.laCheckBox2_0_4.Location = new System.Drawing.Point(126, 187);
    this.laCheckBox2_0_4.Name = "laCheckBox2_0_4";
    this.laCheckBox2_0_4.Size = new System.Drawing.Size(96, 17);
    this.laCheckBox2_0_4.TabIndex = 43;
    this.laCheckBox2_0_4.Text = "特別障害者";
    this.laCheckBox2_0_4.UseVisualStyleBackColor = true;
    //
    this.laCheckBox2_0_3.AutoSize = true;
    this.laCheckBox2_0_3.Cell = null;
    this.laCheckBox2_0_3.CurrentRecordNum = 0;
    this.laCheckBox2_0_3.DataItem = null;
    this.laCheckBox2_0_3.Location = new System.Drawing.Point(10, 187);
    this.laCheckBox2_0_3.Name = "laCheckBox2_0_3";
    this.laCheckBox2_0_3.Size = new System.Drawing.Size(110, 17);
    this.laCheckBox2_0_3.TabIndex = 42;
    this.laCheckBox2_0_3.Text = "一般の障害者";
    this.laCheckBox2_0_3.UseVisualStyleBackColor = true;

    //
    // laRadioGroup2_0_1
    //
    this.laRadioGroup2_0_1.BackColor = System.Drawing.Color.LightGray;
    this.laRadioGroup2_0_1.Cell = null;
    this.laRadioGroup2_0_1.Controls.Add(this.laRadioButton2_0_1_1);
    this.laRadioGroup2_0_1.Controls.Add(this.laRadioButton2_0_1_2);
    this.laRadioGroup2_0_1.Controls.Add(this.laRadioButton2_0_1_3);
    this.laRadioGroup2_0_1.Controls.Add(this.laRadioButton2_0_1_4);
    this.laRadioGroup2_0_1.CurrentRecordNum = 0;
    this.laRadioGroup2_0_1.DataItem = null;
    this.laRadioGroup2_0_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laRadioGroup2_0_1.ForeColor = System.Drawing.Color.Black;
    this.laRadioGroup2_0_1.IsDBFirstSetting = true;
    this.laRadioGroup2_0_1.Location = new System.Drawing.Point(3, 26);
    this.laRadioGroup2_0_1.Name = "laRadioGroup2_0_1";
    this.laRadioGroup2_0_1.RadioButton.Add(this.laRadioButton2_0_1_1);
    this.laRadioGroup2_0_1.RadioButton.Add(this.laRadioButton2_0_1_2);
    this.laRadioGroup2_0_1.RadioButton.Add(this.laRadioButton2_0_1_3);
    this.laRadioGroup2_0_1.RadioButton.Add(this.laRadioButton2_0_1_4);
    this.laRadioGroup2_0_1.Size = new System.Drawing.Size(368, 19);
    this.laRadioGroup2_0_1.TabIndex = 41;
    //
    // laRadioButton2_0_1_1
    //
    this.laRadioButton2_0_1_1.AutoSize = true;
    this.laRadioButton2_0_1_1.Location = new System.Drawing.Point(9, 1);
    this.laRadioButton2_0_1_1.Name = "laRadioButton2_0_1_1";
    this.laRadioButton2_0_1_1.Size = new System.Drawing.Size(53, 17);
    this.laRadioButton2_0_1_1.TabIndex = 0;
    this.laRadioButton2_0_1_1.TabStop = true;
    this.laRadioButton2_0_1_1.Text = "甲欄";
    this.laRadioButton2_0_1_1.UseVisualStyleBackColor = true;
    // 
    // laRadioButton2_0_1_2
    // 
    this.laRadioButton2_0_1_2.AutoSize = true;
    this.laRadioButton2_0_1_2.Location = new System.Drawing.Point(72, 1);
    this.laRadioButton2_0_1_2.Name = "laRadioButton2_0_1_2";
    this.laRadioButton2_0_1_2.Size = new System.Drawing.Size(137, 17);
    this.laRadioButton2_0_1_2.TabIndex = 1;
    this.laRadioButton2_0_1_2.TabStop = true;
    this.laRadioButton2_0_1_2.Text = "甲欄（年調なし）";
    this.laRadioButton2_0_1_2.UseVisualStyleBackColor = true;
    // 
    // laRadioButton2_0_1_3
    // 
    this.laRadioButton2_0_1_3.AutoSize = true;
    this.laRadioButton2_0_1_3.Location = new System.Drawing.Point(224, 1);
    this.laRadioButton2_0_1_3.Name = "laRadioButton2_0_1_3";
    this.laRadioButton2_0_1_3.Size = new System.Drawing.Size(53, 17);
    this.laRadioButton2_0_1_3.TabIndex = 4;
    this.laRadioButton2_0_1_3.TabStop = true;
    this.laRadioButton2_0_1_3.Text = "乙欄";
    this.laRadioButton2_0_1_3.UseVisualStyleBackColor = true;
    // 
    // laRadioButton2_0_1_4
    // 
    this.laRadioButton2_0_1_4.AutoSize = true;
    this.laRadioButton2_0_1_4.Location = new System.Drawing.Point(287, 1);
    this.laRadioButton2_0_1_4.Name = "laRadioButton2_0_1_4";
    this.laRadioButton2_0_1_4.Size = new System.Drawing.Size(53, 17);
    this.laRadioButton2_0_1_4.TabIndex = 5;
    this.laRadioButton2_0_1_4.TabStop = true;
    this.laRadioButton2_0_1_4.Text = "丙欄";
    this.laRadioButton2_0_1_4.UseVisualStyleBackColor = true;
    // 
    // tabControl2_1
    // 
    this.tabControl2_1.Controls.Add(this.tabPage3);
    this.tabControl2_1.Controls.Add(this.tabPage4);
    this.tabControl2_1.Location = new System.Drawing.Point(1, 312);
    this.tabControl2_1.Name = "tabControl2_1";
    this.tabControl2_1.SelectedIndex = 0;
    this.tabControl2_1.Size = new System.Drawing.Size(1240, 920);
    this.tabControl2_1.TabIndex = 40;
    this.tabControl2_1.SelectedIndexChanged += new System.EventHandler(this.tabControl2_2_SelectedIndexChanged);
    // 
    // tabPage3
    // 
    this.tabPage3.BackColor = System.Drawing.Color.LightGray;
    this.tabPage3.Controls.Add(this.laComboBox2_1);
    this.tabPage3.Controls.Add(this.laTextBox2_1);
    this.tabPage3.Controls.Add(this.rowList2_1);
    this.tabPage3.Location = new System.Drawing.Point(4, 23);
    this.tabPage3.Name = "tabPage3";
    this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
    this.tabPage3.Size = new System.Drawing.Size(1232, 893);
    this.tabPage3.TabIndex = 0;
    this.tabPage3.Text = "家族情報";
    // 
    // laComboBox2_1
    // 
    this.laComboBox2_1.Cell = null;
    this.laComboBox2_1.CurrentRecordNum = 0;
    this.laComboBox2_1.DataItem = null;
    this.laComboBox2_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.laComboBox2_1.ForeColor = System.Drawing.Color.Black;
    this.laComboBox2_1.FormattingEnabled = true;
    this.laComboBox2_1.IsInput = false;
    this.laComboBox2_1.IsNoChangeBeforeCalc = false;
    this.laComboBox2_1.Location = new System.Drawing.Point(90, 118);
    this.laComboBox2_1.Name = "laComboBox2_1";
    this.laComboBox2_1.Size = new System.Drawing.Size(121, 20);
    this.laComboBox2_1.TabIndex = 2;
    this.laComboBox2_1.Visible = false;
    this.laComboBox2_1.TextChanged += new System.EventHandler(this.laComboBoxKazokuJoho_TextChanged);
    // 
    // laTextBox2_1
    // 
    this.laTextBox2_1.Cell = null;
    this.laTextBox2_1.CurrentRecordNum = 0;
    this.laTextBox2_1.DataItem = null;
    this.laTextBox2_1.IsInput = false;
    this.laTextBox2_1.Location = new System.Drawing.Point(90, 91);
    this.laTextBox2_1.Name = "laTextBox2_1";
    this.laTextBox2_1.Size = new System.Drawing.Size(106, 20);
    this.laTextBox2_1.TabIndex = 1;
    this.laTextBox2_1.TextChanged += new System.EventHandler(this.laTextBoxKazokuJoho_TextChanged);
    // 
    // rowList2_1
    // 
    this.rowList2_1.AlternatingRowColor = System.Drawing.Color.White;
    this.rowList2_1.BackColor = System.Drawing.SystemColors.HotTrack;
    this.rowList2_1.ColumnCursorHeight = 0;
    this.rowList2_1.CurrentRowNum = 0;
    this.rowList2_1.DataRows = null;
    this.rowList2_1.DesignRowCount = 1;
    this.rowList2_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
    this.rowList2_1.FooterHeight = 1;
    this.rowList2_1.FooterWidth = 1020;
    this.rowList2_1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Body;
    this.rowList2_1.HeaderHeight = 1;
    this.rowList2_1.HeaderWidth = 1020;
    this.rowList2_1.Location = new System.Drawing.Point(3, 3);

    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells1")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells2")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells3")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells4")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells5")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells6")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells7")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells8")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells9")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells10")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells11")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells12")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells13")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells14")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells15")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells16")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells17")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells18")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells19")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells20")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells21")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells22")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells23")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells24")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells25")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells26")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells27")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells28")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells29")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells30")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells31")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells32")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells33")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells34")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells35")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells36")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells37")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells38")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells39")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells40")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells41")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells42")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells43")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells44")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells45")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells46")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells47")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells48")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells49")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells50")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells51")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells52")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells53")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells54")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells55")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells56")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells57")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells58")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells59")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells60")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells61")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells62")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells63")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells64")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells65")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells66")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells67")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells68")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells69")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells70")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells71")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells72")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells73")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells74")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells75")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells76")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells77")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells78")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells79")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells80")));
    this.rowList2_1.MeisaiCells.Add((Cell)(resources.GetObject("rowList2_1.MeisaiCells81")));
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Hotei37
{
    public partial class Table_KOBETU : FormMDIBaseHotei, IHoteiGamen2
    {
        private void InitializeComponentPart18()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOBETU));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();

            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells200"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells201"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells202"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells203"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells204"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells205"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells206"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells207"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells208"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells209"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells210"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells211"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells212"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells213"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells214"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells215"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells216"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells217"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells218"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells219"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells220"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells221"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells222"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells223"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells224"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells225"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells226"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells227"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells228"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells229"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells230"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells231"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells232"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells233"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells234"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells235"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells236"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells237"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells238"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells239"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells240"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells241"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells242"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells243"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells244"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells245"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells246"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells247"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells248"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells249"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells250"));
            rowList7_1_1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList7_1_1.MeisaiFixedCells251"));
            this.rowList7_1_1.Name = "rowList7_1_1";
            this.rowList7_1_1.RowCursorWidth = 0;
            this.rowList7_1_1.ShowColumnCursor = false;
            this.rowList7_1_1.ShowRowCursor = false;
            this.rowList7_1_1.Size = new System.Drawing.Size(1200, 1424);
            this.rowList7_1_1.TabIndex = 4;
            this.toolBarDataSelect31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarDataSelect31.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolBarDataSelect31.Location = new System.Drawing.Point(0, 0);
            this.toolBarDataSelect31.Name = "toolBarDataSelect31";
            this.toolBarDataSelect31.Size = new System.Drawing.Size(1464, 57);
            this.toolBarDataSelect31.TabIndex = 0;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl12);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl11);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl14);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl15);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl16);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1281, 1100);
            this.ultraTabControl1.TabIndex = 0;

            ultraTab1.Key = "給料_手当等";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "給料・手当等";
            ultraTab2.Key = "扶養控除等";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "扶養控除等";
            ultraTab3.Key = "扶養控除等_年分8";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "扶養控除等";
            ultraTab4.Key = "基礎控除_配偶者控除等";
            ultraTab4.TabPage = this.ultraTabPageControl7;
            ultraTab4.Text = "基礎控除・配偶者控除等";
            ultraTab5.Key = "基礎控除_配偶者控除等_年分8";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "基礎控除・配偶者控除等";
            ultraTab6.Key = "保険料控除等";
            ultraTab6.TabPage = this.ultraTabPageControl12;
            ultraTab6.Text = "保険料控除等";
            ultraTab7.Key = "保険料控除申告書";
            ultraTab7.TabPage = this.ultraTabPageControl4;
            ultraTab7.Text = "保険料控除申告書";
            ultraTab8.Key = "年末調整";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "年末調整";
            ultraTab9.Key = "年末調整_年分8";
            ultraTab9.TabPage = this.ultraTabPageControl6;
            ultraTab9.Text = "年末調整";
            ultraTab10.Key = "源泉徴収票_新規";
            ultraTab10.TabPage = this.ultraTabPageControl9;
            ultraTab10.Text = "源泉徴収票";
            ultraTab11.Key = "源泉徴収票_新規_eLTax";
            ultraTab11.TabPage = this.ultraTabPageControl10;
            ultraTab11.Text = "源泉徴収票";
            ultraTab12.Key = "源泉徴収票_訂正";
            ultraTab12.TabPage = this.ultraTabPageControl11;
            ultraTab12.Text = "源泉徴収票";
            ultraTab13.Key = "源泉徴収票_訂正_eLTax";
            ultraTab13.TabPage = this.ultraTabPageControl14;
            ultraTab13.Text = "源泉徴収票";
            ultraTab14.Key = "前回提出分";
            ultraTab14.TabPage = this.ultraTabPageControl15;
            ultraTab14.Text = "前回提出分";
            ultraTab15.Key = "前回提出分_eLTax";
            ultraTab15.TabPage = this.ultraTabPageControl16;
            ultraTab15.Text = "前回提出分";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1277, 1074);
            // 
            // laCheckBox20
            // 
            this.laCheckBox20.AutoSize = true;
            this.laCheckBox20.Cell = null;
            this.laCheckBox20.CurrentRecordNum = 0;
            this.laCheckBox20.DataItem = null;
            this.laCheckBox20.Location = new System.Drawing.Point(504, 487);
            this.laCheckBox20.Name = "laCheckBox20";
            this.laCheckBox20.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox20.TabIndex = 5;
            this.laCheckBox20.UseVisualStyleBackColor = true;
            // 
            // laCheckBox21
            // 
            this.laCheckBox21.AutoSize = true;
            this.laCheckBox21.Cell = null;
            this.laCheckBox21.CurrentRecordNum = 0;
            this.laCheckBox21.DataItem = null;
            this.laCheckBox21.Location = new System.Drawing.Point(504, 467);
            this.laCheckBox21.Name = "laCheckBox21";
            this.laCheckBox21.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox21.TabIndex = 4;
            this.laCheckBox21.UseVisualStyleBackColor = true;
            // 
            // laCheckBox22
            // 
            this.laCheckBox22.AutoSize = true;
            this.laCheckBox22.Cell = null;
            this.laCheckBox22.CurrentRecordNum = 0;
            this.laCheckBox22.DataItem = null;
            this.laCheckBox22.Location = new System.Drawing.Point(504, 447);
            this.laCheckBox22.Name = "laCheckBox22";
            this.laCheckBox22.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox22.TabIndex = 3;
            this.laCheckBox22.UseVisualStyleBackColor = true;
            // 
            // laTextBox17
            // 
            this.laTextBox17.Cell = null;
            this.laTextBox17.CurrentRecordNum = 0;
            this.laTextBox17.DataItem = null;
            this.laTextBox17.IsInput = false;
            this.laTextBox17.Location = new System.Drawing.Point(113, 161);
            this.laTextBox17.Name = "laTextBox17";
            this.laTextBox17.Size = new System.Drawing.Size(100, 19);
            this.laTextBox17.TabIndex = 2;
            // 
            // laComboBox15
            // 
            this.laComboBox15.Cell = null;
            this.laComboBox15.CurrentRecordNum = 0;
            this.laComboBox15.DataItem = null;
            this.laComboBox15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laComboBox15.ForeColor = System.Drawing.Color.Black;
            this.laComboBox15.FormattingEnabled = true;
            this.laComboBox15.IsInput = false;
            this.laComboBox15.IsNoChangeBeforeCalc = false;
            this.laComboBox15.Location = new System.Drawing.Point(103, 101);
            this.laComboBox15.Name = "laComboBox15";
            this.laComboBox15.Size = new System.Drawing.Size(121, 20);
            this.laComboBox15.TabIndex = 1;
            this.laComboBox15.Visible = false;
            // 
            // rowList16
            // 
            this.rowList16.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList16.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList16.ColumnCursorHeight = 0;
            this.rowList16.CurrentRowNum = 0;
            this.rowList16.DataRows = null;
            this.rowList16.DesignRowCount = 1;
            this.rowList16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList16.FooterHeight = 1;
            this.rowList16.FooterWidth = 635;
            this.rowList16.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TypeA;
            this.rowList16.HeaderHeight = 1;
            this.rowList16.HeaderWidth = 635;
            this.rowList16.Location = new System.Drawing.Point(3, 3);
            this.rowList16.Name = "rowList16";
            this.rowList16.RowCursorWidth = 0;
            this.rowList16.ShowColumnCursor = false;
            this.rowList16.ShowRowCursor = false;
            this.rowList16.Size = new System.Drawing.Size(635, 1115);
            this.rowList16.TabIndex = 0;
            this.rowList16.Text = "rowList7";
            // 
            // Table_KOBETU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1464, 1161);
            this.DefaultFieldNo = "KOBETU_D_1_C101";
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Table_KOBETU";
            this.Deactivate += new System.EventHandler(this.Table_KOBETU_Deactivate);
            this.Load += new System.EventHandler(this.Table_KOBETU_Load);
            this.Shown += new System.EventHandler(this.Table_KOBETU_Shown_1);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_KOBETU_KeyDown);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.laRadioGroup2_0_1.ResumeLayout(false);
            this.laRadioGroup2_0_1.PerformLayout();
            this.tabControl2_1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.laRadioGroup2_2_1.ResumeLayout(false);
            this.laRadioGroup2_2_1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.laRadioGroup2_3_1.ResumeLayout(false);
            this.laRadioGroup2_3_1.PerformLayout();
            this.tabControl2_2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.laRadioGroup2_5_1.ResumeLayout(false);
            this.laRadioGroup2_5_1.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl12.ResumeLayout(false);
            this.ultraTabPageControl12.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl9.PerformLayout();
            this.laRadioGroup6_0_2.ResumeLayout(false);
            this.laRadioGroup6_0_2.PerformLayout();
            this.laRadioGroup6_0_1.ResumeLayout(false);
            this.laRadioGroup6_0_1.PerformLayout();
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl10.PerformLayout();
            this.laRadioGroup6_1_2.ResumeLayout(false);
            this.laRadioGroup6_1_2.PerformLayout();
            this.laRadioGroup6_1_1.ResumeLayout(false);
            this.laRadioGroup6_1_1.PerformLayout();
            this.ultraTabPageControl11.ResumeLayout(false);
            this.ultraTabPageControl11.PerformLayout();
            this.laRadioGroup6_2_1.ResumeLayout(false);
            this.laRadioGroup6_2_1.PerformLayout();
            this.laRadioGroup6_2_2.ResumeLayout(false);
            this.laRadioGroup6_2_2.PerformLayout();
            this.laRadioGroup6_2_3.ResumeLayout(false);
            this.laRadioGroup6_2_3.PerformLayout();
            this.laRadioGroup6_2_4.ResumeLayout(false);
            this.laRadioGroup6_2_4.PerformLayout();
            this.ultraTabPageControl14.ResumeLayout(false);
            this.ultraTabPageControl14.PerformLayout();
            this.laRadioGroup6_3_1.ResumeLayout(false);
            this.laRadioGroup6_3_1.PerformLayout();
            this.laRadioGroup6_3_2.ResumeLayout(false);
            this.laRadioGroup6_3_2.PerformLayout();
            this.laRadioGroup6_3_3.ResumeLayout(false);
            this.laRadioGroup6_3_3.PerformLayout();
            this.laRadioGroup6_3_4.ResumeLayout(false);
            this.laRadioGroup6_3_4.PerformLayout();
            this.ultraTabPageControl15.ResumeLayout(false);
            this.ultraTabPageControl15.PerformLayout();
            this.ultraTabPageControl16.ResumeLayout(false);
            this.ultraTabPageControl16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

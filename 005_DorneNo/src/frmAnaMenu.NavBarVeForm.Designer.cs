using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DorneNo
{
    // The end of the main window's designer code: the rest of the nav bar (its groups, the button
    // panels and their click wiring), the tabbed MDI, the timers and the form itself.
    public partial class frmAnaMenu : XtraForm
    {
        static readonly Font navFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));

        /// <summary>One nav button: caption, font, size and click handler (as button17 in Part6).</summary>
        void NavDugmesi(SimpleButton b, string metin, EventHandler tikla, int tabIndex)
        {
            b.Appearance.Font = navFont;
            b.Appearance.Options.UseFont = true;
            b.Margin = new Padding(4);
            b.Name = b.Name == "" ? metin : b.Name;
            b.Size = new Size(321, 42);
            b.TabIndex = tabIndex;
            b.Text = metin;
            b.Click += tikla;
        }

        /// <summary>A nav group holding a panel of buttons.</summary>
        void NavPaneli(DevExpress.XtraNavBar.NavBarGroup g, string baslik, DevExpress.XtraNavBar.NavBarGroupControlContainer c, FlowLayoutPanel p, Control[] dugmeler, EventHandler resize)
        {
            g.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            g.Appearance.Options.UseFont = true;
            g.Caption = baslik;
            g.ControlContainer = c;
            g.GroupClientHeight = 60 + dugmeler.Length * 50;
            g.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            c.Controls.Add(p);
            c.Margin = new Padding(4);
            c.Size = new Size(225, g.GroupClientHeight);
            p.Controls.AddRange(dugmeler);
            p.Dock = DockStyle.Fill;
            p.Margin = new Padding(4);
            p.Resize += resize;
        }

        private void InitializeComponentPart7()
        {
            // flowLayoutPanel3 "POS Dokunmatik" (navBarGroup6), after button17
            this.button16.Name = "button16";
            NavDugmesi(this.button16, "Fiş Listesi", this.button16_Click, 12);
            this.button15.Name = "button15";
            NavDugmesi(this.button15, "Tezgah Satış", this.button15_Click, 13);
            this.simpleButton1.Name = "simpleButton1";
            NavDugmesi(this.simpleButton1, "POS Devir", this.simpleButton1_Click, 14);
            this.button20.Name = "button20";
            NavDugmesi(this.button20, "Masa Takibi", this.button20_Click, 15);
            this.simpleButton2.Name = "simpleButton2";
            NavDugmesi(this.simpleButton2, "Sevkiyat", this.simpleButton2_Click, 16);
            this.button18.Name = "button18";
            NavDugmesi(this.button18, "Dokunmatik Sevkiyat", this.button18_Click, 17);
            this.button19.Name = "button19";
            NavDugmesi(this.button19, "Üretim İş Emirleri", this.button19_Click, 18);
            this.simpleButton12.Name = "simpleButton12";
            NavDugmesi(this.simpleButton12, "Pişirme İşlemleri", this.simpleButton12_Click, 19);
            this.simpleButton10.Name = "simpleButton10";
            NavDugmesi(this.simpleButton10, "Kolileme İşlemleri", this.simpleButton10_Click, 20);
            this.simpleButton9.Name = "simpleButton9";
            NavDugmesi(this.simpleButton9, "e-Sevkiyat Listesi", this.simpleButton9_Click, 21);
            // 
            // navBarGroup4: daily work (right 3, the İşlemler menu)
            // 
            this.navBarGroup4.Name = "navBarGroup4";
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.button1.Name = "button1";
            NavDugmesi(this.button1, "Sipariş", this.button1_Click, 0);
            this.button2.Name = "button2";
            NavDugmesi(this.button2, "Sevkiyat (F12)", this.button2_Click, 1);
            this.simpleButton11.Name = "simpleButton11";
            NavDugmesi(this.simpleButton11, "Günlük Üretim", this.simpleButton11_Click, 2);
            this.button4.Name = "button4";
            NavDugmesi(this.button4, "Günlük Kasa", this.button4_Click, 3);
            this.button5.Name = "button5";
            NavDugmesi(this.button5, "Hesap Bağlama", this.button5_Click, 4);
            this.button6.Name = "button6";
            NavDugmesi(this.button6, "Çek İşlemleri", this.button6_Click, 5);
            this.simpleButton7.Name = "simpleButton7";
            NavDugmesi(this.simpleButton7, "e-Sevkiyat Listesi", this.simpleButton7_Click, 6);
            NavPaneli(this.navBarGroup4, "Günlük İşlemler", this.navBarGroupControlContainer2, this.flowLayoutPanel1,
                new Control[] { this.button1, this.button2, this.simpleButton11, this.button4, this.button5, this.button6, this.simpleButton7 }, this.flowLayoutPanel1_Resize);
            // 
            // navBarGroup5: cards (right 2, the Tanımlamalar menu)
            // 
            this.navBarGroup5.Name = "navBarGroup5";
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.button9.Name = "button9";
            NavDugmesi(this.button9, "Bayiler", this.button9_Click, 0);
            this.button11.Name = "button11";
            NavDugmesi(this.button11, "Firmalar", this.button11_Click, 1);
            this.button10.Name = "button10";
            NavDugmesi(this.button10, "Tedarikçiler", this.button10_Click, 2);
            this.button12.Name = "button12";
            NavDugmesi(this.button12, "Bankalar", this.button12_Click, 3);
            this.button13.Name = "button13";
            NavDugmesi(this.button13, "Özel Kartlar", this.button13_Click, 4);
            this.button7.Name = "button7";
            NavDugmesi(this.button7, "Malzemeler", this.button7_Click_1, 5);
            this.button14.Name = "button14";
            NavDugmesi(this.button14, "Ürünler", this.button14_Click, 6);
            NavPaneli(this.navBarGroup5, "Kartlar", this.navBarGroupControlContainer3, this.flowLayoutPanel2,
                new Control[] { this.button9, this.button11, this.button10, this.button12, this.button13, this.button7, this.button14 }, this.flowLayoutPanel2_Resize);
            // 
            // navBarGroup7: branch transfers (right 208, the Transfer İşlemleri menu)
            // 
            this.navBarGroup7.Name = "navBarGroup7";
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.simpleButton3.Name = "simpleButton3";
            NavDugmesi(this.simpleButton3, "Şube Transfer", this.simpleButton3_Click, 0);
            this.simpleButton4.Name = "simpleButton4";
            NavDugmesi(this.simpleButton4, "Şube Transfer Kabul", this.simpleButton4_Click, 1);
            this.simpleButton5.Name = "simpleButton5";
            NavDugmesi(this.simpleButton5, "Şube Transfer Siparişi", this.simpleButton5_Click, 2);
            this.simpleButton6.Name = "simpleButton6";
            NavDugmesi(this.simpleButton6, "Malzeme Transfer Kabul", this.simpleButton6_Click, 3);
            this.simpleButton8.Name = "simpleButton8";
            NavDugmesi(this.simpleButton8, "Şube Senkronizasyonu", this.simpleButton8_Click, 4);
            NavPaneli(this.navBarGroup7, "Şube Transfer İşlemleri", this.navBarGroupControlContainer5, this.flowLayoutPanel4,
                new Control[] { this.simpleButton3, this.simpleButton4, this.simpleButton5, this.simpleButton6, this.simpleButton8 }, this.flowLayoutPanel4_Resize);
            // 
            // navBarGroup3: the session (dates, logo)
            // 
            this.navBarGroup3.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.navBarGroup3.Appearance.Options.UseFont = true;
            this.navBarGroup3.Caption = "Oturum";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup3.GroupClientHeight = 260;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new Size(225, 260);
            this.label3.Location = new Point(8, 10);
            this.label3.Size = new Size(100, 20);
            this.label3.Text = "Sistem Tarihi:";
            this.lblSistemTarihi.Location = new Point(110, 10);
            this.lblSistemTarihi.Size = new Size(110, 20);
            this.lblSistemTarihi.Name = "lblSistemTarihi";
            this.label4.Location = new Point(8, 34);
            this.label4.Size = new Size(100, 20);
            this.label4.Text = "İşlem Tarihi:";
            this.lblIslemTarihi.Location = new Point(110, 34);
            this.lblIslemTarihi.Size = new Size(110, 20);
            this.lblIslemTarihi.Name = "lblIslemTarihi";
            this.label1.Location = new Point(8, 58);
            this.label1.Size = new Size(210, 20);
            this.label1.Name = "label1";
            this.pictureEdit1.Location = new Point(8, 84);
            this.pictureEdit1.Size = new Size(210, 90);
            this.pictureEdit1.Name = "pictureEdit1";
            this.label2.Location = new Point(8, 180);
            this.label2.Size = new Size(210, 20);
            this.label2.Name = "label2";
            this.pictureEdit2.Location = new Point(8, 204);
            this.pictureEdit2.Size = new Size(210, 50);
            this.pictureEdit2.Name = "pictureEdit2";
            // linkLabel1, 3 and 4 kept no target in the surviving code: they stay hidden
            this.linkLabel1.Visible = this.linkLabel3.Visible = this.linkLabel4.Visible = false;
            this.navBarGroupControlContainer1.Controls.AddRange(new Control[] { this.label3, this.lblSistemTarihi, this.label4, this.lblIslemTarihi,
                this.label1, this.pictureEdit1, this.label2, this.pictureEdit2, this.linkLabel1, this.linkLabel3, this.linkLabel4 });
            // 
            // navBarGroup1 and navBarGroup2: link groups whose items have no handler left; hidden
            // 
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.Visible = false;
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.Visible = false;
        }

        private void InitializeComponentPart8()
        {
            // 
            // pictureEdit3: the background picture while no child window is open (picGoster)
            // 
            this.pictureEdit3.Dock = DockStyle.Fill;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageAdded);
            this.xtraTabbedMdiManager1.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageRemoved);
            this.xtraTabbedMdiManager1.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager1_SelectedPageChanged);
            // 
            // tmrSaat (Load sets its interval, handler and start)
            // 
            this.YemekSepetiTimer.Interval = 60000;
            this.YemekSepetiTimer.Tick += new System.EventHandler(this.YemekSepetiTimer_Tick);
            // 
            // frmAnaMenu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1280, 978);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmAnaMenu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "DorneNo";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.frmAnaMenu_FormClosing);
            this.Load += new System.EventHandler(this.frmAnaMenu_Load);
            this.KeyDown += new KeyEventHandler(this.frmAnaMenu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubeSecimiComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depoSecimiComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer4.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.navBarGroupControlContainer5.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

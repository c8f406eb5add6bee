using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DorneNo
{
    public partial class TakvimForm : XtraForm
    {
        private void InitializeComponentPart3()
        {
            txtOzelAlacak.Properties.EditFormat.FormatType = FormatType.Numeric;
            txtOzelAlacak.Properties.ReadOnly = true;
            txtOzelAlacak.Size = new System.Drawing.Size(164, 20);
            txtOzelAlacak.StyleController = layoutControl1;
            txtOzelAlacak.TabIndex = 28;
            txtOzelAlacak.DoubleClick += txtOzelBorc_DoubleClick;

            this.txtOzelBorc.EditValue = "0,00";
            this.txtOzelBorc.Location = new System.Drawing.Point(1067, 392);
            this.txtOzelBorc.MenuManager = this.ribbonControl1;
            this.txtOzelBorc.Name = "txtOzelBorc";
            this.txtOzelBorc.Properties.Appearance.BackColor = Color.White;
            this.txtOzelBorc.Properties.Appearance.Options.UseBackColor = true;
            this.txtOzelBorc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOzelBorc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtOzelBorc.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtOzelBorc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOzelBorc.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtOzelBorc.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtOzelBorc.Properties.DisplayFormat.FormatString = "N2";
            this.txtOzelBorc.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtOzelBorc.Properties.EditFormat.FormatString = "N2";
            this.txtOzelBorc.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtOzelBorc.Properties.ReadOnly = true;
            this.txtOzelBorc.Size = new System.Drawing.Size(164, 20);
            this.txtOzelBorc.StyleController = this.layoutControl1;
            this.txtOzelBorc.TabIndex = 27;
            this.txtOzelBorc.DoubleClick += this.txtOzelBorc_DoubleClick;

            this.txtTedarikciBakiye.EditValue = "0,00";
            this.txtTedarikciBakiye.Location = new System.Drawing.Point(1067, 208);
            this.txtTedarikciBakiye.MenuManager = this.ribbonControl1;
            this.txtTedarikciBakiye.Name = "txtTedarikciBakiye";
            this.txtTedarikciBakiye.Properties.Appearance.BackColor = Color.White;
            this.txtTedarikciBakiye.Properties.Appearance.Options.UseBackColor = true;
            this.txtTedarikciBakiye.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTedarikciBakiye.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTedarikciBakiye.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtTedarikciBakiye.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTedarikciBakiye.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTedarikciBakiye.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTedarikciBakiye.Properties.DisplayFormat.FormatString = "N2";
            this.txtTedarikciBakiye.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtTedarikciBakiye.Properties.EditFormat.FormatString = "N2";
            this.txtTedarikciBakiye.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtTedarikciBakiye.Properties.ReadOnly = true;
            this.txtTedarikciBakiye.Size = new System.Drawing.Size(164, 20);
            this.txtTedarikciBakiye.StyleController = this.layoutControl1;
            this.txtTedarikciBakiye.TabIndex = 26;
            this.txtTedarikciBakiye.DoubleClick += this.txtTedarikciBorc_DoubleClick;

            this.txtTedarikciAlacak.EditValue = "0,00";
            this.txtTedarikciAlacak.Location = new System.Drawing.Point(1067, 184);
            this.txtTedarikciAlacak.MenuManager = this.ribbonControl1;
            this.txtTedarikciAlacak.Name = "txtTedarikciAlacak";
            this.txtTedarikciAlacak.Properties.Appearance.BackColor = Color.White;
            this.txtTedarikciAlacak.Properties.Appearance.Options.UseBackColor = true;
            this.txtTedarikciAlacak.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTedarikciAlacak.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTedarikciAlacak.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtTedarikciAlacak.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTedarikciAlacak.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTedarikciAlacak.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTedarikciAlacak.Properties.DisplayFormat.FormatString = "N2";
            this.txtTedarikciAlacak.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtTedarikciAlacak.Properties.EditFormat.FormatString = "N2";
            this.txtTedarikciAlacak.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtTedarikciAlacak.Properties.ReadOnly = true;
            this.txtTedarikciAlacak.Size = new System.Drawing.Size(164, 20);
            this.txtTedarikciAlacak.StyleController = this.layoutControl1;
            this.txtTedarikciAlacak.TabIndex = 25;
            this.txtTedarikciAlacak.DoubleClick += this.txtTedarikciBorc_DoubleClick;

            this.txtTedarikciBorc.EditValue = "0,00";
            this.txtTedarikciBorc.Location = new System.Drawing.Point(1067, 160);
            this.txtTedarikciBorc.MenuManager = this.ribbonControl1;
            this.txtTedarikciBorc.Name = "txtTedarikciBorc";
            this.txtTedarikciBorc.Properties.Appearance.BackColor = Color.White;
            this.txtTedarikciBorc.Properties.Appearance.Options.UseBackColor = true;
            this.txtTedarikciBorc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTedarikciBorc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTedarikciBorc.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtTedarikciBorc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTedarikciBorc.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtTedarikciBorc.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtTedarikciBorc.Properties.DisplayFormat.FormatString = "N2";
            this.txtTedarikciBorc.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtTedarikciBorc.Properties.EditFormat.FormatString = "N2";
            this.txtTedarikciBorc.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtTedarikciBorc.Properties.ReadOnly = true;
            this.txtTedarikciBorc.Size = new System.Drawing.Size(164, 20);
            this.txtTedarikciBorc.StyleController = this.layoutControl1;
            this.txtTedarikciBorc.TabIndex = 24;
            this.txtTedarikciBorc.DoubleClick += this.txtTedarikciBorc_DoubleClick;

            this.txtBayiBakiye.EditValue = "0,00";
            this.txtBayiBakiye.Location = new System.Drawing.Point(1067, 92);
            this.txtBayiBakiye.MenuManager = this.ribbonControl1;
            this.txtBayiBakiye.Name = "txtBayiBakiye";
            this.txtBayiBakiye.Properties.Appearance.BackColor = Color.White;
            this.txtBayiBakiye.Properties.Appearance.Options.UseBackColor = true;
            this.txtBayiBakiye.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBayiBakiye.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtBayiBakiye.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtBayiBakiye.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBayiBakiye.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtBayiBakiye.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtBayiBakiye.Properties.DisplayFormat.FormatString = "N2";
            this.txtBayiBakiye.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtBayiBakiye.Properties.EditFormat.FormatString = "N2";
            this.txtBayiBakiye.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtBayiBakiye.Properties.ReadOnly = true;
            this.txtBayiBakiye.Size = new System.Drawing.Size(164, 20);
            this.txtBayiBakiye.StyleController = this.layoutControl1;
            this.txtBayiBakiye.TabIndex = 23;
            this.txtBayiBakiye.DoubleClick += this.txtBayiBorc_DoubleClick;

            this.txtBayiAlacak.EditValue = "0,00";
            this.txtBayiAlacak.Location = new System.Drawing.Point(1067, 68);
            this.txtBayiAlacak.MenuManager = this.ribbonControl1;
            this.txtBayiAlacak.Name = "txtBayiAlacak";
            this.txtBayiAlacak.Properties.Appearance.BackColor = Color.White;
            this.txtBayiAlacak.Properties.Appearance.Options.UseBackColor = true;
            this.txtBayiAlacak.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBayiAlacak.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtBayiAlacak.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtBayiAlacak.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBayiAlacak.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtBayiAlacak.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtBayiAlacak.Properties.DisplayFormat.FormatString = "N2";
            this.txtBayiAlacak.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtBayiAlacak.Properties.EditFormat.FormatString = "N2";
            this.txtBayiAlacak.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtBayiAlacak.Properties.ReadOnly = true;
            this.txtBayiAlacak.Size = new System.Drawing.Size(164, 20);
            this.txtBayiAlacak.StyleController = this.layoutControl1;
            this.txtBayiAlacak.TabIndex = 22;
            this.txtBayiAlacak.DoubleClick += this.txtBayiBorc_DoubleClick;

            this.txtBayiBorc.EditValue = "0,00";
            this.txtBayiBorc.Location = new System.Drawing.Point(1067, 44);
            this.txtBayiBorc.MenuManager = this.ribbonControl1;
            this.txtBayiBorc.Name = "txtBayiBorc";
            this.txtBayiBorc.Properties.Appearance.BackColor = Color.White;
            this.txtBayiBorc.Properties.Appearance.Options.UseBackColor = true;
            this.txtBayiBorc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBayiBorc.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtBayiBorc.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtBayiBorc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtBayiBorc.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtBayiBorc.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtBayiBorc.Properties.DisplayFormat.FormatString = "N2";
            this.txtBayiBorc.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtBayiBorc.Properties.EditFormat.FormatString = "N2";
            this.txtBayiBorc.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtBayiBorc.Properties.ReadOnly = true;
            this.txtBayiBorc.Size = new System.Drawing.Size(164, 20);
            this.txtBayiBorc.StyleController = this.layoutControl1;
            this.txtBayiBorc.TabIndex = 21;
            this.txtBayiBorc.DoubleClick += this.txtBayiBorc_DoubleClick;

            this.txtKendi.EditValue = "0,00";
            this.txtKendi.Location = new System.Drawing.Point(520, 92);
            this.txtKendi.MenuManager = this.ribbonControl1;
            this.txtKendi.Name = "txtKendi";
            this.txtKendi.Properties.Appearance.BackColor = Color.White;
            this.txtKendi.Properties.Appearance.Options.UseBackColor = true;
            this.txtKendi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtKendi.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtKendi.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtKendi.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtKendi.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtKendi.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtKendi.Properties.DisplayFormat.FormatString = "N2";
            this.txtKendi.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtKendi.Properties.EditFormat.FormatString = "N2";
            this.txtKendi.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtKendi.Properties.ReadOnly = true;
            this.txtKendi.Size = new System.Drawing.Size(101, 20);
            this.txtKendi.StyleController = this.layoutControl1;
            this.txtKendi.TabIndex = 8;
            this.txtKendi.DoubleClick += this.layoutControlItem17_DoubleClick;

            this.txtGidenMalzeme.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGidenMalzeme.Location = new System.Drawing.Point(101, 300);
            this.txtGidenMalzeme.MenuManager = this.ribbonControl1;
            this.txtGidenMalzeme.Name = "txtGidenMalzeme";
            this.txtGidenMalzeme.Properties.Appearance.BackColor = Color.White;
            this.txtGidenMalzeme.Properties.Appearance.Options.UseBackColor = true;
            this.txtGidenMalzeme.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGidenMalzeme.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenMalzeme.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtGidenMalzeme.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtGidenMalzeme.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtGidenMalzeme.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenMalzeme.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtGidenMalzeme.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenMalzeme.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtGidenMalzeme.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGidenMalzeme.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGidenMalzeme.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenMalzeme.Properties.DisplayFormat.FormatString = "N2";
            this.txtGidenMalzeme.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtGidenMalzeme.Properties.EditFormat.FormatString = "N2";
            this.txtGidenMalzeme.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtGidenMalzeme.Properties.ReadOnly = true;
            this.txtGidenMalzeme.Size = new System.Drawing.Size(102, 20);
            this.txtGidenMalzeme.StyleController = this.layoutControl1;
            this.txtGidenMalzeme.TabIndex = 6;
            this.txtGidenMalzeme.DoubleClick += this.layoutControlItem13_DoubleClick;

            this.txtGelenMalzeme.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGelenMalzeme.Location = new System.Drawing.Point(101, 324);
            this.txtGelenMalzeme.MenuManager = this.ribbonControl1;
            this.txtGelenMalzeme.Name = "txtGelenMalzeme";
            this.txtGelenMalzeme.Properties.Appearance.BackColor = Color.White;
            this.txtGelenMalzeme.Properties.Appearance.Options.UseBackColor = true;
            this.txtGelenMalzeme.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGelenMalzeme.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenMalzeme.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtGelenMalzeme.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtGelenMalzeme.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtGelenMalzeme.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenMalzeme.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtGelenMalzeme.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenMalzeme.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtGelenMalzeme.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGelenMalzeme.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGelenMalzeme.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenMalzeme.Properties.DisplayFormat.FormatString = "N2";
            this.txtGelenMalzeme.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtGelenMalzeme.Properties.EditFormat.FormatString = "N2";
            this.txtGelenMalzeme.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtGelenMalzeme.Properties.ReadOnly = true;
            this.txtGelenMalzeme.Size = new System.Drawing.Size(102, 20);
            this.txtGelenMalzeme.StyleController = this.layoutControl1;
            this.txtGelenMalzeme.TabIndex = 7;
            this.txtGelenMalzeme.DoubleClick += this.layoutControlItem14_DoubleClick;

            this.txtUretimMaliyeti.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtUretimMaliyeti.Location = new System.Drawing.Point(101, 184);
            this.txtUretimMaliyeti.MenuManager = this.ribbonControl1;
            this.txtUretimMaliyeti.Name = "txtUretimMaliyeti";
            this.txtUretimMaliyeti.Properties.Appearance.BackColor = Color.White;
            this.txtUretimMaliyeti.Properties.Appearance.Options.UseBackColor = true;
            this.txtUretimMaliyeti.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUretimMaliyeti.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimMaliyeti.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtUretimMaliyeti.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtUretimMaliyeti.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtUretimMaliyeti.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimMaliyeti.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtUretimMaliyeti.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimMaliyeti.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtUretimMaliyeti.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtUretimMaliyeti.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtUretimMaliyeti.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimMaliyeti.Properties.DisplayFormat.FormatString = "N2";
            this.txtUretimMaliyeti.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtUretimMaliyeti.Properties.EditFormat.FormatString = "N2";
            this.txtUretimMaliyeti.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtUretimMaliyeti.Properties.ReadOnly = true;
            this.txtUretimMaliyeti.Size = new System.Drawing.Size(101, 20);
            this.txtUretimMaliyeti.StyleController = this.layoutControl1;
            this.txtUretimMaliyeti.TabIndex = 5;
            this.txtUretimMaliyeti.DoubleClick += this.layoutControlItem8_DoubleClick;

            this.txtGelenUrun.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGelenUrun.Location = new System.Drawing.Point(101, 276);
            this.txtGelenUrun.MenuManager = this.ribbonControl1;
            this.txtGelenUrun.Name = "txtGelenUrun";
            this.txtGelenUrun.Properties.Appearance.BackColor = Color.White;
            this.txtGelenUrun.Properties.Appearance.Options.UseBackColor = true;
            this.txtGelenUrun.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGelenUrun.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenUrun.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtGelenUrun.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtGelenUrun.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtGelenUrun.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenUrun.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtGelenUrun.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenUrun.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtGelenUrun.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGelenUrun.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGelenUrun.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGelenUrun.Properties.DisplayFormat.FormatString = "N2";
            this.txtGelenUrun.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtGelenUrun.Properties.EditFormat.FormatString = "N2";
            this.txtGelenUrun.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtGelenUrun.Properties.ReadOnly = true;
            this.txtGelenUrun.Size = new System.Drawing.Size(102, 20);
            this.txtGelenUrun.StyleController = this.layoutControl1;
            this.txtGelenUrun.TabIndex = 5;
            this.txtGelenUrun.DoubleClick += this.layoutControlItem12_DoubleClick;

            this.txtCiro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCiro.Location = new System.Drawing.Point(520, 68);
            this.txtCiro.MenuManager = this.ribbonControl1;
            this.txtCiro.Name = "txtCiro";
            this.txtCiro.Properties.Appearance.BackColor = Color.White;
            this.txtCiro.Properties.Appearance.Options.UseBackColor = true;
            this.txtCiro.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCiro.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtCiro.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtCiro.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCiro.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtCiro.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtCiro.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtCiro.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtCiro.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtCiro.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCiro.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtCiro.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtCiro.Properties.DisplayFormat.FormatString = "N2";
            this.txtCiro.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtCiro.Properties.EditFormat.FormatString = "N2";
            this.txtCiro.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtCiro.Properties.ReadOnly = true;
            this.txtCiro.Size = new System.Drawing.Size(101, 20);
            this.txtCiro.StyleController = this.layoutControl1;
            this.txtCiro.TabIndex = 7;
            this.txtCiro.DoubleClick += this.layoutControlItem17_DoubleClick;

            this.txtGidenUrun.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGidenUrun.Location = new System.Drawing.Point(101, 252);
            this.txtGidenUrun.MenuManager = this.ribbonControl1;
            this.txtGidenUrun.Name = "txtGidenUrun";
            this.txtGidenUrun.Properties.Appearance.BackColor = Color.White;
            this.txtGidenUrun.Properties.Appearance.Options.UseBackColor = true;
            this.txtGidenUrun.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGidenUrun.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenUrun.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtGidenUrun.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtGidenUrun.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtGidenUrun.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenUrun.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtGidenUrun.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenUrun.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtGidenUrun.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtGidenUrun.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGidenUrun.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtGidenUrun.Properties.DisplayFormat.FormatString = "N2";
            this.txtGidenUrun.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtGidenUrun.Properties.EditFormat.FormatString = "N2";
            this.txtGidenUrun.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtGidenUrun.Properties.ReadOnly = true;
            this.txtGidenUrun.Size = new System.Drawing.Size(102, 20);
            this.txtGidenUrun.StyleController = this.layoutControl1;
            this.txtGidenUrun.TabIndex = 4;
            this.txtGidenUrun.DoubleClick += this.layoutControlItem11_DoubleClick;

            this.gridControl6.DataSource = this.bankaBindingSource;
            this.gridControl6.Location = new System.Drawing.Point(231, 252);
            this.gridControl6.MainView = this.gridBanka;
            this.gridControl6.MenuManager = this.ribbonControl1;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(390, 234);
            this.gridControl6.TabIndex = 20;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridBanka
            });
            //
            // bankaBindingSource
            //
            this.bankaBindingSource.DataMember = "banka";
            this.bankaBindingSource.DataSource = this.takvimDataSet1;
            //
            // gridBanka
            //
            this.gridBanka.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID4,
            this.colbankaAdi,
            this.colhesapNo,
            this.colbakiye3});
            this.gridBanka.GridControl = this.gridControl6;
            this.gridBanka.Name = "gridBanka";
            this.gridBanka.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridBanka.OptionsView.ShowGroupPanel = false;
            this.gridBanka.DoubleClick += this.gridBanka_DoubleClick;
            //
            // colID4
            //
            this.colID4.FieldName = "ID";
            this.colID4.Name = "colID4";
            //
            // colbankaAdi
            //
            this.colbankaAdi.Caption = "Banka Adı";
            this.colbankaAdi.FieldName = "bankaAdi";
            this.colbankaAdi.Name = "colbankaAdi";
            this.colbankaAdi.OptionsColumn.AllowEdit = false;
            this.colbankaAdi.Visible = true;
            this.colbankaAdi.VisibleIndex = 0;
            this.colbankaAdi.Width = 257;
            //
            // colhesapNo
            //
            this.colhesapNo.Caption = "Hesap No";
            this.colhesapNo.FieldName = "hesapNo";
            this.colhesapNo.Name = "colhesapNo";
            this.colhesapNo.OptionsColumn.AllowEdit = false;
            this.colhesapNo.Visible = true;
            this.colhesapNo.VisibleIndex = 1;
            this.colhesapNo.Width = 132;
            //
            // colbakiye3
            //
            this.colbakiye3.Caption = "Bakiye";
            this.colbakiye3.DisplayFormat.FormatString = "N2";
            this.colbakiye3.DisplayFormat.FormatType = FormatType.Numeric;
            this.colbakiye3.FieldName = "bakiye";
            this.colbakiye3.GroupFormat.FormatString = "N2";
            this.colbakiye3.GroupFormat.FormatType = FormatType.Numeric;
            this.colbakiye3.Name = "colbakiye3";
            this.colbakiye3.OptionsColumn.AllowEdit = false;
            this.colbakiye3.Visible = true;
            this.colbakiye3.VisibleIndex = 2;
            this.colbakiye3.Width = 110;

            this.txtPortfoy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPortfoy.Location = new System.Drawing.Point(520, 44);
            this.txtPortfoy.MenuManager = this.ribbonControl1;
            this.txtPortfoy.Name = "txtPortfoy";
            this.txtPortfoy.Properties.Appearance.BackColor = Color.White;
            this.txtPortfoy.Properties.Appearance.Options.UseBackColor = true;
            this.txtPortfoy.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPortfoy.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtPortfoy.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtPortfoy.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtPortfoy.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtPortfoy.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtPortfoy.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtPortfoy.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtPortfoy.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtPortfoy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtPortfoy.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtPortfoy.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtPortfoy.Properties.DisplayFormat.FormatString = "N2";
            this.txtPortfoy.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtPortfoy.Properties.EditFormat.FormatString = "N2";
            this.txtPortfoy.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtPortfoy.Properties.ReadOnly = true;
            this.txtPortfoy.Size = new System.Drawing.Size(101, 20);
            this.txtPortfoy.StyleController = this.layoutControl1;
            this.txtPortfoy.TabIndex = 6;
            this.txtPortfoy.DoubleClick += this.layoutControlItem17_DoubleClick;

            this.txtUretimBedeli.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtUretimBedeli.Location = new System.Drawing.Point(101, 160);
            this.txtUretimBedeli.MenuManager = this.ribbonControl1;
            this.txtUretimBedeli.Name = "txtUretimBedeli";
            this.txtUretimBedeli.Properties.Appearance.BackColor = Color.White;
            this.txtUretimBedeli.Properties.Appearance.Options.UseBackColor = true;
            this.txtUretimBedeli.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUretimBedeli.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimBedeli.Properties.AppearanceDisabled.BackColor = Color.White;
            this.txtUretimBedeli.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtUretimBedeli.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtUretimBedeli.Properties.AppearanceDisabled.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimBedeli.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtUretimBedeli.Properties.AppearanceFocused.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimBedeli.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtUretimBedeli.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtUretimBedeli.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtUretimBedeli.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtUretimBedeli.Properties.DisplayFormat.FormatString = "N2";
            this.txtUretimBedeli.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtUretimBedeli.Properties.EditFormat.FormatString = "N2";
            this.txtUretimBedeli.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtUretimBedeli.Properties.ReadOnly = true;
            this.txtUretimBedeli.Size = new System.Drawing.Size(101, 20);
            this.txtUretimBedeli.StyleController = this.layoutControl1;
            this.txtUretimBedeli.TabIndex = 4;
            this.txtUretimBedeli.DoubleClick += this.layoutControlItem7_DoubleClick;

            this.txtAnaKasa.EditValue = "0,00";
            this.txtAnaKasa.Location = new System.Drawing.Point(101, 92);
            this.txtAnaKasa.MenuManager = this.ribbonControl1;
            this.txtAnaKasa.Name = "txtAnaKasa";
            this.txtAnaKasa.Properties.Appearance.BackColor = Color.White;
            this.txtAnaKasa.Properties.Appearance.Options.UseBackColor = true;
            this.txtAnaKasa.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnaKasa.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtAnaKasa.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtAnaKasa.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAnaKasa.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAnaKasa.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtAnaKasa.Properties.DisplayFormat.FormatString = "N2";
            this.txtAnaKasa.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtAnaKasa.Properties.EditFormat.FormatString = "N2";
            this.txtAnaKasa.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtAnaKasa.Properties.ReadOnly = true;
            this.txtAnaKasa.Size = new System.Drawing.Size(101, 20);
            this.txtAnaKasa.StyleController = this.layoutControl1;
            this.txtAnaKasa.TabIndex = 19;
            this.txtAnaKasa.DoubleClick += this.layoutControlItem19_DoubleClick;

            this.txtAnaKasaDP.EditValue = "0,00";
            this.txtAnaKasaDP.Location = new System.Drawing.Point(101, 68);
            this.txtAnaKasaDP.MenuManager = this.ribbonControl1;
            this.txtAnaKasaDP.Name = "txtAnaKasaDP";
            this.txtAnaKasaDP.Properties.Appearance.BackColor = Color.White;
            this.txtAnaKasaDP.Properties.Appearance.Options.UseBackColor = true;
            this.txtAnaKasaDP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnaKasaDP.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtAnaKasaDP.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.txtAnaKasaDP.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtAnaKasaDP.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtAnaKasaDP.Properties.AppearanceReadOnly.TextOptions.HAlignment = HorzAlignment.Far;
            this.txtAnaKasaDP.Properties.DisplayFormat.FormatString = "N2";
            this.txtAnaKasaDP.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.txtAnaKasaDP.Properties.EditFormat.FormatString = "N2";
            this.txtAnaKasaDP.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.txtAnaKasaDP.Properties.ReadOnly = true;
            this.txtAnaKasaDP.Size = new System.Drawing.Size(101, 20);
            this.txtAnaKasaDP.StyleController = this.layoutControl1;
            this.txtAnaKasaDP.TabIndex = 18;
            this.txtAnaKasaDP.DoubleClick += this.layoutControlItem19_DoubleClick;

            this.txtAnaKasaKP.EditValue = "0,00";
            this.txtAnaKasaKP.Location = new System.Drawing.Point(101, 44);
            this.txtAnaKasaKP.MenuManager = this.ribbonControl1;
            this.txtAnaKasaKP.Name = "txtAnaKasaKP";
        }
    }
}

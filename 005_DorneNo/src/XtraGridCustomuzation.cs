/*
 * Lets the user edit how a DevExpress GridView, passed to the constructor, shows its columns,
 * through a second grid bound to a per-column table in a typed data set. On load, and again on the
 * reset button, yenile copies into that table each column's caption, display format, font and
 * colors. It also loads the view-wide row height, header height, auto-width and header wrapping
 * into the panel's editors. The save button writes the edited rows and editor values back onto the
 * passed view and closes with OK. Cancel closes with Cancel without touching the view, because
 * edits live only in the table until save.
 */
using DevExpress.Skins;
using DevExpress.UserSkins;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace DorneNo
{
    public class XtraGridCustomuzation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The view being customized. Only the save handler writes to it, so reset and cancel
        /// discard edits simply by leaving it alone.
        /// </summary>
        private GridView gv;
        private GridControl gridControl1;
        private GridView gridView1;
        private XtraDataSet xtraDataSet1;
        private BindingSource bindingSource1;
        private GridColumn colcolumnName;
        private GridColumn colcaption;
        private GridColumn colformat;
        private GridColumn colfontName;
        private GridColumn colbackcolor;
        private GridColumn colforecolor;
        private GridColumn coltipi;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private GridColumn colfontBold;
        private GridColumn colfontItalic;
        private GridColumn colfontSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private LabelControl labelControl1;
        private SpinEdit spinEdit1;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private CheckEdit checkEdit1;
        private LabelControl labelControl2;
        private SpinEdit spinEdit2;
        private CheckEdit checkEdit2;

        public XtraGridCustomuzation(DevExpress.XtraGrid.Views.Grid.GridView _gv)
        {
            // Designer setup runs first. gv is assigned before Load fires, and Load is when yenile
            // first reads it.
            InitializeComponent();
            gv = _gv;
        }

        private void XtraGridCustomuzation_Load(object sender, EventArgs e)
        {
            yenile();
        }

        private void yenile()
        {
            // Clearing first lets a reset rebuild the table instead of appending a second copy of
            // every column.
            xtraDataSet1.XtraGridColumns.Rows.Clear();
            foreach (GridColumn col in gv.Columns)
            {
                DataRow dr = xtraDataSet1.XtraGridColumns.NewRow();
                dr["columnName"] = col.FieldName;
                dr["caption"] = col.Caption;
                // The enum is stored as its name, which formatTipiBul parses back on save.
                dr["tipi"] = col.DisplayFormat.FormatType;
                dr["format"] = col.DisplayFormat.FormatString;
                dr["fontName"] = col.AppearanceCell.Font.Name;
                dr["fontBold"] = col.AppearanceCell.Font.Bold;
                dr["fontItalic"] = col.AppearanceCell.Font.Italic;
                dr["fontSize"] = col.AppearanceCell.Font.Size;
                // Colors go in as ARGB integers, which matches the two color editors because they
                // store colors as integers. An unset Color.Empty becomes 0.
                dr["backcolor"] = col.AppearanceCell.BackColor.ToArgb();
                dr["forecolor"] = col.AppearanceCell.ForeColor.ToArgb();
                xtraDataSet1.XtraGridColumns.Rows.Add(dr);
            }
            spinEdit1.EditValue = gv.RowHeight;
            spinEdit2.EditValue = gv.ColumnPanelRowHeight;
            checkEdit1.Checked = gv.OptionsView.ColumnAutoWidth;
            // Checked means NoWrap. Any other setting, including a default one, shows as unchecked
            // and is saved back as Wrap.
            checkEdit2.Checked = (gv.Appearance.HeaderPanel.TextOptions.WordWrap == DevExpress.Utils.WordWrap.NoWrap);
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            yenile();
        }


        private void simpleButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Iterates the rows exposed by the binding source, which is bound to the
            // XtraGridColumns table.
            foreach (DataRowView dr in bindingSource1)
            {
                string fieldName = dr["columnName"].ToString();
                // Rows with an empty name are skipped. Every other name is looked up in gv.Columns
                // by field name.
                if (fieldName!="")
                {
                    GridColumn col = gv.Columns[fieldName];
                    col.Caption = dr["caption"].ToString();
                    // An empty type, the first combo item, leaves every format untouched.
                    // Otherwise the same type and string go to the display and group formats and,
                    // when the column has an editor, to that editor's edit and display formats.
                    if (dr["tipi"].ToString()!="")
                    {
                        col.DisplayFormat.FormatType = formatTipiBul(dr["tipi"].ToString());
                        col.DisplayFormat.FormatString = dr["format"].ToString();
                        col.GroupFormat.FormatType = formatTipiBul(dr["tipi"].ToString());
                        col.GroupFormat.FormatString = dr["format"].ToString();
                        if (col.ColumnEdit!=null)
                        {
                            col.ColumnEdit.EditFormat.FormatType = formatTipiBul(dr["tipi"].ToString());
                            col.ColumnEdit.EditFormat.FormatString = dr["format"].ToString();
                            col.ColumnEdit.DisplayFormat.FormatType = formatTipiBul(dr["tipi"].ToString());
                            col.ColumnEdit.DisplayFormat.FormatString = dr["format"].ToString();
                        }
                    }
                        // The font is rebuilt from name and size on every save. The size passes
                        // through decimal to float, so 8.25 stays 8.25.
                        Font f = new Font(dr["fontName"].ToString(), (float)Convert.ToDecimal(dr["fontSize"]));
                        // Bold replaces the style, then italic is OR-ed onto whatever style f has.
                        // Both flags give Bold | Italic, and neither gives the regular style.
                        if (Convert.ToBoolean(dr["fontBold"])) f = new Font(f, FontStyle.Bold);
                        if (Convert.ToBoolean(dr["fontItalic"])) f = new Font(f, f.Style | FontStyle.Italic);
                        col.AppearanceCell.Font = f;

                    // A stored 0, which is Color.Empty's ARGB value, leaves the column's current
                    // color in place instead of setting it.
                    if (Convert.ToInt32(dr["backcolor"])!=0) col.AppearanceCell.BackColor = Color.FromArgb(Convert.ToInt32(dr["backcolor"]));
                    if (Convert.ToInt32(dr["forecolor"])!=0) col.AppearanceCell.ForeColor = Color.FromArgb(Convert.ToInt32(dr["forecolor"]));
                }
            }

            // Spin values are decimals and are converted to int, so 22.0 becomes a row height of
            // 22.
            gv.RowHeight = Convert.ToInt32(spinEdit1.EditValue);
            gv.ColumnPanelRowHeight = Convert.ToInt32(spinEdit2.EditValue);
            gv.OptionsView.ColumnAutoWidth = checkEdit1.Checked;
            if (checkEdit2.Checked) gv.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            else gv.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Maps a stored type name back to FormatType. An unknown name and "None" both give
        /// FormatType.None. The only caller never passes an empty string.
        /// </summary>
        private FormatType formatTipiBul(string _ft)
        {
            switch (_ft)
            {
                case "None":
                    return FormatType.None;
                case "Numeric":
                    return FormatType.Numeric;
                case "DateTime":
                    return FormatType.DateTime;
                case "Custom":
                    return FormatType.Custom;
                default:
                    return FormatType.None;
            }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, so disposing it releases that too. It is touched
            // only on the managed disposal path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl1 = new GridControl();
            bindingSource1 = new BindingSource(components);
            xtraDataSet1 = new XtraDataSet();
            gridView1 = new GridView();
            colcolumnName = new GridColumn();
            colcaption = new GridColumn();
            coltipi = new GridColumn();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colformat = new GridColumn();
            colfontName = new GridColumn();
            repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            colfontBold = new GridColumn();
            colfontItalic = new GridColumn();
            colfontSize = new GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colbackcolor = new GridColumn();
            repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            colforecolor = new GridColumn();
            repositoryItemColorEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraDataSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemFontEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).BeginInit();

            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource1;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 35);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1, repositoryItemFontEdit1, repositoryItemColorEdit1, repositoryItemColorEdit2, repositoryItemTextEdit1 });
            gridControl1.Size = new System.Drawing.Size(991, 353);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSource1
            // 
            bindingSource1.DataMember = "XtraGridColumns";
            bindingSource1.DataSource = xtraDataSet1;
            // 
            // xtraDataSet1
            // 
            xtraDataSet1.DataSetName = "XtraDataSet";
            xtraDataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colcolumnName, colcaption, coltipi, colformat, colfontName, colfontBold, colfontItalic, colfontSize, colbackcolor, colforecolor });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colcolumnName
            // 
            colcolumnName.Caption = "Sütun Adı";
            colcolumnName.FieldName = "columnName";
            colcolumnName.Name = "colcolumnName";
            colcolumnName.OptionsColumn.AllowEdit = false;
            colcolumnName.OptionsColumn.AllowFocus = false;
            colcolumnName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colcolumnName.Visible = true;
            colcolumnName.VisibleIndex = 0;
            colcolumnName.Width = 97;
            // 
            // colcaption
            // 
            colcaption.Caption = "Başlık";
            colcaption.FieldName = "caption";
            colcaption.Name = "colcaption";
            colcaption.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colcaption.Visible = true;
            colcaption.VisibleIndex = 1;
            colcaption.Width = 202;
            // 
            // coltipi
            // 
            coltipi.Caption = "Tipi";
            coltipi.ColumnEdit = repositoryItemComboBox1;
            coltipi.FieldName = "tipi";
            coltipi.Name = "coltipi";
            coltipi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            coltipi.Visible = true;
            coltipi.VisibleIndex = 2;
            coltipi.Width = 78;
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Items.AddRange(new object[] { "", "None", "Numeric", "DateTime", "Custom" });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colformat
            // 
            colformat.Caption = "Format";
            colformat.FieldName = "format";
            colformat.Name = "colformat";
            colformat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colformat.Visible = true;
            colformat.VisibleIndex = 3;
            colformat.Width = 62;
            // 
            // colfontName
            // 
            colfontName.Caption = "Font Adı";
            colfontName.ColumnEdit = repositoryItemFontEdit1;
            colfontName.FieldName = "fontName";
            colfontName.Name = "colfontName";
            colfontName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colfontName.Visible = true;
            colfontName.VisibleIndex = 4;
            colfontName.Width = 200;
            // 
            // repositoryItemFontEdit1
            // 
            repositoryItemFontEdit1.AutoHeight = false;
            repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // colfontBold
            // 
            colfontBold.Caption = "Bold";
            colfontBold.FieldName = "fontBold";
            colfontBold.Name = "colfontBold";
            colfontBold.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colfontBold.Visible = true;
            colfontBold.VisibleIndex = 5;
            colfontBold.Width = 33;
            // 
            // colfontItalic
            // 
            colfontItalic.Caption = "İtalik";
            colfontItalic.FieldName = "fontItalic";
            colfontItalic.Name = "colfontItalic";
            colfontItalic.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colfontItalic.Visible = true;
            colfontItalic.VisibleIndex = 6;
            colfontItalic.Width = 35;
            // 
            // colfontSize
            // 
            colfontSize.Caption = "Büyüklük";
            colfontSize.ColumnEdit = repositoryItemTextEdit1;
            colfontSize.DisplayFormat.FormatString = "N2";
            colfontSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colfontSize.FieldName = "fontSize";
            colfontSize.Name = "colfontSize";
            colfontSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colfontSize.Visible = true;
            colfontSize.VisibleIndex = 7;
            colfontSize.Width = 69;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
            repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.EditFormat.FormatString = "N2";
            repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colbackcolor
            // 
            colbackcolor.Caption = "Zemin Rengi";
            colbackcolor.ColumnEdit = repositoryItemColorEdit1;
            colbackcolor.FieldName = "backcolor";
            colbackcolor.Name = "colbackcolor";
            colbackcolor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colbackcolor.Visible = true;
            colbackcolor.VisibleIndex = 8;
            colbackcolor.Width = 92;
            // 
            // repositoryItemColorEdit1
            // 
            repositoryItemColorEdit1.AutoHeight = false;
            repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            repositoryItemColorEdit1.StoreColorAsInteger = true;
            // 
            // colforecolor
            // 
            colforecolor.Caption = "Yazı Rengi";
            colforecolor.ColumnEdit = repositoryItemColorEdit2;
            colforecolor.FieldName = "forecolor";
            colforecolor.Name = "colforecolor";
            colforecolor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colforecolor.Visible = true;
            colforecolor.VisibleIndex = 9;
            colforecolor.Width = 105;
            // 
            // repositoryItemColorEdit2
            // 
            repositoryItemColorEdit2.AutoHeight = false;
            repositoryItemColorEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemColorEdit2.Name = "repositoryItemColorEdit2";
            repositoryItemColorEdit2.StoreColorAsInteger = true;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(checkEdit2);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(spinEdit2);
            panelControl1.Controls.Add(checkEdit1);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(spinEdit1);
            panelControl1.Controls.Add(simpleButton3);
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(991, 35);
            panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(269, 11);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(70, 13);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Satır Yüksekliği";
            // 
            // spinEdit1
            // 
            spinEdit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit1.Location = new Point(345, 8);
            spinEdit1.Name = "spinEdit1";
            spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEdit1.Size = new Size(90, 20);
            spinEdit1.TabIndex = 3;
            // 
            // simpleButton3
            // 
            simpleButton3.Location = new Point(174, 5);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new Size(75, 23);
            simpleButton3.TabIndex = 2;
            simpleButton3.Text = "Sıfırla";
            simpleButton3.Click += simpleButton3_Click;
            // 
            // simpleButton2
            // 
            simpleButton2.Location = new Point(93, 5);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(75, 23);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "İptal";
            simpleButton2.Click += simpleButton2_Click;
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(12, 5);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(75, 23);
            simpleButton1.TabIndex = 0;
            simpleButton1.Text = "Kaydet";
            simpleButton1.Click += simpleButton1_Click;
            // 
            // checkEdit1
            // 
            checkEdit1.Location = new Point(640, 7);
            checkEdit1.Name = "checkEdit1";
            checkEdit1.Properties.Caption = "Otomatik Sığdır";
            checkEdit1.Size = new Size(102, 19);
            checkEdit1.TabIndex = 5;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(458, 10);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(74, 13);
            labelControl2.TabIndex = 7;
            labelControl2.Text = "Başlık Yüksekliği";
            // 
            // spinEdit2
            // 
            spinEdit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinEdit2.Location = new Point(534, 7);
            spinEdit2.Name = "spinEdit2";
            spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEdit2.Size = new Size(90, 20);
            spinEdit2.TabIndex = 6;
            // 
            // checkEdit2
            // 
            checkEdit2.Location = new Point(748, 7);
            checkEdit2.Name = "checkEdit2";
            checkEdit2.Properties.Caption = "Başlıklarda Satır";
            checkEdit2.Size = new Size(102, 19);
            checkEdit2.TabIndex = 8;
            // 
            // XtraGridCustomuzation
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(991, 388);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            Name = "XtraGridCustomuzation";
            Text = "Sütun Ayarları";
            Load += XtraGridCustomuzation_Load;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraDataSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemFontEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemColorEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spinEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEdit2.Properties).EndInit();

            ResumeLayout(false);

        }
    }
    #endregion
}

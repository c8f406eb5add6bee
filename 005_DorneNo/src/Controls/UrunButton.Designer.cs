using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DorneNo.Class;

namespace DorneNo.Controls 
{
    /// <summary>
    /// Bir ürünü veya kategoriyi temsil eder.
    /// </summary>
    public class UrunButton : Button, IComparable
    {
        private long id;
        /// <summary>
        /// Ürünlerin ID sinin tutulduğu alan.
        /// </summary>
        public long ID
        {
            get { return id; }
            set { this.id = value; }
        }
        private long tabloID;
        /// <summary>
        /// Ürünün tablo ID sinin tutulduğu alan.
        /// </summary>
        public long TabloID
        {
            get { return tabloID; }
            set { this.tabloID = value; }
        }
        private string kategori; //IButtonun Kategorisi
        /// <summary>
        /// Ürünlerin Kasiyer programındaki Alt kategorisinin tutulduğu alan.
        /// </summary>
        public string Kategori
        {
            get { return kategori; }
            set { this.kategori = value; }
        }
        private string birim; //IButtonun birimi
        /// <summary>
        /// Ürünlerin Ölçü Birimi.
        /// </summary>
        public string Birim
        {
            get { return birim; }
            set { this.birim = value; }
        }
        private string urunMalzeme;
        /// <summary>
        /// Ürünlerin Stok kodu.
        /// </summary>
        public string UrunMalzeme
        {
            get { return urunMalzeme; }
            set { this.urunMalzeme = value; }
        }
        private int sira = int.MaxValue;
        /// <summary>
        /// Ürünlerin kaçıncı sırada olduğu.
        /// </summary>
        public int Sira
        {
            get { return sira; }
            set { this.sira = value;}
        }
        private int renk; //IButtonun renk kodu
        /// <summary>
        /// Ürünün Renk Kodu.
        /// </summary>
        public int Renk
        {
            get { return renk; }
            set { this.renk = value; }
        }
        private string yazi; //IButtonun ismi
        /// <summary>
        /// Ürünün Ekranda görünen Yazısı.
        /// </summary>
        public string Yazi
        {
            get { return yazi; }
            set { this.yazi = value; this.kayanyazi = value; }
        }

        private string yazi_orj; //Ürünün Ekranda görünen Yazısı.
        public string YaziOrj
        {
            get { return yazi_orj; }
            set { this.yazi_orj = value; }
        }

        private Image resim; //IButtonun resmi
        /// <summary>
        /// Ürünün varsa resmi.
        /// </summary>
        public Image Resim
        {
            get { return resim; }
            set { this.resim = value; }
        }
        //Ürün mü yoksa kategorimi ?
        private ButtonTipi tipi = ButtonTipi.Ürün;
        public ButtonTipi Tipi
        {
            get { return tipi; }
            set { this.tipi = value; }
        }
        /// <summary>
        /// Ürün Belge yapıldığında Bu Ürünün Masaya mı Yoksa Kasaya mı Satıldığı Bilgisi.
        /// </summary>
        private string satisTipi = "Masa";
        /// <summary>
        /// Ürün Belge yapıldığında Bu Ürünün Masaya mı Yoksa Kasaya mı Satıldığı Bilgisi.
        /// </summary>
        public string SatisTipi
        {
            get { return satisTipi; }
            set { this.satisTipi = value; }
        }

        private decimal miktar = 0; //Ürünütn girilen mikarı
        /// <summary>
        /// Ürünün girilen miktarı
        /// </summary>
        public decimal Miktar
        {
            get { return miktar; }
            set { this.miktar = value; }
        }
        private decimal fiyat = 0; //Ürünün fiyatı
        /// <summary>
        /// Ürünün Fiyatı.
        /// </summary>
        public decimal Fiyat
        {
            get { return fiyat; }
            set { this.fiyat = value; }
        }
        private decimal dara = 0; //Ürünün DARA değeri
        /// <summary>
        /// Ürünün Varsa Dara Değeri.
        /// </summary>
        public decimal Dara
        {
            get { return dara; }
            set { this.dara = value; }
        }
        private bool altKategori = false; //Bu ürünün alt kategorisi var mı ? 
        /// <summary>
        /// Bu ürünün alt kategorisi varmı ?
        /// </summary>
        public bool AltKategori
        {
            get { return altKategori; }
            set { this.altKategori = value; }
        }
        public UrunButton()
        {
            InitializeComponent();
            AllowDrag = true;
            if (GlobalDegiskenler.POSYaziKaydir)
                timer1.Enabled = true;
        }

        /// <summary>
        /// Ürünün taşınabilme özelliğini ayarlar.
        /// </summary>
        public bool AllowDrag { get; set; }
        /// <summary>
        /// Ürüne basıldığında sürükleme başlangıç noktasını kaydeder.
        /// </summary>
        /// <param name="e"></param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.Focus();
            base.OnMouseDown(e);
            _mX = e.X;
            _mY = e.Y;
            _isDragging = false;
        }
        /// <summary>
        /// Ürünün taşınma özelliği etkinleştirilmisse Sürükle Bırakı aktifleştirme.
        /// </summary>
        /// <param name="e"></param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!_isDragging)
            {
                if (e.Button == MouseButtons.Left && _DDradius > 0 && AllowDrag)
                {
                    int deltaX = _mX - e.X;
                    int deltaY = _mY - e.Y;
                    if (deltaX * deltaX + deltaY * deltaY > _DDradius)
                    {
                        DoDragDrop(this, DragDropEffects.All);
                        _isDragging = true;
                        return;
                    }
                }
                base.OnMouseMove(e);
            }
        }
        /// <summary>
        /// Sürükleyip Bıraktığımız sırada etkileri kaldırma.
        /// </summary>
        /// <param name="e"></param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnMouseUp(MouseEventArgs e)
        {
            _isDragging = false;
            base.OnMouseUp(e);
        }
        /// <summary>
        /// Ürünü Enfes Bir Şekilde Resmi + Yazısı Olarak Dükkan alanına çizme.
        /// </summary>
        /// <param name="e"></param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (tipi == ButtonTipi.Özel || tipi == ButtonTipi.Masa)
                return;

            Color acolor = Color.FromArgb(renk);
            SolidBrush aBrush = new SolidBrush(acolor);

            if (GlobalDegiskenler.ResimYazi == true)
            {
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
                int boy = 11;
                while(TextRenderer.MeasureText(yazi_orj, new Font("Tahoma", boy, FontStyle.Regular), new Size(Width, Height), flags).Width > Width && boy>5)
                    boy--;

                TextRenderer.DrawText(e.Graphics, yazi_orj, new Font("Tahoma", boy, FontStyle.Regular), new Rectangle(0, 0, Width, Height), Color.Black, flags);
            }
            else
            {
               if (resim != null)
                   e.Graphics.DrawImage(resim, 1, 1, Width - 2, Height - 17);

                if (GlobalDegiskenler.POSYaziKaydir == true)
                    e.Graphics.DrawString(kayanyazi, new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 1, (int)(Height - 16));
                else
                {
                    Rectangle rc;
                    rc = new Rectangle();
                    rc.X = 1;
                    rc.Y = Height - 20;
                    rc.Width = Width - 2;
                    rc.Height = 19;
                    e.Graphics.FillRectangle(System.Drawing.Brushes.WhiteSmoke, rc);
                    if (Uzunluk(kayanyazi, 6) > Width)
                    {
                        string yaz = "";
                        string yaz2 = "";
                        foreach (string t in kayanyazi.Split(' '))
                        {
                            if (Uzunluk(yaz + " " + t, 6) < Width)
                                yaz += (yaz == "" ? "" : " ") + t;
                            else
                                break;

                        }
                        if (yaz != "")
                        {
                            yaz2 = kayanyazi.Replace(yaz, "").Trim();
                        }
                        if (yaz == "")
                        {
                            yaz = kayanyazi;
                            yaz2 = SolviRo.Fonksiyonlar.Yuvarla(this.fiyat, 2);
                        }
                        e.Graphics.DrawString(yaz, new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, (int)(Width / 2 - Uzunluk(yaz, 6) / 2), (int)(Height - 20));
                        e.Graphics.DrawString(yaz2, new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, (int)(Width / 2 - Uzunluk(yaz2, 6) / 2), (int)(Height - 10));
                    }
                    else
                        e.Graphics.DrawString(kayanyazi, new System.Drawing.Font("Tahoma", 6, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, (int)(Width / 2 - Uzunluk(kayanyazi, 6) / 2), (int)(Height - 15));
                }
            }
            if (NoYaz)
            {
                e.Graphics.DrawString(sira.ToString(), base.Font, (BackColor == Color.Red ? Brushes.White : Brushes.Red), new PointF(0, 0));
            }
        }
        public int Uzunluk(string _text, int fboy)
        {
            if (_text.Length > 0)
            {
                System.Drawing.Graphics formGraphics;
                formGraphics = CreateGraphics();
                return (int)formGraphics.MeasureString(_text, new System.Drawing.Font("Tahoma", fboy, System.Drawing.FontStyle.Bold)).Width;
            }
            return 0;
        }
        private bool _isDragging = false;
        private int _DDradius = 40;
        private int _mX = 0;
        private int _mY = 0;
        string kayanyazi = "";
        int kayani = 0;
        int kaymax = 9;
        static bool NoYaz= true;

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tipi == ButtonTipi.Özel || tipi == ButtonTipi.Masa)
                return;

            if (yazi.Length > kaymax)
            {
                kayanyazi = "";
                if (kayani + kaymax > yazi.Length)
                {
                    kayani = 0;
                }
                for (int c = 0; c < kaymax; c++)
                {
                    kayanyazi += yazi[kayani + c];
                }
                kayani++;
                CreateGraphics().DrawString(kayanyazi, new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 1, (int)(Height - 16));
                Refresh();
            }
        }

        public int CompareTo(object obj)
        {
            if (obj is UrunButton)
            {
                UrunButton temp = (UrunButton)obj;
                return this.sira.CompareTo(temp.sira);
            }
            else
                throw new ArgumentException("object is not a Temperature");            
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            timer1.Enabled = false;
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UrunButton
            // 
            this.ResumeLayout(false);

        }
        #endregion
    }
}

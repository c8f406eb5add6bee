/*
 * Builds the main form's menus and docking UI. It creates the bar items, navigation controls and
 * timers, pauses their layout and initialization, sets up the bar manager and the first menus,
 * then runs InitializeComponentPart2 through Part8.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using IxriRio;
using SolviRo;
using System.ServiceProcess;
using DevExpress.XtraSplashScreen;
using System.Threading;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.CodeDom.Compiler;

namespace DorneNo
{
    public partial class frmAnaMenu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every field is created before Part2 through Part8 run, so those parts can configure any
        /// of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem36 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem286 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem78 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem300 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem250 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem253 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem31 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem75 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem94 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem96 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem101 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem222 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem215 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem183 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem237 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem184 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem185 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem280 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem281 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem162 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubeUrunCikis = new DevExpress.XtraBars.BarButtonItem();
            this.barSubeUrunGiris = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem163 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubeMlzCikis = new DevExpress.XtraBars.BarButtonItem();
            this.barSubeMlzGiris = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem197 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem198 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem199 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem218 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDepoTakibi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem246 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem194 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem303 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem85 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem234 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem21 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem217 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem255 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem243 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem260 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem266 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem270 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem272 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem273 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem308 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem310 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem311 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem314 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSevkiyatIade = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem164 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem165 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem166 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem167 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem168 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem127 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem157 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem158 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem196 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.btnUrunBarkodListesi = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem155 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem285 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem238 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem247 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem142 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem122 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem274 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem181 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem202 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem204 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem119 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem120 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem117 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem193 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem305 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem135 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTedarikciIcmali = new DevExpress.XtraBars.BarButtonItem();
            this.btnTedarikciIcmalKalemleri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem125 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem15 = new DevExpress.XtraBars.BarSubItem();
            this.barBayiEkstre = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem249 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem309 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem245 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem115 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem95 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem134 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem189 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem296 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem191 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem205 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem206 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem16 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem17 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem306 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem307 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem126 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem18 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem19 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem23 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem143 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem136 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem187 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem231 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem232 = new DevExpress.XtraBars.BarButtonItem();
            this.POSMasaRaporuSubItem = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem279 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem275 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem282 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem160 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem208 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem209 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem265 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem289 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem290 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem293 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem294 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem22 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem267 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem257 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem131 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem262 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem263 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem133 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem139 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem141 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem203 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem256 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem221 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem277 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem254 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem268 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem288 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem295 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem297 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem299 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDepoSayimRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnKarlilikRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.btnSertifika = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem304 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem24 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem67 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem190 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem25 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem186 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem99 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem214 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem258 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem259 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem312 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem26 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem287 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem132 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem244 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem301 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem27 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem291 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem82 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem83 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem264 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem30 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem97 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem283 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem292 = new DevExpress.XtraBars.BarButtonItem();
            this.barAracKM = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem210 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem37 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem302 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem219 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem224 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem226 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem225 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem229 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem230 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem248 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem251 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem20 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem240 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem241 = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSevkiyatIadeRaporu = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem38 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem29 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barSubItem32 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem140 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem100 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem130 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem98 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem116 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem110 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem180 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem179 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem201 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem128 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem138 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem104 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem161 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem150 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem156 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem178 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem159 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem170 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem172 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem177 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem171 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem173 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem174 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem176 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem233 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem34 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem72 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem102 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem112 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem129 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem33 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem107 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem105 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem106 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem146 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem111 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem14 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem212 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem213 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem269 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem271 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem118 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem242 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem121 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem123 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem211 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem227 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem228 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem200 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem35 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem152 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem151 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem144 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem216 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem103 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem109 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem239 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem137 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem175 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem192 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem195 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem278 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem284 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem169 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem114 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem113 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem108 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem276 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem261 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem313 = new DevExpress.XtraBars.BarButtonItem();
            this.SubeSecimiEditItem = new DevExpress.XtraBars.BarEditItem();
            this.SubeSecimiComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.depoSecimiEditItem = new DevExpress.XtraBars.BarEditItem();
            this.depoSecimiComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbTarih = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barFirma = new DevExpress.XtraBars.BarStaticItem();
            this.barSube = new DevExpress.XtraBars.BarStaticItem();
            this.barUser = new DevExpress.XtraBars.BarStaticItem();
            this.barVersion = new DevExpress.XtraBars.BarStaticItem();
            this.barTarih = new DevExpress.XtraBars.BarStaticItem();
            this.speechPrgBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.barButtonItem223 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem220 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem235 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem147 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem148 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem182 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem236 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem149 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem145 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem153 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem154 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem188 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem252 = new DevExpress.XtraBars.BarButtonItem();
            this.yeneksepeti = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.button17 = new DevExpress.XtraEditors.SimpleButton();
            this.button16 = new DevExpress.XtraEditors.SimpleButton();
            this.button15 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.button20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.button18 = new DevExpress.XtraEditors.SimpleButton();
            this.button19 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSistemTarihi = new System.Windows.Forms.Label();
            this.lblIslemTarihi = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.button9 = new DevExpress.XtraEditors.SimpleButton();
            this.button10 = new DevExpress.XtraEditors.SimpleButton();
            this.button11 = new DevExpress.XtraEditors.SimpleButton();
            this.button12 = new DevExpress.XtraEditors.SimpleButton();
            this.button13 = new DevExpress.XtraEditors.SimpleButton();
            this.button7 = new DevExpress.XtraEditors.SimpleButton();
            this.button14 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navSiparis = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navGunlukKasa = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navCek = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem5 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem6 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem8 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem7 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem10 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem9 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup7 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem13 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem14 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem15 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem16 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem17 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem18 = new DevExpress.XtraNavBar.NavBarItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem74 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem124 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem207 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tmrSaat = new System.Windows.Forms.Timer(this.components);
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.barSubItem28 = new DevExpress.XtraBars.BarSubItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.YemekSepetiTimer = new System.Windows.Forms.Timer(this.components);
            this.barButtonItem298 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubeSecimiComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depoSecimiComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.navBarGroupControlContainer5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar1,
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("GunlukIslemler", new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84")),
            new DevExpress.XtraBars.BarManagerCategory("Raporlar", new System.Guid("5726c1b3-ebf3-4e35-b04a-23340210c966")),
            new DevExpress.XtraBars.BarManagerCategory("Tanımlamalar", new System.Guid("f830aaa9-2c0d-45cf-8b1b-5e594197e70e")),
            new DevExpress.XtraBars.BarManagerCategory("AcilisIslemleri", new System.Guid("af7d9647-d00a-4674-8a3e-0be4de2b0bf3"))});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barSubItem1,
            this.barButtonItem2,
            this.barSubItem2,
            this.barSubItem3,
            this.barButtonItem3,
            this.barSubItem4,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barSubItem5,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barSubItem6,
            this.barButtonItem12,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem21,
            this.barButtonItem22,
            this.barSubItem7,
            this.barButtonItem28,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barFirma,
            this.barSube,
            this.barUser,
            this.barVersion,
            this.barTarih,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barSubItem10,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barSubItem11,
            this.barButtonItem54,
            this.barButtonItem55,
            this.barButtonItem56,
            this.barButtonItem57,
            this.barButtonItem59,
            this.barButtonItem60,
            this.barButtonItem61,
            this.barButtonItem62,
            this.barSubeUrunCikis,
            this.barSubeUrunGiris,
            this.barSubeMlzCikis,
            this.barSubeMlzGiris,
            this.barButtonItem63,
            this.barButtonItem64,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barSubItem15,
            this.barBayiEkstre,
            this.barButtonItem66,
            this.barSubItem16,
            this.barSubItem17,
            this.barSubItem18,
            this.barSubItem19,
            this.barSubItem22,
            this.barSubItem24,
            this.barSubItem25,
            this.barButtonItem23,
            this.barButtonItem49,
            this.barButtonItem65,
            this.barButtonItem67,
            this.barButtonItem69,
            this.barButtonItem70,
            this.barButtonItem71,
            this.barSubItem26,
            this.barButtonItem73,
            this.barButtonItem74,
            this.barButtonItem75,
            this.barButtonItem76,
            this.barButtonItem78,
            this.barButtonItem7,
            this.barButtonItem77,
            this.barButtonItem79,
            this.barButtonItem80,
            this.barButtonItem81,
            this.barSubItem27,
            this.barButtonItem82,
            this.barButtonItem83,
            this.barButtonItem84,
            this.barAracKM,
            this.barButtonItem85,
            this.barButtonItem86,
            this.barSubItem29,
            this.barButtonItem87,
            this.barButtonItem88,
            this.barButtonItem89,
            this.barButtonItem91,
            this.barButtonItem92,
            this.barSubItem31,
            this.barButtonItem93,
            this.barButtonItem94,
            this.barButtonItem95,
            this.barButtonItem96,
            this.barSubItem30,
            this.barButtonItem97,
            this.barButtonItem98,
            this.barButtonItem99,
            this.barSubItem32,
            this.barButtonItem100,
            this.barButtonItem101,
            this.barButtonItem103,
            this.barButtonItem104,
            this.barMdiChildrenListItem1,
            this.barButtonItem105,
            this.barButtonItem106,
            this.barButtonItem107,
            this.barSubItem33,
            this.barButtonItem108,
            this.barButtonItem109,
            this.barButtonItem110,
            this.SubeSecimiEditItem,
            this.barButtonItem111,
            this.barButtonItem113,
            this.barButtonItem114,
            this.barButtonItem115,
            this.barButtonItem116,
            this.barSubItem12,
            this.barButtonItem118,
            this.barButtonItem119,
            this.barButtonItem120,
            this.barButtonItem121,
            this.barButtonItem122,
            this.barButtonItem123,
            this.barButtonItem124,
            this.barButtonItem125,
            this.barButtonItem126,
            this.barButtonItem127,
            this.barButtonItem128,
            this.barButtonItem130,
            this.barButtonItem131,
            this.barButtonItem132,
            this.barButtonItem133,
            this.barButtonItem134,
            this.barButtonItem135,
            this.barSubItem13,
            this.barButtonItem50,
            this.barButtonItem136,
            this.barButtonItem137,
            this.barButtonItem138,
            this.barButtonItem139,
            this.barButtonItem140,
            this.barButtonItem141,
            this.barButtonItem142,
            this.barSubItem23,
            this.barButtonItem143,
            this.barButtonItem117,
            this.barButtonItem147,
            this.barButtonItem148,
            this.barButtonItem149,
            this.barButtonItem68,
            this.barButtonItem51,
            this.barSubItem34,
            this.barButtonItem72,
            this.barButtonItem102,
            this.barButtonItem112,
            this.barButtonItem129,
            this.barButtonItem145,
            this.barButtonItem150,
            this.barSubItem35,
            this.barButtonItem151,
            this.barButtonItem152,
            this.barButtonItem8,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barButtonItem153,
            this.barButtonItem154,
            this.barButtonItem155,
            this.barButtonItem156,
            this.barButtonItem157,
            this.barButtonItem158,
            this.barButtonItem159,
            this.barButtonItem160,
            this.barButtonItem161,
            this.barButtonItem162,
            this.barButtonItem163,
            this.barButtonItem164,
            this.barButtonItem165,
            this.barButtonItem166,
            this.barButtonItem167,
            this.barButtonItem168,
            this.barButtonItem169,
            this.barSubItem8,
            this.barButtonItem170,
            this.barButtonItem172,
            this.barButtonItem171,
            this.barButtonItem173,
            this.barButtonItem174,
            this.barButtonItem176,
            this.barButtonItem177,
            this.barButtonItem178,
            this.barButtonItem175,
            this.barButtonItem179,
            this.barButtonItem180,
            this.barButtonItem181,
            this.barButtonItem182,
            this.barButtonItem146,
            this.depoSecimiEditItem,
            this.barButtonItem183,
            this.barButtonItem184,
            this.barButtonItem185,
            this.barButtonItem90,
            this.barButtonItem186,
            this.barButtonItem187,
            this.barButtonItem188,
            this.barButtonItem189,
            this.barButtonItem190,
            this.barButtonItem191,
            this.barButtonItem192,
            this.barButtonItem144,
            this.barButtonItem193,
            this.barButtonItem194,
            this.barButtonItem195,
            this.barButtonItem196,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem58,
            this.barButtonItem197,
            this.barButtonItem198,
            this.barButtonItem199,
            this.barButtonItem200,
            this.barButtonItem201,
            this.barButtonItem203,
            this.barButtonItem202,
            this.barButtonItem204,
            this.barButtonItem205,
            this.barButtonItem206,
            this.barButtonItem207,
            this.POSMasaRaporuSubItem,
            this.barButtonItem208,
            this.barButtonItem209,
            this.barButtonItem210,
            this.barButtonItem211,
            this.barSubItem14,
            this.barButtonItem212,
            this.barButtonItem213,
            this.barButtonItem215,
            this.barButtonItem216,
            this.barButtonItem217,
            this.barButtonItem218,
            this.barSubItem9,
            this.barButtonItem219,
            this.barButtonItem214,
            this.barButtonItem220,
            this.barButtonItem221,
            this.barButtonItem222,
            this.barButtonItem223,
            this.barButtonItem224,
            this.barButtonItem225,
            this.barButtonItem226,
            this.barButtonItem227,
            this.barButtonItem228,
            this.barButtonItem229,
            this.barButtonItem230,
            this.barButtonItem231,
            this.speechPrgBar,
            this.barButtonItem232,
            this.barButtonItem233,
            this.barButtonItem235,
            this.barButtonItem236,
            this.barButtonItem234,
            this.barButtonItem237,
            this.barButtonItem238,
            this.barButtonItem239,
            this.barSubItem20,
            this.barButtonItem240,
            this.barButtonItem241,
            this.barButtonItem243,
            this.barSubItem21,
            this.barButtonItem244,
            this.barButtonItem245,
            this.barButtonItem247,
            this.barButtonItem246,
            this.barButtonItem248,
            this.barButtonItem249,
            this.barButtonItem250,
            this.barButtonItem251,
            this.barButtonItem242,
            this.barButtonItem252,
            this.barButtonItem253,
            this.barButtonItem254,
            this.barButtonItem6,
            this.barButtonItem255,
            this.barButtonItem256,
            this.barButtonItem257,
            this.barButtonItem258,
            this.barButtonItem259,
            this.barButtonItem260,
            this.barButtonItem261,
            this.barButtonItem262,
            this.barButtonItem263,
            this.barButtonItem264,
            this.barButtonItem265,
            this.barButtonItem266,
            this.barButtonItem267,
            this.barButtonItem268,
            this.barButtonItem269,
            this.barButtonItem270,
            this.barButtonItem271,
            this.barButtonItem272,
            this.barButtonItem273,
            this.barButtonItem274,
            this.barButtonItem275,
            this.barButtonItem276,
            this.barButtonItem277,
            this.barButtonItem278,
            this.barButtonItem279,
            this.barButtonItem280,
            this.barButtonItem281,
            this.barButtonItem282,
            this.barButtonItem283,
            this.barButtonItem284,
            this.barButtonItem285,
            this.barSubItem36,
            this.barButtonItem286,
            this.barButtonItem287,
            this.barButtonItem288,
            this.barButtonItem289,
            this.barButtonItem290,
            this.barButtonItem291,
            this.barButtonItem292,
            this.barButtonItem293,
            this.barButtonItem294,
            this.barButtonItem295,
            this.barButtonItem296,
            this.btnDepoTakibi,
            this.bbTarih,
            this.btnTedarikciIcmali,
            this.btnTedarikciIcmalKalemleri,
            this.barButtonItem297,
            this.btnDepoSayimRaporu,
            this.btnKarlilikRaporu,
            this.btnUrunBarkodListesi,
            this.btnSertifika,
            this.barButtonItem299,
            this.barBtnSevkiyatIade,
            this.barBtnSevkiyatIadeRaporu,
            this.barButtonItem300,
            this.barButtonItem301,
            this.barSubItem37,
            this.barButtonItem302,
            this.barButtonItem303,
            this.barButtonItem304,
            this.barButtonItem305,
            this.barButtonItem306,
            this.barSubItem38,
            this.barButtonItem307,
            this.barButtonItem308,
            this.barButtonItem309,
            this.yeneksepeti,
            this.barButtonItem310,
            this.barButtonItem311,
            this.barButtonItem312,
            this.barButtonItem313,
            this.barButtonItem314});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 516;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.SubeSecimiComboBox,
            this.repositoryItemTextEdit2,
            this.depoSecimiComboBox,
            this.repositoryItemProgressBar1,
            this.repositoryItemTextEdit3,
            this.repositoryItemDateEdit1});
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(134, 166);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMdiChildrenListItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem32),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.SubeSecimiEditItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.depoSecimiEditItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbTarih, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Ana Menü";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.barSubItem1.Appearance.Options.UseFont = true;
            this.barSubItem1.Caption = "   İşlemler";
            this.barSubItem1.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barSubItem1.Id = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem36, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem92, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem31, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem44, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDepoTakibi),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem69),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem246),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem194),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem303),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem85, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem234, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSevkiyatIade)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem36
            // 
            this.barSubItem36.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barSubItem36.Appearance.Options.UseFont = true;
            this.barSubItem36.Caption = "Sipariş İşlemleri";
            this.barSubItem36.Id = 469;
            this.barSubItem36.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem286),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem15),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem78),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29)});
            this.barSubItem36.Name = "barSubItem36";
            // 
            // barButtonItem286
            // 
            this.barButtonItem286.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem286.Appearance.Options.UseFont = true;
            this.barButtonItem286.Caption = "Sipariş Listesi";
            this.barButtonItem286.Id = 470;
            this.barButtonItem286.Name = "barButtonItem286";
            this.barButtonItem286.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem286_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem15.Appearance.Options.UseFont = true;
            this.barButtonItem15.Caption = "Sipariş Girişi";
            this.barButtonItem15.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem15.Id = 24;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem78
            // 
            this.barButtonItem78.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem78.Appearance.Options.UseFont = true;
            this.barButtonItem78.Caption = "Yatay Sipariş Girişi";
            this.barButtonItem78.Id = 152;
            this.barButtonItem78.Name = "barButtonItem78";
            this.barButtonItem78.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem78_ItemClick);
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.barButtonItem29.Appearance.Options.UseFont = true;
            this.barButtonItem29.Caption = "Yatay Sipariş (2. Birim)";
            this.barButtonItem29.Id = 347;
            this.barButtonItem29.Name = "barButtonItem29";
            this.barButtonItem29.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick_1);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barSubItem6.Appearance.Options.UseFont = true;
            this.barSubItem6.Caption = "Üretim İşlemleri";
            this.barSubItem6.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barSubItem6.Id = 20;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem300),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem250),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem253)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem12.Appearance.Options.UseFont = true;
            this.barButtonItem12.Caption = "Üretim İş Emirleri";
            this.barButtonItem12.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem12.Id = 21;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.barButtonItem13.Appearance.Options.UseFont = true;
            this.barButtonItem13.Caption = "Günlük Üretimler";
            this.barButtonItem13.CategoryGuid = new System.Guid("951bf47d-2dbf-4b1b-93cd-daa1bd83cb84");
            this.barButtonItem13.Id = 22;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}

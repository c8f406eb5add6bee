using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DorneNo
{
    /// <summary>
    /// Base of the card forms (frmBayiAdresNew, frmUrun): a toolbar of New, Update, Save, Delete,
    /// Cancel, List, Search, Previous and Next, and the edit boxes the card registers with Add.
    /// The boxes stay locked while a card is only shown; New and Update unlock them and set what
    /// Save is to do, and the card's own handlers (attached after these) do the work.
    /// </summary>
    public partial class frmBase : XtraForm
    {
        protected PublicVariables.UpdateMode currentUpdateMode = PublicVariables.UpdateMode.ModeNone;
        protected PublicVariables.KomutGonder komutGonderModu = PublicVariables.KomutGonder.None;
        readonly List<Control> kutular = new List<Control>();

        public frmBase()
        {
            InitializeComponent();
            EnableDisableButtons(true);
        }

        /// <summary>Registers an edit box that ClearBoxes empties and LockUnlockBoxes locks.</summary>
        protected void Add(Control kutu)
        {
            if (kutu != null && !kutular.Contains(kutu)) kutular.Add(kutu);
        }

        /// <summary>Empties the registered boxes.</summary>
        protected void ClearBoxes()
        {
            foreach (Control c in kutular)
            {
                if (c is BaseEdit be) be.EditValue = null;
                else if (c is TextBoxBase || c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) c.Text = "";
                else if (c is CheckBox cb) cb.Checked = false;
            }
        }

        /// <summary>Locks (true) or unlocks (false) the registered boxes.</summary>
        protected void LockUnlockBoxes(bool kilitle)
        {
            foreach (Control c in kutular) c.Enabled = !kilitle;
        }

        /// <summary>
        /// true: a card is only shown, so every button but Save and Cancel works;
        /// false: a card is being edited, so only Save and Cancel work.
        /// </summary>
        protected void EnableDisableButtons(bool goster)
        {
            barLargeButtonItemNew.Enabled = goster;
            barLargeButtonItemUpdate.Enabled = goster;
            barLargeButtonItemDelete.Enabled = goster;
            barLargeButtonItemList.Enabled = goster;
            barLargeButtonItemSearch.Enabled = goster;
            barLargeButtonItemPrevious.Enabled = goster;
            barLargeButtonItemNext.Enabled = goster;
            barLargeButtonItemSave.Enabled = !goster;
            barLargeButtonItemCancel.Enabled = !goster;
        }

        /// <summary>Turns the quick-search button on or off.</summary>
        protected void hizliAramaButonuAcKapa(bool ac)
        {
            barLargeButtonItemSearch.Enabled = ac;
        }

        void barLargeButtonItemNew_Click(object sender, ItemClickEventArgs e)
        {
            currentUpdateMode = PublicVariables.UpdateMode.ModeNew;
            komutGonderModu = PublicVariables.KomutGonder.Save;
            ClearBoxes();
            LockUnlockBoxes(false);
            EnableDisableButtons(false);
        }

        void barLargeButtonItemUpdate_Click(object sender, ItemClickEventArgs e)
        {
            currentUpdateMode = PublicVariables.UpdateMode.ModeEdit;
            komutGonderModu = PublicVariables.KomutGonder.Update;
            LockUnlockBoxes(false);
            EnableDisableButtons(false);
        }

        void barLargeButtonItemCancel_Click(object sender, ItemClickEventArgs e)
        {
            vazgecIslemi();
        }

        /// <summary>Backs out of New or Update: nothing to save, boxes locked, browse buttons back.</summary>
        protected void vazgecIslemi()
        {
            currentUpdateMode = PublicVariables.UpdateMode.ModeNone;
            komutGonderModu = PublicVariables.KomutGonder.None;
            LockUnlockBoxes(true);
            EnableDisableButtons(true);
        }
    }
}

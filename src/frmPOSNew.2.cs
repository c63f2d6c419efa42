/*
 * Runs the point-of-sale home window. Ribbon buttons and function keys open invoice, credit,
 * quote, customer, inventory and add-on forms, and most of them are gated by permission flags in
 * PubClass, with a supervisor password or an authentication dialog as the fallback. On load, the
 * status bar is filled from PubClass, the logo binding gets its report parameters, and ribbon
 * items are shown or hidden from the module list and feature flags. A one-second timer drives the
 * digital clock. TaskTimer, every five minutes and once at load, starts bgwLoad, whose LoadData
 * queries the task table on a worker thread into the public list fields; RunWorkerCompleted then
 * writes three counts into the task panel labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Microsoft.VisualBasic;
using MelvinixDataLib;
using MelvinixCore;
using MelvinixCore.LookUps;
using MelvinixCore.OtherFiles;
using static MelvinixDataLib.Security;
using MelvinixDataLib.SupplierDLLinq;
using MelvinixJC;
using MelvinixReports;
using melvinix;
using MelvinixDataLib.TransactionsDLLinq;
using MelvinixNotify;
using MelvinixPrinting.Classes;
using MelvinixFAC;
using MelvinixTasks;
using melvinix.Classes;
using DevExpress.Data.Linq.Helpers;
using MelvinixFinance;
using MelvinixGC;
using MelvinixLayBy;
using MelvinixInvMan;

namespace EvdaZo
{
    public partial class frmPOSNew : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private List<OpenInvoiceList> OpenInvList = new List<OpenInvoiceList>();

        private List<OpenBOList> OpenBackOrderList = new List<OpenBOList>();

        private List<OpenPOList> OpenPurchOrderList = new List<OpenPOList>();

        private List<OpenQuoteList> OpenQList = new List<OpenQuoteList>();

        /// <summary>
        /// These task lists are filled by LoadData on the background thread and read afterwards by
        /// bgwLoad_RunWorkerCompleted. List1 to List4 hold open tasks waiting on a reply. They are
        /// merged pairwise into AdditionalList and AdditionalList2, and then into BothLists, whose
        /// count is shown on screen.
        /// </summary>
        public List<ToDoTable> List1 = new List<ToDoTable>();

        public List<ToDoTable> List2 = new List<ToDoTable>();
        public List<ToDoTable> List3 = new List<ToDoTable>();
        public List<ToDoTable> List4 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalList2 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalList = new List<ToDoTable>();
        public List<ToDoTable> BothLists = new List<ToDoTable>();

        /// <summary>
        /// New open tasks: ListNew1 holds those received from someone else and ListNew2 those sent
        /// to someone else. BothNewLists combines them for the count in lblTOMENEW.
        /// </summary>
        public List<ToDoTable> ListNew1 = new List<ToDoTable>();
        public List<ToDoTable> ListNew2 = new List<ToDoTable>();
        public List<ToDoTable> BothNewLists = new List<ToDoTable>();

        /// <summary>
        /// Completed and closed tasks with neither reply flag set, split into sent to others,
        /// received from others and sent to oneself. BothClosedList combines them for the count in
        /// lblInfoTask.
        /// </summary>
        public List<ToDoTable> ListClosed1 = new List<ToDoTable>();
        public List<ToDoTable> ListClosed2 = new List<ToDoTable>();
        public List<ToDoTable> ListClosed3 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalClosedList = new List<ToDoTable>();
        public List<ToDoTable> BothClosedList = new List<ToDoTable>();

        /// <summary>
        /// Created once with the form and reused by every background load, so each refresh queries
        /// through this single context from the worker thread.
        /// </summary>
        MelvinixDataContext db = new MelvinixDataContext();

        public bool AccConnected = false;

        public frmPOSNew()
        {
            // The designer code runs first because the lines below touch the ribbon and
            // timerClock, which it creates.
            InitializeComponent();
            // PubClass.PUserName must already be set when the form is built, since ToUpper on a
            // null name throws.
            ribbon.ApplicationCaption = "EvdaZo - " + PubClass.PUserName.ToUpper();
            // The designer never enables timerClock, so the one-second clock updates start only
            // here; bbtnExitPOS_ItemClick stops them again.
            timerClock.Enabled = true;
        }

        /// <summary>
        /// Only forwards to the base class, which raises KeyDown, so frmPOSNew_KeyDown still
        /// receives every key the form previews.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        private void frmPOSNew_Load(object sender, EventArgs e)
        {
            // Marks the POS as open. The exit button clears this flag, and frmPOSNew_KeyDown
            // branches on it.
            PubClass.POSLoaded = true;
            this.Activate();

            // DateDiff with "m" counts the month boundaries crossed since the first period, and
            // one is added to give a 1-based period number. For example, a first period in month 3
            // and today in month 5 of the same year gives 2, so the period shown is "3".
            DateTime PFirstPeriod = Parameters.GetFirstPeriodThis();
            PubClass.PFirstPeriod = PFirstPeriod.ToShortDateString();
            long l = DateAndTime.DateDiff("m", PFirstPeriod, DateTime.Now, Microsoft.VisualBasic.FirstDayOfWeek.System, Microsoft.VisualBasic.FirstWeekOfYear.System);
            PubClass.PThisPeriod = Convert.ToString(l + 1);
            // Fills the status bar labels, which show "..." from the designer until this point.
            lblCompName.Caption = PubClass.CompanyName;
            lblFinPer.Caption = PubClass.PThisPeriod;
            lblUser.Caption = PubClass.PUserName.ToUpper();
            lblCashDraw.Caption = PubClass.CashDrawer;
            lblCashReg.Caption = PubClass.TillName;
            // The Open Invoices button appears only when the parameter allowing cash invoices to
            // be paid later is on.
            bbtnOpenInvoices.Visibility = Parameters.EnableCashInvoicePaymentLater() ? BarItemVisibility.Always : BarItemVisibility.Never;

            // picCompLogo is bound in the designer to the Logo property of this binding source, so
            // setting the data source here is what makes the company logo appear.
            bsParamLogo.DataSource = GenPrinting.GetReportParameters(false);

            List<MelvinixModules> Modules = new List<MelvinixModules>();

            Modules = Security.GetModules();

            // Branch inventory search and gift card sale are gated by their own checks rather than
            // by the module list below.
            bbtnBranchInventories.Visibility = clsDashBoard.IsBranchInventoryEnabled() ? BarItemVisibility.Always : BarItemVisibility.Never;
            bbtnGiftCard.Visibility = PubClass.GiftCardM ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Each known module name sets one item's visibility from its Active flag. Items whose
            // module is missing from the list keep whatever visibility they already had, and
            // unknown names are ignored.
            foreach (MelvinixModules fer in Modules)
            {
                switch (fer.Name)
                {
                    case "FirearmControl":
                        bbtnAvailFA.Visibility = fer.Active ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case "JobCard":
                        bbtnJCards.Visibility = fer.Active ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    // This entry controls only the Check Gift Card lookup; the Gift Card sale
                    // button was set from PubClass.GiftCardM above.
                    case "GiftCard":
                        bbtnChkGC.Visibility = fer.Active ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case "PeerFin":
                        bbtnCalcFinance.Visibility = fer.Active ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    case "LayBy":
                        bbtnCalculateLayBy.Visibility = fer.Active ? BarItemVisibility.Always : BarItemVisibility.Never;
                        break;
                    // Here the module controls the visibility of the picture button in the
                    // bottom-right corner rather than a ribbon item.
                    case "BenAI":
                        picBenPOS.Visible = fer.Active;
                        break;
                    default:
                        break;
                }
            }

            // This runs after the loop, so when both financing and lay-by are on, the Calculate
            // Finance button is hidden even if the PeerFin module is active.
            if (PubClass.MelvinixFinancingM && PubClass.LayByM)
            {
                bbtnCalcFinance.Visibility = BarItemVisibility.Never;
            }

            // Starts the first task-count refresh straight away instead of waiting for the first
            // five-minute TaskTimer tick.
            TaskTimer_Tick(null, null);
        }

        #region KeyDown events

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire even while a child control has
        /// focus. The two branches on POSLoaded handle the same keys in the same way, so a shortcut
        /// must be changed in both to keep them matching.
        /// </summary>
        private void frmPOSNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (!PubClass.POSLoaded)
            {
                if (e.KeyCode == Keys.F12)
                {
                    if (PubClass.InvoiceAmend)
                    {
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Amend Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // F11 opens a new account invoice and F2 a new cash invoice, non-modally. Both
                // first set PubClass.InvLookup, just as the ribbon invoice buttons do.
                if (e.KeyCode == Keys.F11)
                {
                    if (PubClass.InvoiceNew)
                    {
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inva = new frmInvoiceN();
                        Inva.IType = frmInvoiceN.InvoiceType.AccountInvoice;
                        Inva.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (e.KeyCode == Keys.F2)
                {
                    if (PubClass.InvoiceNew)
                    {
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inva = new frmInvoiceN();
                        Inva.IType = frmInvoiceN.InvoiceType.CashInvoice;
                        Inva.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // F9 opens customer maintenance non-modally. F10 opens supplier maintenance as a
                // modal dialog, with SelectRequired set.
                if (e.KeyCode == Keys.F9)
                {
                    frmMaintain frm = new frmMaintain();
                    frm.IsCustomer = true;
                    frm.Text = "Maintain Customers";
                    frm.Show();
                }
                if (e.KeyCode == Keys.F10)
                {
                    frmMaintain frm = new frmMaintain();
                    frm.IsSupplier = true;
                    frm.SelectRequired = true;
                    frm.Text = "Maintain Suppliers";
                    frm.ShowDialog();
                }
                // The key code's name is compared as text, so this matches Keys.I with Control
                // held.
                if (e.Control && e.KeyCode.ToString() == "I") //Control I
                {
                    frmMaintain frm = new frmMaintain();
                    frm.Text = "Inventory Maintenance";
                    frm.IsInventory = true;
                    frm.IsFromMaint = true;
                    frm.Show();
                }
            }
            else
            {
                if (e.KeyCode == Keys.F12)
                {
                    if (PubClass.InvoiceAmend)
                    {
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Amend Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (e.KeyCode == Keys.F11)
                {
                    if (PubClass.InvoiceNew)
                    {
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inva = new frmInvoiceN();
                        Inva.IType = frmInvoiceN.InvoiceType.AccountInvoice;
                        Inva.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (e.KeyCode == Keys.F2)
                {
                    if (PubClass.InvoiceNew)
                    {
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inva = new frmInvoiceN();
                        Inva.IType = frmInvoiceN.InvoiceType.CashInvoice;
                        Inva.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                if (e.KeyCode == Keys.F9)
                {
                    frmMaintain frm = new frmMaintain();
                    frm.IsCustomer = true;
                    frm.Text = "Maintain Customers";
                    frm.Show();
                }
                if (e.KeyCode == Keys.F10)
                {
                    frmMaintain frm = new frmMaintain();
                    frm.IsSupplier = true;
                    frm.SelectRequired = true;
                    frm.Text = "Maintain Suppliers";
                    frm.ShowDialog();
                }
                if (e.Control && e.KeyCode.ToString() == "I") //Control I
                {
                    frmMaintain frm = new frmMaintain();
                    frm.Text = "Inventory Maintenance";
                    frm.IsInventory = true;
                    frm.IsFromMaint = true;
                    frm.Show();
                }
            }
        }
        #endregion KeyDown events

        #region Itemclicks

        /// <summary>
        /// Clears POSLoaded, sets LoadFromPOS and stops the clock before the form goes away.
        /// </summary>
        private void bbtnExitPOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PubClass.LoadFromPOS = true;
            PubClass.POSLoaded = false;
            timerClock.Enabled = false;

            // A POS-only user has no other window to return to, so the whole application exits;
            // any other user only has this form closed.
            if (PubClass.POSUserOnly)
            {
                this.Dispose();
                this.Close();
                System.Windows.Forms.Application.Exit();
            }
            else
            {
                this.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// With Firearm Control access the list opens at once. Otherwise the user may call a
        /// supervisor, whose password dialog reports through PubClass.isCancelled.
        /// </summary>
        private void bbtnAvailFA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PubClass.FACAccess)
            {
                MelvinixFAC.frmAvailableFirearms FAC = new MelvinixFAC.frmAvailableFirearms();
                FAC.Show();
            }
            else
            {
                DialogResult dr;
                dr = DevExpress.XtraEditors.XtraMessageBox.Show("You don't have access to Firearm Control . Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    frm.BringToFront();
                    frm.ShowDialog(this);
                    // PubClass.isCancelled is set by the supervisor dialog. This branch checks
                    // that flag rather than the dialog's DialogResult, unlike the credit and job
                    // card handlers.
                    if (!PubClass.isCancelled)
                    {
                        MelvinixFAC.frmAvailableFirearms FAC = new MelvinixFAC.frmAvailableFirearms();
                        FAC.Show();
                        // Reloads the rights for PubClass.PUserID after the firearm list has been
                        // opened.
                        Users.GetUserRights(PubClass.PUserID);
                    }
                }
            }
        }

        private void bbtnMyPrinters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MelvinixCore.GeneralUI.frmUserPrinters frm = new MelvinixCore.GeneralUI.frmUserPrinters();
            frm.ShowDialog();
        }

        private void bbtnChangePassw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChangePasswordNew frm = new frmChangePasswordNew();
            frm.ShowDialog();
        }

        private void bbtnPriceChk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmInventoryLookup frm = new frmInventoryLookup();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            frm.ShowDialog();
        }

        private void bbtnSuppList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBrandSuppliers frm = new frmBrandSuppliers();
            frm.IsFromPOS = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// A non-master user must pass frmAuthenticate, which reports its outcome through
        /// PubClass.UserAuthenticated.
        /// </summary>
        private void bbtnSalesRep_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!PubClass.IsMaster)
            {
                // The flag is cleared before the dialog so that a true value left by an earlier
                // check cannot let this one through.
                PubClass.UserAuthenticated = false;
                frmAuthenticate frm = new frmAuthenticate();
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.BringToFront();
                frm.ShowDialog();
                if (PubClass.UserAuthenticated)
                {
                    frmSalesNew frm2 = new frmSalesNew();
                    frm2.StartPosition = FormStartPosition.CenterScreen;
                    frm2.FormBorderStyle = FormBorderStyle.FixedDialog;
                    frm2.BringToFront();
                    frm2.ShowDialog();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to view this sales report!", "Authenticate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // A master user skips the dialog, but the flag is still set to true, just as a
                // successful authentication would leave it.
                PubClass.UserAuthenticated = true;
                frmSalesNew frm2 = new frmSalesNew();
                frm2.StartPosition = FormStartPosition.CenterScreen;
                frm2.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm2.BringToFront();
                frm2.ShowDialog();
            }
        }

        /// <summary>
        /// Applies the same master-or-authenticate gate as the sales report before opening the
        /// invoice list.
        /// </summary>
        private void bbtnInvList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!PubClass.IsMaster)
            {
                PubClass.UserAuthenticated = false;
                frmAuthenticate frm = new frmAuthenticate();
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.BringToFront();
                frm.ShowDialog();
                if (PubClass.UserAuthenticated)
                {
                    frmInvoiceListM frm2 = new frmInvoiceListM();
                    frm2.FormBorderStyle = FormBorderStyle.FixedDialog;
                    frm2.BringToFront();
                    frm2.ShowDialog();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to view this sales report!", "Authenticate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                PubClass.UserAuthenticated = true;
                frmInvoiceListM frm2 = new frmInvoiceListM();
                frm2.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm2.BringToFront();
                frm2.ShowDialog();
            }
        }

        private void bbtnChkGC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmCardBalance frm = new frmCardBalance();
            frm.ShowDialog();
        }

        /// <summary>
        /// Without the credit note right, a supervisor may approve instead; the exchange form opens
        /// only when the password dialog returns OK.
        /// </summary>
        private void bbtnCreditExch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PubClass.CreditNote)
            {
                MelvinixCore.frmCreditExchange CNote = new MelvinixCore.frmCreditExchange();
                CNote.StartPosition = FormStartPosition.CenterScreen;
                CNote.FormBorderStyle = FormBorderStyle.FixedDialog;
                CNote.BringToFront();
                CNote.ShowDialog();
            }
            else
            {
                DialogResult dr;
                dr = DevExpress.XtraEditors.XtraMessageBox.Show("You don't have rights to create a Credit Exchange Note. Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.ShowDialog(this);
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Rights are reloaded for PubClass.PUserID before the form opens.
                        Users.GetUserRights(PubClass.PUserID);
                        MelvinixCore.frmCreditExchange CNote = new MelvinixCore.frmCreditExchange();
                        CNote.StartPosition = FormStartPosition.CenterScreen;
                        CNote.FormBorderStyle = FormBorderStyle.FixedDialog;
                        CNote.BringToFront();
                        CNote.ShowDialog();
                    }
                }
            }
        }

        private void bbtnClearancePChk_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MelvinixCore.frmInventoryClearanceLookup frm = new MelvinixCore.frmInventoryClearanceLookup();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            frm.ShowDialog();
        }

        private void bbtnDM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MelvinixCore.frmPDFView PDF = new MelvinixCore.frmPDFView();
            PDF.StartPosition = FormStartPosition.CenterScreen;
            PDF.FormBorderStyle = FormBorderStyle.FixedDialog;
            PDF.BringToFront();
            PDF.Show();
        }

        private void bbtnNotifications_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MelvinixNotify.frmMelvinixNotifications Notify = new MelvinixNotify.frmMelvinixNotifications();
            Notify.IsSupervisor = PubClass.IsSupervisor;
            Notify.User = PubClass.PUserName;
            Notify.ShowDialog();
        }

        private void bbtnMailerConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmConfigSMTPC frm = new frmConfigSMTPC();
            frm.ShowDialog();
        }

        /// <summary>
        /// Matches the F11 shortcut: InvLookup is set to "InvoiceNumber" before a non-modal account
        /// invoice form opens.
        /// </summary>
        private void bbtnAccountInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PubClass.InvoiceNew)
            {
                PubClass.InvLookup = "InvoiceNumber";
                frmInvoiceN Inva = new frmInvoiceN();
                Inva.IType = frmInvoiceN.InvoiceType.AccountInvoice;
                Inva.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You don't have rights to Create Account Invoices", "System Rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Matches the F2 shortcut, but opens a cash invoice.
        /// </summary>
        private void bbtnCashInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PubClass.InvoiceNew)
            {
                PubClass.InvLookup = "InvoiceNumber";
                frmInvoiceN Inva = new frmInvoiceN();
                Inva.IType = frmInvoiceN.InvoiceType.CashInvoice;
                Inva.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You don't have rights to Create Cash Invoices", "System Rights", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void bbtnQuotation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The quote form's title comes from a parameter lookup rather than a fixed caption.
            string all = Parameters.GetQuotationString();
            frmQuoteN frm = new frmQuoteN();
            frm.IsNewQuote = true;
            frm.Text = all;
            frm.QT = frmQuoteN.QuoteType.Quote;
            frm.Show();
        }

        /// <summary>
        /// Uses the same CreditNote right and supervisor fallback as the credit exchange. The form
        /// opens non-modally as a new note that is not tied to an invoice.
        /// </summary>
        private void bbtnCreditNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PubClass.CreditNote)
            {
                frmCreditNoteN cr = new frmCreditNoteN();
                cr.IsFromInvoice = false;
                cr.IsNew = true;
                cr.Show();
            }
            else
            {
                DialogResult dr;
                dr = DevExpress.XtraEditors.XtraMessageBox.Show("You don't have rights to create a Credit Note. Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.ShowDialog(this);
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Users.GetUserRights(PubClass.PUserID);
                        frmCreditNoteN cr = new frmCreditNoteN();
                        cr.IsFromInvoice = false;
                        cr.IsNew = true;
                        cr.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Needs the new job card right, or supervisor approval followed by a reload of rights.
        /// Either way the card opens with no customer and no invoice attached.
        /// </summary>
        private void bbtnJCards_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (PubClass.JobCardsNewJobCard)
            {
                frmNewJobCardN frm = new frmNewJobCardN();
                frm.IsFromCustomerProfile = false;
                frm.IsFromInvoice = false;
                frm.iCustomerNumber = string.Empty;
                frm.Show();
            }
            else
            {
                DialogResult dr;
                dr = DevExpress.XtraEditors.XtraMessageBox.Show("You don't have rights to create a Job Card. Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.ShowDialog(this);
                    if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        Users.GetUserRights(PubClass.PUserID);
                        frmNewJobCardN frm2 = new frmNewJobCardN();
                        frm2.IsFromCustomerProfile = false;
                        frm2.IsFromInvoice = false;
                        frm2.iCustomerNumber = string.Empty;
                        frm2.Show();
                    }
                }
            }
        }

        private void bbtnCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmMaintain frm = new frmMaintain();
            frm.IsCustomer = true;
            frm.SelectRequired = false;
            frm.Text = "Maintain Customers";
            frm.Show();
        }

        /// <summary>
        /// The tasks form is non-modal, so the code below runs as soon as it opens, not when it
        /// closes. Turning TaskTimer off and on restarts its five-minute interval, and the counts
        /// are refreshed immediately.
        /// </summary>
        private void btnTasks_Click(object sender, EventArgs e)
        {
            TaskTimer.Enabled = false;
            MelvinixTasks.frmMainTasks frm = new MelvinixTasks.frmMainTasks();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            frm.Show();
            TaskTimer.Enabled = true;
            TaskTimer_Tick(null, null);
        }

        private void bbtnOpenInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MelvinixCore.GeneralUI.frmOpenInvoiceList Inva = new MelvinixCore.GeneralUI.frmOpenInvoiceList();
            Inva.Show();
        }

        /// <summary>
        /// Opens the task editor non-modally in new-task mode and makes sure TaskTimer is running.
        /// The counts refresh on the next tick, not here.
        /// </summary>
        private void btnNewTask_Click(object sender, EventArgs e)
        {
            MelvinixTasks.frmTask frm = new MelvinixTasks.frmTask();
            frm.iAction = 1; //NewTask
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            frm.Show();
            TaskTimer.Enabled = true;
        }

        private void bbtnLocalInventory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            melvinix.frmInventorySearch frm = new melvinix.frmInventorySearch();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            frm.ShowDialog();
        }

        private void bbtnBranchInventories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MelvinixInvMan.frmBranchInventorySearchBasic frm = new MelvinixInvMan.frmBranchInventorySearchBasic();
            frm.Show();
        }

        /// <summary>
        /// Opens the finance calculator in quote-only mode, with the contract date set to the
        /// current UTC time and Terms set to 3.
        /// </summary>
        private void bbtnCalcFinance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmQuote frm = new frmQuote();
            frm.ContracDate = DateTime.Now.ToUniversalTime();
            frm.ISFromClient = false;
            frm.IsFromInvoice = false;
            frm.QuoteOnly = true;
            frm.Terms = 3;
            frm.Show();
        }

        private void bbtnGiftCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSellCard frm = new frmSellCard();
            frm.IsNew = true;
            frm.Show();
        }

        private void bbtnCalculateLayBy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MelvinixLayBy.frmLayByQuote frm = new MelvinixLayBy.frmLayByQuote();
            frm.Show();
        }
        #endregion Itemclicks

        #region Events
        /// <summary>
        /// Starts a refresh only when no earlier one is still running, because calling
        /// RunWorkerAsync on a busy BackgroundWorker throws. A tick that lands during a run is
        /// skipped, not queued.
        /// </summary>
        private void TaskTimer_Tick(object sender, EventArgs e)
        {
            if (!bgwLoad.IsBusy)
            {
                bgwLoad.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Shows the time in 24-hour form, for example 14:05:09, in the same pattern as the
        /// designer's initial "00:00:00".
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            digitalGauge1.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Runs on a thread-pool thread, so LoadData must not touch controls; it only fills fields
        /// that the completion handler reads later.
        /// </summary>
        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = LoadData(worker, e);
        }

        /// <summary>
        /// Runs three groups of queries for the current user, PubClass.PUserName. Each group is
        /// combined by concatenation, and the sender and recipient filters keep the pieces of a
        /// group disjoint, so no row is counted twice within a group.
        /// </summary>
        long LoadData(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            // Stops before any query when the worker has been asked to cancel, and flags the
            // result as cancelled.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return result;
            }

            try
            {
                // New, open, incomplete tasks received from someone else. Tasks that users send to
                // themselves are left out of both new lists.
                ListNew1 = (from T in db.ToDoTables where T.Closed == false && T.New == true && T.CompleteFlag == false && T.RecName == PubClass.PUserName && T.SenderName != PubClass.PUserName && T.Task == true select T).ToList();

                // New, open, incomplete tasks the user sent to someone else.
                ListNew2 = (from T in db.ToDoTables where T.Closed == false && T.New == true && T.CompleteFlag == false && T.RecName != PubClass.PUserName && T.SenderName == PubClass.PUserName && T.Task == true select T).ToList();

                BothNewLists = ListNew1.Concat(ListNew2).ToList();

                // Open tasks that need a response and are no longer new, split four ways. The
                // first is received from others, where the recipient has replied and the sender
                // has not.
                List1 = (from T in db.ToDoTables where T.RecName == PubClass.PUserName && T.Closed == false && T.CompleteFlag == false && T.New == false && T.Task == true && T.ResponseRequired == true && T.RepliedByRec == true && T.SenderName != PubClass.PUserName && T.RepliedBySender == false select T).ToList();

                // Sent to others, where the sender has replied and the recipient has not.
                List2 = (from A in db.ToDoTables where A.RecName != PubClass.PUserName && A.Closed == false && A.CompleteFlag == false && A.New == false && A.Task == true && A.ResponseRequired == true && A.RepliedByRec == false && A.RepliedBySender == true && A.SenderName == PubClass.PUserName select A).ToList();

                // Sent to others, where the recipient has replied and the sender has not.
                List3 = (from B in db.ToDoTables where B.RecName != PubClass.PUserName && B.Closed == false && B.CompleteFlag == false && B.New == false && B.Task == true && B.ResponseRequired == true && B.RepliedByRec == true && B.SenderName == PubClass.PUserName && B.RepliedBySender == false select B).ToList();

                // Sent to oneself, where the sender has replied and the recipient has not.
                List4 = (from T in db.ToDoTables where T.RecName == PubClass.PUserName && T.Closed == false && T.CompleteFlag == false && T.New == false && T.Task == true && T.ResponseRequired == true && T.RepliedByRec == false && T.SenderName == PubClass.PUserName && T.RepliedBySender == true select T).ToList();

                AdditionalList = List1.Concat(List2).ToList();
                AdditionalList2 = List3.Concat(List4).ToList();
                BothLists = AdditionalList.Concat(AdditionalList2).ToList();

                // Completed and closed tasks with neither reply flag set, taken as sent to others,
                // received from others and sent to oneself across the three queries.
                ListClosed1 = (from T in db.ToDoTables where T.SenderName == PubClass.PUserName && T.RecName != PubClass.PUserName && T.CompleteFlag == true && T.Closed == true && T.RepliedByRec == false && T.RepliedBySender == false select T).ToList();

                ListClosed2 = (from T in db.ToDoTables where T.SenderName != PubClass.PUserName && T.RecName == PubClass.PUserName && T.CompleteFlag == true && T.Closed == true && T.RepliedByRec == false && T.RepliedBySender == false select T).ToList();

                ListClosed3 = (from T in db.ToDoTables where T.SenderName == PubClass.PUserName && T.RecName == PubClass.PUserName && T.CompleteFlag == true && T.Closed == true && T.RepliedByRec == false && T.RepliedBySender == false select T).ToList();

                AdditionalClosedList = ListClosed1.Concat(ListClosed2).ToList();
                BothClosedList = AdditionalClosedList.Concat(ListClosed3).ToList();
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread that started it, so the labels can be
        /// written directly. Each label shows the size of one combined list.
        /// </summary>
        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblTOMENEW.Text = BothNewLists.Count.ToString();
            lblRepliedByRec.Text = BothLists.Count.ToString();
            lblInfoTask.Text = BothClosedList.Count.ToString();
        }

        /// <summary>
        /// Keeps the 120-pixel picture button in the logo's bottom-right corner. For example, a
        /// 1005 by 465 logo puts it at (885, 455).
        /// </summary>
        private void picCompLogo_SizeChanged(object sender, EventArgs e)
        {
            int width = picCompLogo.Width;
            int height = picCompLogo.Height;
            picBenPOS.Location = new Point(width - picBenPOS.Width, height - 10);
        }

        /// <summary>
        /// Each click opens a new, non-modal instance of that namespace's Form1, and earlier ones
        /// stay open.
        /// </summary>
        private void picBen_Click(object sender, EventArgs e)
        {
            MelvinixChatBot.Form1 Ben = new MelvinixChatBot.Form1();
            Ben.Show();
        }

        #endregion Events
    }
}

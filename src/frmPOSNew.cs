using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using MelvinixDataLib;
using PubClass = melvinix.PubClass;
using melvinix.Classes;
using MelvinixCore;
using MelvinixCore.Classes;

namespace EvdaZo
{
    public partial class frmPOSNew : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public bool AccConnected;
        List<TransactionsDLLinq.OpenInvoiceList> OpenInvList = new List<TransactionsDLLinq.OpenInvoiceList>();
        List<TransactionsDLLinq.OpenBOList> OpenBackOrderList = new List<TransactionsDLLinq.OpenBOList>();
        List<TransactionsDLLinq.OpenPOList> OpenPurchOrderList = new List<TransactionsDLLinq.OpenPOList>();
        List<TransactionsDLLinq.OpenQuoteList> OpenQList = new List<TransactionsDLLinq.OpenQuoteList>();
        /// <summary>
        /// Task buckets for the current user. LoadData replaces them on the worker thread at every
        /// refresh, and bgwLoad_RunWorkerCompleted reads them on the UI thread; only the combined
        /// lists reach the screen.
        /// </summary>
        public List<ToDoTable> List1 = new List<ToDoTable>();
        public List<ToDoTable> List2 = new List<ToDoTable>();
        public List<ToDoTable> List3 = new List<ToDoTable>();
        public List<ToDoTable> List4 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalList2 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalList = new List<ToDoTable>();
        public List<ToDoTable> BothLists = new List<ToDoTable>();

        /// <summary>
        /// New-task lists; the count of BothNewLists is the first number passed to ShowTasks.
        /// </summary>
        public List<ToDoTable> ListNew1 = new List<ToDoTable>();
        public List<ToDoTable> ListNew2 = new List<ToDoTable>();
        public List<ToDoTable> BothNewLists = new List<ToDoTable>();

        /// <summary>
        /// Closed-task lists; the count of BothClosedList is the third number passed to ShowTasks.
        /// </summary>
        public List<ToDoTable> ListClosed1 = new List<ToDoTable>();
        public List<ToDoTable> ListClosed2 = new List<ToDoTable>();
        public List<ToDoTable> ListClosed3 = new List<ToDoTable>();
        public List<ToDoTable> AdditionalClosedList = new List<ToDoTable>();
        public List<ToDoTable> BothClosedList = new List<ToDoTable>();

        /// <summary>
        /// One data context for the life of the form. LoadData is its only user here, and the IsBusy
        /// check in TaskTimer_Tick keeps it to one query run at a time.
        /// </summary>
        MelvinixDataContext db = new MelvinixDataContext();

        /// <summary>
        /// PubClass.PUserName must already be set, or ToUpper throws a NullReferenceException
        /// before the form is ever shown.
        /// </summary>
        public frmPOSNew()
        {
            InitializeComponent();

            // Set the Tasks & Mail panel buttons to the Outlook-inspired SVG icons.
            TaskMailPanel.SetIcon(btnTasks, "outlook%20inspired/employeetasklist");
            TaskMailPanel.SetIcon(btnNewTask, "outlook%20inspired/newtask");
            TaskMailPanel.SetIcon(btnMailBox, "outlook%20inspired/glyph_mail");

            // Apply the SVG icons to the ribbon buttons.
            ApplyIcons();

            // The caption is the fixed prefix plus the upper-cased user name, so a user named
            // clerk sees "EvdaZo - CLERK".
            ribbon.ApplicationCaption = "EvdaZo - " + PubClass.PUserName.ToUpper();
            
            // The designer leaves timerClock disabled, so without this line the gauge would keep
            // showing 00:00:00.
            timerClock.Enabled = true;
        }

        // Gives every ribbon command an SVG icon from the DevExpress image library.
        // The call is guarded per item, so a name that is missing from the
        // library can never stop a button from working.
        private void ApplyIcons()
        {
            SetIcon(bbtnMySettings, "icon%20builder/actions_settings");
            // Sub-menu headers such as barSubItem2 and barSubItem1 get icons as well as the
            // clickable buttons.
            SetIcon(barSubItem2, "icon%20builder/actions_bookmark");
            SetIcon(bbtnOpenInvoices, "icon%20builder/actions_folderopen");
            SetIcon(bbtnCashInvoice, "icon%20builder/business_cash");
            SetIcon(bbtnAccountInvoice, "business%20objects/bo_invoice");
            SetIcon(bbtnCreditNote, "icon%20builder/actions_rollback");
            SetIcon(bbtnCreditExch, "icon%20builder/travel_currencyexchange");
            SetIcon(bbtnQuotation, "business%20objects/bo_contract");
            SetIcon(bbtnCustomer, "outlook%20inspired/customers");
            SetIcon(bbtnNotifications, "business%20objects/bo_notifications");
            SetIcon(bbtnJCards, "business%20objects/bo_task");
            SetIcon(bbtnGiftCard, "icon%20builder/shopping_gift");
            SetIcon(bbtnExitPOS, "xaf/action_exit");
            SetIcon(bbtnMyPrinters, "outlook%20inspired/printer");
            SetIcon(bbtnChangePassw, "xaf/action_security_changepassword");
            SetIcon(bbtnMailerConfig, "outlook%20inspired/glyph_mail");
            SetIcon(bbtnPriceChk, "business%20objects/bo_price");
            SetIcon(bbtnClearancePChk, "icon%20builder/shopping_percent");
            SetIcon(bbtnSuppList, "business%20objects/bo_vendor");
            SetIcon(bbtnSalesRep, "outlook%20inspired/sales");
            SetIcon(bbtnAvailFA, "business%20objects/bo_sale");
            SetIcon(bbtnInvList, "outlook%20inspired/listnumbers");
            SetIcon(barSubItem1, "find/find");
            SetIcon(bbtnLocalInventory, "icon%20builder/shopping_box");
            SetIcon(bbtnBranchInventories, "icon%20builder/shopping_store");
            SetIcon(bbtnChkGC, "outlook%20inspired/card");
            SetIcon(bbtnDM, "business%20objects/bo_document");
            SetIcon(bbtnCalcFinance, "spreadsheet/calculatenow");
            SetIcon(bbtnCalculateLayBy, "spreadsheet/calculatesheet");
        }

        // Applies a single SVG icon to one ribbon item.
        private static void SetIcon(DevExpress.XtraBars.BarItem item, string name)
        {
            try
            {
                // Builds the resource path as "svgimages/" + name + ".svg", so "xaf/action_exit"
                // becomes "svgimages/xaf/action_exit.svg"; the "%20" parts are passed on exactly
                // as written.
                item.ImageOptions.SvgImage =
                    DevExpress.Images.ImageResourceCache.Default.GetSvgImage("svgimages/" + name + ".svg");
            }
            catch
            {
                // The icon could not be found or rendered - keep the button working.
            }
        }

        /// <summary>
        /// Only forwards to the base, which raises KeyDown. Because the designer sets KeyPreview,
        /// frmPOSNew_KeyDown sees function keys even when a child control has focus.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Sets POSLoaded, which decides the branch frmPOSNew_KeyDown takes. It ends by starting
        /// the first task load, so the counts appear without waiting a full TaskTimer interval.
        /// </summary>
        private void frmPOSNew_Load(object sender, EventArgs e)
        {
            PubClass.POSLoaded = true;

            Activate();

            // This is the first day of the financial year as Parameters reports it; the status bar
            // shows its short date, and the period number below counts from it.
            DateTime FP = Parameters.GetFirstPeriodThis();

            PubClass.PFirstPeriod = FP.ToShortDateString();
            // DateDiff with "m" counts month boundaries crossed and ignores the day; the +1 makes
            // the first month period 1. For example, a first period of 1 March and today 15 June
            // give 3 + 1 = 4, while any day in March gives 1. A first period after today gives
            // zero or a negative number.
            PubClass.PThisPeriod = Convert.ToString(Microsoft.VisualBasic.DateAndTime.DateDiff("m", FP, DateTime.Now, Microsoft.VisualBasic.FirstDayOfWeek.System, Microsoft.VisualBasic.FirstWeekOfYear.System) + 1);


            // The status bar labels keep their designer caption "..." until these assignments run.
            lblCompName.Caption = PubClass.CompanyName;
            lblFinPer.Caption = PubClass.PThisPeriod;
            lblUser.Caption = PubClass.PUserName.ToUpper();
            lblCashDraw.Caption = PubClass.CashDrawer;
            lblCashReg.Caption = PubClass.TillName;
            // The Open Invoices command is shown only when cash invoices may be paid later.
            if (Parameters.EnableCashInvoicePaymentLater() == true)
            {
                bbtnOpenInvoices.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                bbtnOpenInvoices.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            
            // The designer binds picCompLogo's EditValue to the Logo field of this binding source,
            // so setting the data source here is what makes the company logo appear.
            bsParamLogo.DataSource = MelvinixPrinting.Classes.GenPrinting.GetReportParameters(false);

            // Only module names that match a case below affect visibility. Names not listed are
            // ignored, and an item whose module is missing from the list keeps its designer
            // visibility.
            List<Security.MelvinixModules> ModuleList = Security.GetModules();

            if (clsDashBoard.IsBranchInventoryEnabled() == true)
            {
                bbtnBranchInventories.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                bbtnBranchInventories.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Selling gift cards depends on PubClass.GiftCardM, while the Check Gift Card lookup
            // depends on the "GiftCard" module entry, so the two can differ.
            if (PubClass.GiftCardM == true)
            {
                bbtnGiftCard.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                bbtnGiftCard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            foreach (Security.MelvinixModules m in ModuleList)
            {
                switch (m.Name)
                {
                    // Each case hides its item first and shows it only when the module is active.
                    // If a name appears twice in the list, the last entry decides.
                    case "FirearmControl":
                        bbtnAvailFA.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (m.Active == true)
                        {
                            bbtnAvailFA.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        break;

                    case "JobCard":
                        bbtnJCards.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (m.Active == true)
                        {
                            bbtnJCards.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        break;
                    case "GiftCard":
                        bbtnChkGC.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (m.Active == true)
                        {
                            bbtnChkGC.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        break;
                    case "PeerFin":
                        bbtnCalcFinance.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (m.Active == true)
                        {
                            bbtnCalcFinance.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        break;
                    case "LayBy":
                        bbtnCalculateLayBy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (m.Active == true)
                        {
                            bbtnCalculateLayBy.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        }
                        break;

                    // The BenAI module toggles the picture control that opens the assistant, not a
                    // ribbon item.
                    case "BenAI":
                        picBenPOS.Visible = m.Active;
                        break;
                }

            }

            // This check must stay after the loop, or the PeerFin case would show the item again.
            // With both the financing and lay-by flags set, the finance calculator is hidden even
            // when its module is active.
            if ((PubClass.MelvinixFinancingM == true) & (PubClass.LayByM == true))
            {
                bbtnCalcFinance.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Runs the first task load now instead of waiting for the first TaskTimer tick.
            TaskTimer_Tick(null, null);
        }

        private void frmPOSNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (PubClass.POSLoaded == false)
            {
                if (e.KeyCode == Keys.F12 && PubClass.InvoiceAmend == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Amend Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (e.KeyCode == Keys.F11)
                {
                    if (PubClass.InvoiceNew == true)
                    {
                        // InvLookup is set to "InvoiceNumber" before every new invoice form is
                        // created, both here and in the ribbon handlers.
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inv = new frmInvoiceN();
                        Inv.IType = frmInvoiceN.InvoiceType.Account;
                        Inv.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (e.KeyCode == Keys.F2)
                {
                    if (PubClass.InvoiceNew == true)
                    {
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inv1 = new frmInvoiceN();
                        Inv1.IType = frmInvoiceN.InvoiceType.Cash;
                        Inv1.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (e.KeyCode == Keys.F9)
                {
                    // Call Customers
                    frmMaintain frmAcc = new frmMaintain();
                    frmAcc.IsCustomer = true;
                    frmAcc.Text = "Maintain Customers";
                    frmAcc.Show();
                }
                // Suppliers open modally with SelectRequired set, so this handler waits until that
                // form closes. Customers on F9 open modelessly.
                if (e.KeyCode == Keys.F10)
                {
                    // Call Suppliers
                    frmMaintain frmAcc = new frmMaintain();
                    frmAcc.IsSupplier = true;
                    frmAcc.SelectRequired = true;
                    frmAcc.Text = "Maintain Suppliers";
                    frmAcc.ShowDialog();
                }

                if (e.Control == true)
                {
                    if (e.KeyCode.ToString() == "I")
                    {
                        frmMaintain frmInv = new frmMaintain();
                        frmInv.Text = "Inventory Maintenance";
                        frmInv.IsInventory = true;
                        frmInv.IsFromMaint = true;
                        frmInv.Show();
                        return;
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.F12 && PubClass.InvoiceAmend == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Amend Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (e.KeyCode == Keys.F11)
                {
                    if (PubClass.InvoiceNew == true)
                    {
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inv = new frmInvoiceN();
                        Inv.IType = frmInvoiceN.InvoiceType.Account;
                        Inv.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (e.KeyCode == Keys.F2)
                {
                    if (PubClass.InvoiceNew == true)
                    {
                        PubClass.InvLookup = "InvoiceNumber";
                        frmInvoiceN Inv1 = new frmInvoiceN();
                        Inv1.IType = frmInvoiceN.InvoiceType.Cash;
                        Inv1.Show();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to Create New Invoices. Please contact the Sytem Administrator", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (e.KeyCode == Keys.F9)
                {
                    // Call Customers
                    frmMaintain frmAcc = new frmMaintain();
                    frmAcc.IsCustomer = true;
                    frmAcc.Text = "Maintain Customers";
                    frmAcc.Show();
                }
                if (e.KeyCode == Keys.F10)
                {
                    // Call Suppliers
                    frmMaintain frmAcc = new frmMaintain();
                    frmAcc.IsSupplier = true;
                    frmAcc.SelectRequired = true;
                    frmAcc.Text = "Maintain Suppliers";
                    frmAcc.ShowDialog();
                }

                if (e.Control == true)
                {
                    if (e.KeyCode.ToString() == "I")
                    {
                        frmMaintain frmInv = new frmMaintain();
                        frmInv.Text = "Inventory Maintenance";
                        frmInv.IsInventory = true;
                        frmInv.IsFromMaint = true;
                        frmInv.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Clears POSLoaded, sets LoadFromPOS and stops the clock before the form goes away. A
        /// POS-only user ends the whole application through Application.Exit; any other user closes
        /// only this window.
        /// </summary>
        private void bbtnExitPOS_ItemClick(object sender, ItemClickEventArgs e)
        {
            PubClass.LoadFromPOS = true;
            PubClass.POSLoaded = false;
            timerClock.Enabled = false;

            if (PubClass.POSUserOnly == true)
            {
                this.Dispose();
                this.Close();
                Application.Exit();
            }
            else
            {
                this.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// Opens the firearms list when FACAccess is set; otherwise it offers a supervisor
        /// override. On that path, success is read from the shared PubClass.isCancelled flag after
        /// the password dialog closes, not from the dialog's result. The user's rights are reloaded
        /// after the list has opened.
        /// </summary>
        private void bbtnAvailFA_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PubClass.FACAccess == true)
            {
                MelvinixFAC.frmAvailableFirearms frm = new MelvinixFAC.frmAvailableFirearms();
                frm.Show();
            }
            else
            {
                DialogResult FDialogResult;

                FDialogResult = XtraMessageBox.Show("You don't have access to Firearm Control . Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (FDialogResult == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    frm.BringToFront();
                    // ShowDialog(this) makes the password dialog modal and owned by this form, so
                    // the check below runs only after it closes.
                    frm.ShowDialog(this);

                    if (PubClass.isCancelled == false)
                    {
                        MelvinixFAC.frmAvailableFirearms frm1 = new MelvinixFAC.frmAvailableFirearms();
                        frm1.Show();
                        //need to go to users rights to get the Firearm Control rights that were set back to default
                        Users.GetUserRights(PubClass.PUserID);
                    }
                }
            }
        }

        private void bbtnMyPrinters_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixCore.GeneralUI.frmUserPrinters frm = new MelvinixCore.GeneralUI.frmUserPrinters();
            frm.ShowDialog();
        }

        private void bbtnChangePassw_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmChangePasswordNew Frm = new frmChangePasswordNew();
            Frm.ShowDialog();
        }

        private void bbtnPriceChk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Price check needs no right and opens as a centred, fixed-size modal dialog.
            frmInventoryLookup frm = new frmInventoryLookup();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            frm.ShowDialog();
        }

        private void bbtnSuppList_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmBrandSuppliers frm = new frmBrandSuppliers();
            frm.IsFromPOS = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// Master users open the report directly; everyone else must pass frmAuthenticate first.
        /// UserAuthenticated is cleared before the dialog, so a true value left over from an
        /// earlier check cannot open the report. It is set true for master users so that later code
        /// sees them as authenticated.
        /// </summary>
        private void bbtnSalesRep_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixReportsN.Sales.frmGeneralSalesN frm;

            if (PubClass.IsMaster == false)
            {
                // Check for User authorization
                PubClass.UserAuthenticated = false;
                melvinix.frmAuthenticate frmAuth = new melvinix.frmAuthenticate();
                frmAuth.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmAuth.StartPosition = FormStartPosition.CenterScreen;
                frmAuth.BringToFront();
                frmAuth.ShowDialog();

                // Open report if the user is authorized
                if (PubClass.UserAuthenticated == true)
                {
                    frm = new MelvinixReportsN.Sales.frmGeneralSalesN();
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.BringToFront();
                    frm.ShowDialog();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to view this sales report!", "Authenticate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                PubClass.UserAuthenticated = true;
                frm = new MelvinixReportsN.Sales.frmGeneralSalesN();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.BringToFront();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the same gate as the sales report. The form comes from a factory looked up in
        /// AppForms under InvoiceList, and the trailing () invokes that factory straight away.
        /// </summary>
        private void bbtnInvList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PubClass.IsMaster == false)
            {
                // Check for User authorization
                PubClass.UserAuthenticated = false;
                melvinix.frmAuthenticate frmAuth = new melvinix.frmAuthenticate();
                frmAuth.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmAuth.StartPosition = FormStartPosition.CenterScreen;
                frmAuth.BringToFront();
                frmAuth.ShowDialog();

                // Open report if the user is authorized
                if (PubClass.UserAuthenticated == true)
                {
                    Form frm = AppForms.Require<Func<Form>>(AppForms.InvoiceList, "Invoice List")();
                    frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                    frm.BringToFront();
                    frm.ShowDialog();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You do not have rights to view this sales report!", "Authenticate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                PubClass.UserAuthenticated = true;
                Form frm = AppForms.Require<Func<Form>>(AppForms.InvoiceList, "Invoice List")();
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.BringToFront();
                frm.ShowDialog();
            }
        }

        private void bbtnChkGC_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixGC.frmCardBalance frm = new MelvinixGC.frmCardBalance();
            frm.ShowDialog();
        }

        /// <summary>
        /// Needs the CreditNote right, or a supervisor password whose dialog returns OK. The user's
        /// own rights are reloaded before the exchange form opens.
        /// </summary>
        private void bbtnCreditExch_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PubClass.CreditNote == true)
            {
                frmCreditExchange frmCN = new frmCreditExchange();
                frmCN.StartPosition = FormStartPosition.CenterScreen;
                frmCN.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmCN.BringToFront();
                frmCN.ShowDialog();
            }
            else
            {
                DialogResult FDialogResult;

                FDialogResult = XtraMessageBox.Show("You don't have rights to create a Credit Exchange Note. Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (FDialogResult == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.ShowDialog(this);
                    // Only an OK result counts; cancelling or closing the password dialog opens
                    // nothing.
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        //need to go to users rights to get the credit note rights that were set back to default
                        Users.GetUserRights(PubClass.PUserID);

                        frmCreditExchange frmCN = new frmCreditExchange();
                        frmCN.StartPosition = FormStartPosition.CenterScreen;
                        frmCN.FormBorderStyle = FormBorderStyle.FixedDialog;
                        frmCN.BringToFront();
                        frmCN.ShowDialog();
                    }
                }
            }
        }

        private void bbtnClearancePChk_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInventoryClearanceLookup frmInvClr = new frmInventoryClearanceLookup();
            frmInvClr.StartPosition = FormStartPosition.CenterScreen;
            frmInvClr.FormBorderStyle = FormBorderStyle.FixedDialog;
            frmInvClr.BringToFront();
            frmInvClr.ShowDialog();
        }

        /// <summary>
        /// Shown modelessly, and every click creates a new viewer, so several can be open at once.
        /// </summary>
        private void bbtnDM_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmPDFView frm = new frmPDFView();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.BringToFront();
            frm.Show();
        }

        private void bbtnNotifications_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixNotify.frmMelvinixNotifications Frm = new MelvinixNotify.frmMelvinixNotifications();
            // Hands over the user's supervisor flag and name before the notifications form is
            // shown modally.
            Frm.IsSupervisor = PubClass.IsSupervisor;
            Frm.User = PubClass.PUserName;
            Frm.ShowDialog();
        }

        private void bbtnMailerConfig_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmConfigSMTPC Frm = new frmConfigSMTPC();
            Frm.ShowDialog();
        }

        /// <summary>
        /// Opened modelessly, and every click creates a new invoice form, so several invoices can
        /// sit beside this screen.
        /// </summary>
        private void bbtnAccountInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PubClass.InvoiceNew == true)
            {
                PubClass.InvLookup = "InvoiceNumber";
                frmInvoiceN Inv = new frmInvoiceN();
                Inv.IType = frmInvoiceN.InvoiceType.Account;
                Inv.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You don't have rights to Create Account Invoices", "System Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Works like the account invoice command but with InvoiceType.Cash; both depend on the
        /// same InvoiceNew right.
        /// </summary>
        private void bbtnCashInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PubClass.InvoiceNew == true)
            {
                PubClass.InvLookup = "InvoiceNumber";
                frmInvoiceN Inv = new frmInvoiceN();
                Inv.IType = frmInvoiceN.InvoiceType.Cash;
                Inv.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You don't have rights to Create Cash Invoices", "System Rights", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Quotations need no right here. The window caption comes from
        /// Parameters.GetQuotationString, and the form starts as a new quote of type Number.
        /// </summary>
        private void bbtnQuotation_ItemClick(object sender, ItemClickEventArgs e)
        {
            string Countersale = Parameters.GetQuotationString();

            // Call Quote form
            frmQuoteN frmQ = new frmQuoteN();
            frmQ.IsNewQuote = true;
            frmQ.Text = Countersale;
            frmQ.QT = frmQuoteN.QuoteType.Number;
            frmQ.Show();
        }

        /// <summary>
        /// Follows the same rights flow as the credit exchange, but the note form opens modelessly
        /// and is not tied to an invoice.
        /// </summary>
        private void bbtnCreditNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PubClass.CreditNote == true)
            {
                // Create new credit note showing a selector screen first
                // use this with the option to select a customer for credit note - for stock return without invoice

                frmCreditNoteN Frm = new frmCreditNoteN();
                Frm.IsFromInvoice = false;
                Frm.IsNew = true;
                Frm.Show();
            }
            else
            {
                DialogResult FDialogResult;

                FDialogResult = XtraMessageBox.Show("You don't have rights to create a Credit Note. Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (FDialogResult == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.ShowDialog(this);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        //need to go to users rights to get the credit note rights that were set back to default
                        Users.GetUserRights(PubClass.PUserID);

                        frmCreditNoteN Frm = new frmCreditNoteN();
                        Frm.IsFromInvoice = false;
                        Frm.IsNew = true;
                        Frm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Gated by JobCardsNewJobCard with the same supervisor fallback; the rights are reloaded
        /// before the job card is shown, and both paths end in ShowNewJobCard.
        /// </summary>
        private void bbtnJCards_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (PubClass.JobCardsNewJobCard == true)
            {
                ShowNewJobCard();
            }
            else
            {
                DialogResult FDialogResult;

                FDialogResult = XtraMessageBox.Show("You don't have rights to create a Job Card. Do you need a supervisor?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (FDialogResult == DialogResult.Yes)
                {
                    frmSupervisorPassword frm = new frmSupervisorPassword();
                    frm.ShowDialog(this);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        //need to go to users rights to get the job cards rights that were set back to default
                        Users.GetUserRights(PubClass.PUserID);

                        ShowNewJobCard();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the job card through AppNavigation and starts it blank: not opened from a
        /// customer profile or an invoice, and with an empty customer number.
        /// </summary>
        private static void ShowNewJobCard()
        {
            INewJobCardForm Frm = AppNavigation.CreateNewJobCard();
            Frm.IsFromCustomerProfile = false;
            Frm.IsFromInvoice = false;
            Frm.iCustomerNumber = string.Empty;
            Frm.Show();
        }

        /// <summary>
        /// Opened modelessly with SelectRequired false, unlike the supplier form on F10.
        /// </summary>
        private void bbtnCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmMaintain frm = new frmMaintain();
            frm.IsCustomer = true;
            frm.SelectRequired = false;
            frm.Text = "Maintain Customers";
            frm.Show();
        }

        /// <summary>
        /// Disabling and re-enabling TaskTimer restarts its five-minute countdown. The task list
        /// opens modelessly, so the forced refresh at the end runs as soon as the list appears, not
        /// when it closes.
        /// </summary>
        private void btnTasks_Click(object sender, EventArgs e)
        {
            TaskTimer.Enabled = false;

            Form Frm = AppNavigation.CreateTaskList();
            Frm.StartPosition = FormStartPosition.CenterScreen;
            Frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            Frm.BringToFront();
            Frm.Show();

            TaskTimer.Enabled = true;

            TaskTimer_Tick(null, null);
        }

        private void bbtnOpenInvoices_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixCore.GeneralUI.frmOpenInvoiceList frm = new MelvinixCore.GeneralUI.frmOpenInvoiceList();
            frm.Show();
        }

        private void btnNewTask_Click(object sender, EventArgs e)
        {
            // Sets iAction to 1 before showing the task form and makes sure TaskTimer is running;
            // the counts change on the next tick, not at once.
            ITaskForm Frm = AppNavigation.CreateTask();
            Frm.iAction = 1;
            Frm.StartPosition = FormStartPosition.CenterScreen;
            Frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            Frm.BringToFront();
            Frm.Show();
            TaskTimer.Enabled = true;
        }

        private void btnMailBox_Click(object sender, EventArgs e)
        {
            // Passes a handler that refreshes the unread-mail badge; when that handler is invoked
            // is decided inside TaskMailPanel.
            TaskMailPanel.OpenMailInbox((s, a) => { RefreshMailCount(); });
        }

        // Refreshes the unread-mail badge on the Mail Box button.
        private async void RefreshMailCount()
        {
            // Nothing awaits this async void method, so any failure while counting is caught here
            // and the badge shows 0. The await resumes on the UI thread, which lets ShowMail touch
            // the button.
            try
            {
                int unread = await TaskMailPanel.CountUnreadMailAsync(PubClass.PUserName);
                TaskMailPanel.ShowMail(btnMailBox, unread);
            }
            catch
            {
                TaskMailPanel.ShowMail(btnMailBox, 0);
            }
        }

        private void bbtnLocalInventory_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmInventoryQuickFind Frm = new frmInventoryQuickFind();
            // BrowseOnly is set before ShowDialog so the quick find starts in browse mode.
            Frm.BrowseOnly = true;
            Frm.StartPosition = FormStartPosition.CenterScreen;
            Frm.ShowDialog();
        }

        private void bbtnBranchInventories_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixInvMan.frmBranchInventorySearchBasic Frm = new MelvinixInvMan.frmBranchInventorySearchBasic();
            Frm.Show();
        }

        private void bbtnCalcFinance_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the finance calculator as a quote only, not linked to a client or an invoice.
            // The contract date is the current UTC time and Terms is 3.
            MelvinixFinance.frmQuote frm = new MelvinixFinance.frmQuote();
            frm.ContracDate = System.DateTime.Now.ToUniversalTime();
            frm.ISFromClient = false;
            frm.IsFromInvoice = false;
            frm.QuoteOnly = true;
            frm.Terms = 3;
            frm.Show();
        }

        private void bbtnGiftCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixGC.frmSellCard Frm = new MelvinixGC.frmSellCard();
            Frm.IsNew = true;
            Frm.Show();
        }

        private void bbtnCalculateLayBy_ItemClick(object sender, ItemClickEventArgs e)
        {
            MelvinixLayBy.frmLayByQuote frm = new MelvinixLayBy.frmLayByQuote();
            frm.Show();
        }

        #region Load Data in Background
        /// <summary>
        /// Called by the timer every 300000 ms (five minutes) and directly from Load and
        /// btnTasks_Click. A call made while bgwLoad is still running is dropped, not queued,
        /// because RunWorkerAsync on a busy worker throws InvalidOperationException.
        /// </summary>
        private void TaskTimer_Tick(object sender, EventArgs e)
        {
            if (bgwLoad.IsBusy != true)
            {
                // Start the asynchronous operation.
                bgwLoad.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Each 1000 ms tick writes the time in 24-hour form, for example 14:05:09, onto the
        /// six-digit gauge.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            digitalGauge1.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Runs on a thread-pool thread, so this code and LoadData may work only with data, never with
        /// controls.
        /// </summary>
        private void bgwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            BackgroundWorker worker = sender as BackgroundWorker;
        
            // Assign the result of the computation
            // to the Result property of the DoWorkEventArgs
            // object. This is will be available to the 
            // RunWorkerCompleted eventhandler.
            e.Result = LoadData(worker, e);
        }

        /// <summary>
        /// Refills every task list with fresh queries and returns 0 on every path. Each query
        /// compares RecName and SenderName with the current user name: "received" means another
        /// user sent the task to this user, and "sent" means the reverse. A task a user sends to
        /// themself appears in neither new-task list, because each of those lists requires the
        /// other side to be someone else.
        /// </summary>
        long LoadData(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long res = 0;

            // Abort the operation if the user has canceled.
            // Note that a call to CancelAsync may have set 
            // CancellationPending to true just after the
            // last invocation of this method exits, so this 
            // code will not have the opportunity to set the 
            // DoWorkEventArgs.Cancel flag to true. This means
            // that RunWorkerCompletedEventArgs.Cancelled will
            // not be set to true in your RunWorkerCompleted
            // event handler. This is a race condition.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                // If any query throws, the exception leaves DoWork and reaches the completed
                // handler as e.Error. Lists assigned before the failing query hold new rows; the
                // later ones keep the previous run's rows.
                try
                {
                    // New, open, unfinished tasks received from someone else.
                    ListNew1 = (from T in db.ToDoTables.Where(T => T.Closed == false && T.New == true && T.CompleteFlag == false && T.RecName == PubClass.PUserName && T.SenderName != PubClass.PUserName && T.Task == true) select T).ToList();

                    // New, open, unfinished tasks this user sent to someone else.
                    ListNew2 = (from T in db.ToDoTables.Where(T => T.Closed == false && T.New == true && T.CompleteFlag == false && T.RecName != PubClass.PUserName && T.SenderName == PubClass.PUserName && T.Task == true) select T).ToList();

                    BothNewLists = ListNew1.Concat(ListNew2).ToList();

                    // Received tasks that need a response, where the recipient has replied and the
                    // sender has not yet.
                    List1 = (from T in db.ToDoTables.Where(T => T.RecName == PubClass.PUserName && T.Closed == false && T.CompleteFlag == false && T.New == false && T.Task == true && T.ResponseRequired == true && T.RepliedByRec == true && T.SenderName != PubClass.PUserName && T.RepliedBySender == false) select T).ToList();

                    // Tasks this user sent to others where the sender side has replied and the
                    // recipient has not.
                    List2 = (from A in db.ToDoTables.Where(A => A.RecName != PubClass.PUserName && A.Closed == false && A.CompleteFlag == false && A.New == false && A.Task == true && A.ResponseRequired == true && A.RepliedByRec == false && A.RepliedBySender == true && A.SenderName == PubClass.PUserName) select A).ToList();

                    // Tasks this user sent where the recipient has answered and the sender has not
                    // yet replied.
                    List3 = (from B in db.ToDoTables.Where(B => B.RecName != PubClass.PUserName && B.Closed == false && B.CompleteFlag == false && B.New == false && B.Task == true && B.ResponseRequired == true && B.RepliedByRec == true && B.SenderName == PubClass.PUserName && B.RepliedBySender == false) select B).ToList();

                    // Self-assigned tasks where the sender side has replied and the recipient side
                    // has not.
                    List4 = (from T in db.ToDoTables.Where(T => T.RecName == PubClass.PUserName && T.Closed == false && T.CompleteFlag == false && T.New == false && T.Task == true && T.ResponseRequired == true && T.RepliedByRec == false && T.SenderName == PubClass.PUserName && T.RepliedBySender == true) select T).ToList();

                    AdditionalList = List1.Concat(List2).ToList();

                    AdditionalList2 = List3.Concat(List4).ToList();

                    // The reply and direction tests make List1 to List4 disjoint, so no row is
                    // counted twice in this second count.
                    BothLists = AdditionalList.Concat(AdditionalList2).ToList();

                    // Closed, completed tasks with no reply outstanding, split by direction: this
                    // query covers tasks sent to others, the next covers tasks received from
                    // others, and the third covers tasks sent to oneself.
                    ListClosed1 = (from T in db.ToDoTables.Where(T => T.SenderName == PubClass.PUserName && T.RecName != PubClass.PUserName && T.CompleteFlag == true && T.Closed == true && T.RepliedByRec == false && T.RepliedBySender == false) select T).ToList();

                    ListClosed2 = (from T in db.ToDoTables.Where(T => T.SenderName != PubClass.PUserName && T.RecName == PubClass.PUserName && T.CompleteFlag == true && T.Closed == true && T.RepliedByRec == false && T.RepliedBySender == false) select T).ToList();

                    ListClosed3 = (from T in db.ToDoTables.Where(T => T.SenderName == PubClass.PUserName && T.RecName == PubClass.PUserName && T.CompleteFlag == true && T.Closed == true && T.RepliedByRec == false && T.RepliedBySender == false) select T).ToList();

                    AdditionalClosedList = ListClosed1.Concat(ListClosed2).ToList();

                    // For example, 2 closed tasks sent, 1 received and 1 self-assigned give a
                    // third count of 4.
                    BothClosedList = AdditionalClosedList.Concat(ListClosed3).ToList();

                }
                catch (Exception)
                {
                    throw;
                }
            }

            return res;
        }

        /// <summary>
        /// Runs on the UI thread after LoadData finishes. The counts come straight from the list
        /// fields, and neither e.Error nor e.Result is read. For example, 3 new tasks, 5 awaiting
        /// replies and 4 closed ones call ShowTasks(btnTasks, 3, 5, 4).
        /// </summary>
        private void bgwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            TaskMailPanel.ShowTasks(btnTasks, BothNewLists.Count, BothLists.Count, BothClosedList.Count);

            // The mail badge refreshes on its own on this same timer tick.
            RefreshMailCount();
        }
        #endregion Load Data in Background

        /// <summary>
        /// Places picBenPOS at the logo's bottom-right using only the logo's size, not its offset.
        /// With the designer size of 1005 x 465 and a picture 120 pixels wide, the location becomes
        /// (885, 455).
        /// </summary>
        private void picCompLogo_SizeChanged(object sender, EventArgs e)
        {
            int width = picCompLogo.Width;
            int height = picCompLogo.Height;

            picBenPOS.Location = new Point(width - picBenPOS.Width, height - 10);
        }

        /// <summary>
        /// Passes the two AskMelvinix settings from PubClass to ShowAskMelvinix. This picture is
        /// visible only when the BenAI module is active.
        /// </summary>
        private void picBen_Click(object sender, EventArgs e)
        {
            MelvinixAI.frmAskMelvinix.ShowAskMelvinix(PubClass.AskMelvinix, PubClass.AskMelvinixTeach);
        }
    }
}

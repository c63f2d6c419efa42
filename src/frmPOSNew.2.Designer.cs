namespace EvdaZo
{
    partial class frmPOSNew
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOSNew));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbtnMySettings = new DevExpress.XtraBars.BarSubItem();
            this.bbtnMyPrinters = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnChangePassw = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnMailerConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnPriceChk = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnClearancePChk = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSuppList = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSalesRep = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAvailFA = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnInvList = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbtnLocalInventory = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnBranchInventories = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnChkGC = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnDM = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCalcFinance = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCalculateLayBy = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnOpenInvoices = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCashInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAccountInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCreditNote = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCreditExch = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnQuotation = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnJCards = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnExitPOS = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNotifications = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.lblCompName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.lblFinPer = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.lblCashReg = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.lblCashDraw = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.lblUser = new DevExpress.XtraBars.BarStaticItem();
            this.bbtnGiftCard = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnNewTask = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblInfoTask = new DevExpress.XtraEditors.LabelControl();
            this.lblRepliedByRec = new DevExpress.XtraEditors.LabelControl();
            this.lblTOMENEW = new DevExpress.XtraEditors.LabelControl();
            this.btnTasks = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.bsParamLogo = new System.Windows.Forms.BindingSource();
            this.components = new System.ComponentModel.Container();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.TaskTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwLoad = new System.ComponentModel.BackgroundWorker();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.entityInstantFeedbackSource1 = new DevExpress.Data.Linq.EntityInstantFeedbackSource();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.picCompLogo = new DevExpress.XtraEditors.PictureEdit();
            this.picBenPOS = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParamLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCompLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBenPOS.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // ribbon
            //
            this.ribbon.ApplicationCaption = "EvdaZo";
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.DrawGroupsBorder = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bbtnMySettings,
            this.bbtnMyPrinters,
            this.bbtnChangePassw,
            this.bbtnMailerConfig,
            this.barSubItem2,
            this.bbtnPriceChk,
            this.bbtnClearancePChk,
            this.bbtnSuppList,
            this.bbtnSalesRep,
            this.bbtnAvailFA,
            this.bbtnInvList,
            this.bbtnChkGC,
            this.bbtnDM,
            this.bbtnOpenInvoices,
            this.bbtnCashInvoice,
            this.bbtnAccountInvoice,
            this.bbtnCreditNote,
            this.bbtnCreditExch,
            this.bbtnQuotation,
            this.bbtnCustomer,
            this.bbtnJCards,
            this.bbtnExitPOS,
            this.bbtnNotifications,
            this.barStaticItem2,
            this.lblCompName,
            this.barStaticItem3,
            this.lblFinPer,
            this.barStaticItem4,
            this.lblCashReg,
            this.barStaticItem5,
            this.lblCashDraw,
            this.barStaticItem6,
            this.lblUser,
            this.barSubItem1,
            this.bbtnLocalInventory,
            this.bbtnBranchInventories,
            this.bbtnCalcFinance,
            this.bbtnGiftCard,
            this.bbtnCalculateLayBy});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 18;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1241, 129);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            //
            // bbtnMySettings
            //
            this.bbtnMySettings.Caption = "My Settings";
            this.bbtnMySettings.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnMySettings.Glyph")));
            this.bbtnMySettings.Id = 1;
            this.bbtnMySettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnMySettings.LargeGlyph")));
            this.bbtnMySettings.LargeWidth = 65;
            this.bbtnMySettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnMyPrinters),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnChangePassw),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnMailerConfig)});
            this.bbtnMySettings.Name = "bbtnMySettings";
            //
            // bbtnMyPrinters
            //
            this.bbtnMyPrinters.Caption = "My Printers";
            this.bbtnMyPrinters.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnMyPrinters.Glyph")));
            this.bbtnMyPrinters.Id = 2;
            this.bbtnMyPrinters.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnMyPrinters.LargeGlyph")));
            this.bbtnMyPrinters.LargeWidth = 65;
            this.bbtnMyPrinters.Name = "bbtnMyPrinters";
            this.bbtnMyPrinters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMyPrinters_ItemClick);
            //
            // bbtnChangePassw
            //
            this.bbtnChangePassw.Caption = "Change Password";
            this.bbtnChangePassw.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnChangePassw.Glyph")));
            this.bbtnChangePassw.Id = 3;
            this.bbtnChangePassw.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnChangePassw.LargeGlyph")));
            this.bbtnChangePassw.Name = "bbtnChangePassw";
            this.bbtnChangePassw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnChangePassw_ItemClick);
            //
            // bbtnMailerConfig
            //
            this.bbtnMailerConfig.Caption = "Mailer Config";
            this.bbtnMailerConfig.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnMailerConfig.Glyph")));
            this.bbtnMailerConfig.Id = 4;
            this.bbtnMailerConfig.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnMailerConfig.LargeGlyph")));
            this.bbtnMailerConfig.Name = "bbtnMailerConfig";
            this.bbtnMailerConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnMailerConfig_ItemClick);
            //
            // barSubItem2
            //
            this.barSubItem2.Caption = "Look Up";
            this.barSubItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem2.Glyph")));
            this.barSubItem2.Id = 5;
            this.barSubItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItem2.LargeGlyph")));
            this.barSubItem2.LargeWidth = 65;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPriceChk),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnClearancePChk),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSuppList),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSalesRep),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAvailFA),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnInvList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnChkGC),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnDM),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCalcFinance),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCalculateLayBy)});
            this.barSubItem2.Name = "barSubItem2";
            //
            // bbtnPriceChk
            //
            this.bbtnPriceChk.Caption = "Price Check";
            this.bbtnPriceChk.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnPriceChk.Glyph")));
            this.bbtnPriceChk.Id = 6;
            this.bbtnPriceChk.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnPriceChk.LargeGlyph")));
            this.bbtnPriceChk.Name = "bbtnPriceChk";
            this.bbtnPriceChk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPriceChk_ItemClick);
            //
            // bbtnClearancePChk
            //
            this.bbtnClearancePChk.Caption = "Clearance Price Check";
            this.bbtnClearancePChk.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnClearancePChk.Glyph")));
            this.bbtnClearancePChk.Id = 7;
            this.bbtnClearancePChk.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnClearancePChk.LargeGlyph")));
            this.bbtnClearancePChk.Name = "bbtnClearancePChk";
            this.bbtnClearancePChk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnClearancePChk_ItemClick);
            //
            // bbtnSuppList
            //
            this.bbtnSuppList.Caption = "Supplier List";
            this.bbtnSuppList.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnSuppList.Glyph")));
            this.bbtnSuppList.Id = 8;
            this.bbtnSuppList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnSuppList.LargeGlyph")));
            this.bbtnSuppList.Name = "bbtnSuppList";
            this.bbtnSuppList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSuppList_ItemClick);
            //
            // bbtnSalesRep
            //
            this.bbtnSalesRep.Caption = "Sales Report";
            this.bbtnSalesRep.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnSalesRep.Glyph")));
            this.bbtnSalesRep.Id = 9;
            this.bbtnSalesRep.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnSalesRep.LargeGlyph")));
            this.bbtnSalesRep.Name = "bbtnSalesRep";
            this.bbtnSalesRep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSalesRep_ItemClick);
            //
            // bbtnAvailFA
            //
            this.bbtnAvailFA.Caption = "Available Firearms";
            this.bbtnAvailFA.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnAvailFA.Glyph")));
            this.bbtnAvailFA.Id = 10;
            this.bbtnAvailFA.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnAvailFA.LargeGlyph")));
            this.bbtnAvailFA.Name = "bbtnAvailFA";
            this.bbtnAvailFA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAvailFA_ItemClick);
            //
            // bbtnInvList
            //
            this.bbtnInvList.Caption = "Invoice List";
            this.bbtnInvList.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnInvList.Glyph")));
            this.bbtnInvList.Id = 11;
            this.bbtnInvList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnInvList.LargeGlyph")));
            this.bbtnInvList.Name = "bbtnInvList";
            this.bbtnInvList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnInvList_ItemClick);
            //
            // barSubItem1
            //
            this.barSubItem1.Caption = "Search Inventory";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 11;
            this.barSubItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.LargeGlyph")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnLocalInventory),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnBranchInventories)});
            this.barSubItem1.Name = "barSubItem1";
            //
            // bbtnLocalInventory
            //
            this.bbtnLocalInventory.Caption = "Local Inventory";
            this.bbtnLocalInventory.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnLocalInventory.Glyph")));
            this.bbtnLocalInventory.Id = 12;
            this.bbtnLocalInventory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnLocalInventory.LargeGlyph")));
            this.bbtnLocalInventory.Name = "bbtnLocalInventory";
            this.bbtnLocalInventory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnLocalInventory_ItemClick);
            //
            // bbtnBranchInventories
            //
            this.bbtnBranchInventories.Caption = "Branch Inventories";
            this.bbtnBranchInventories.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnBranchInventories.Glyph")));
            this.bbtnBranchInventories.Id = 13;
            this.bbtnBranchInventories.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnBranchInventories.LargeGlyph")));
            this.bbtnBranchInventories.Name = "bbtnBranchInventories";
            this.bbtnBranchInventories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnBranchInventories_ItemClick);
            //
            // bbtnChkGC
            //
            this.bbtnChkGC.Caption = "Check Gift Card";
            this.bbtnChkGC.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnChkGC.Glyph")));
            this.bbtnChkGC.Id = 12;
            this.bbtnChkGC.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnChkGC.LargeGlyph")));
            this.bbtnChkGC.Name = "bbtnChkGC";
            this.bbtnChkGC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnChkGC_ItemClick);
            //
            // bbtnDM
            //
            this.bbtnDM.Caption = "Documentation";
            this.bbtnDM.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnDM.Glyph")));
            this.bbtnDM.Id = 13;
            this.bbtnDM.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnDM.LargeGlyph")));
            this.bbtnDM.Name = "bbtnDM";
            this.bbtnDM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnDM_ItemClick);
            //
            // bbtnCalcFinance
            //
            this.bbtnCalcFinance.Caption = "Calculate Finance";
            this.bbtnCalcFinance.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCalcFinance.Glyph")));
            this.bbtnCalcFinance.Id = 14;
            this.bbtnCalcFinance.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCalcFinance.LargeGlyph")));
            this.bbtnCalcFinance.Name = "bbtnCalcFinance";
            this.bbtnCalcFinance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCalcFinance_ItemClick);
            //
            // bbtnCalculateLayBy
            //
            this.bbtnCalculateLayBy.Caption = "Calculate LayBy";
            this.bbtnCalculateLayBy.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCalculateLayBy.Glyph")));
            this.bbtnCalculateLayBy.Id = 17;
            this.bbtnCalculateLayBy.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCalculateLayBy.LargeGlyph")));
            this.bbtnCalculateLayBy.Name = "bbtnCalculateLayBy";
            this.bbtnCalculateLayBy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCalculateLayBy_ItemClick);
            //
            // bbtnOpenInvoices
            //
            this.bbtnOpenInvoices.Caption = "Open Invoices";
            this.bbtnOpenInvoices.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnOpenInvoices.Glyph")));
            this.bbtnOpenInvoices.Id = 14;
            this.bbtnOpenInvoices.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnOpenInvoices.LargeGlyph")));
            this.bbtnOpenInvoices.LargeWidth = 65;
            this.bbtnOpenInvoices.Name = "bbtnOpenInvoices";
            this.bbtnOpenInvoices.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnOpenInvoices_ItemClick);
            //
            // bbtnCashInvoice
            //
            this.bbtnCashInvoice.Caption = "Cash Invoice";
            this.bbtnCashInvoice.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCashInvoice.Glyph")));
            this.bbtnCashInvoice.Id = 15;
            this.bbtnCashInvoice.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCashInvoice.LargeGlyph")));
            this.bbtnCashInvoice.LargeWidth = 65;
            this.bbtnCashInvoice.Name = "bbtnCashInvoice";
            this.bbtnCashInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCashInvoice_ItemClick);
            //
            // bbtnAccountInvoice
            //
            this.bbtnAccountInvoice.Caption = "Account Invoice";
            this.bbtnAccountInvoice.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnAccountInvoice.Glyph")));
            this.bbtnAccountInvoice.Id = 16;
            this.bbtnAccountInvoice.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnAccountInvoice.LargeGlyph")));
            this.bbtnAccountInvoice.LargeWidth = 65;
            this.bbtnAccountInvoice.Name = "bbtnAccountInvoice";
            this.bbtnAccountInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAccountInvoice_ItemClick);
            //
            // bbtnCreditNote
            //
            this.bbtnCreditNote.Caption = "Credit Note";
            this.bbtnCreditNote.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreditNote.Glyph")));
            this.bbtnCreditNote.Id = 17;
            this.bbtnCreditNote.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreditNote.LargeGlyph")));
            this.bbtnCreditNote.LargeWidth = 65;
            this.bbtnCreditNote.Name = "bbtnCreditNote";
            this.bbtnCreditNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCreditNote_ItemClick);
            //
            // bbtnCreditExch
            //
            this.bbtnCreditExch.Caption = "Credit Exch";
            this.bbtnCreditExch.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreditExch.Glyph")));
            this.bbtnCreditExch.Id = 18;
            this.bbtnCreditExch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreditExch.LargeGlyph")));
            this.bbtnCreditExch.LargeWidth = 65;
            this.bbtnCreditExch.Name = "bbtnCreditExch";
            this.bbtnCreditExch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCreditExch_ItemClick);
            //
            // bbtnQuotation
            //
            this.bbtnQuotation.Caption = "Quotation";
            this.bbtnQuotation.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnQuotation.Glyph")));
            this.bbtnQuotation.Id = 19;
            this.bbtnQuotation.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnQuotation.LargeGlyph")));
            this.bbtnQuotation.LargeWidth = 65;
            this.bbtnQuotation.Name = "bbtnQuotation";
            this.bbtnQuotation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnQuotation_ItemClick);
            //
            // bbtnCustomer
            //
            this.bbtnCustomer.Caption = "Customer";
            this.bbtnCustomer.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCustomer.Glyph")));
            this.bbtnCustomer.Id = 20;
            this.bbtnCustomer.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCustomer.LargeGlyph")));
            this.bbtnCustomer.LargeWidth = 65;
            this.bbtnCustomer.Name = "bbtnCustomer";
            this.bbtnCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCustomer_ItemClick);
            //
            // bbtnJCards
            //
            this.bbtnJCards.Caption = "Job Card";
            this.bbtnJCards.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnJCards.Glyph")));
            this.bbtnJCards.Id = 21;
            this.bbtnJCards.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnJCards.LargeGlyph")));
            this.bbtnJCards.LargeWidth = 65;
            this.bbtnJCards.Name = "bbtnJCards";
            this.bbtnJCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnJCards_ItemClick);
            //
            // bbtnExitPOS
            //
            this.bbtnExitPOS.Caption = "Exit POS";
            this.bbtnExitPOS.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnExitPOS.Glyph")));
            this.bbtnExitPOS.Id = 22;
            this.bbtnExitPOS.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnExitPOS.LargeGlyph")));
            this.bbtnExitPOS.LargeWidth = 100;
            this.bbtnExitPOS.Name = "bbtnExitPOS";
            this.bbtnExitPOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnExitPOS_ItemClick);
            //
            // bbtnNotifications
            //
            this.bbtnNotifications.Caption = "Notifications";
            this.bbtnNotifications.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnNotifications.Glyph")));
            this.bbtnNotifications.Id = 23;
            this.bbtnNotifications.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnNotifications.LargeGlyph")));
            this.bbtnNotifications.Name = "bbtnNotifications";
            this.bbtnNotifications.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNotifications_ItemClick);
            //
            // barStaticItem2
            //
            this.barStaticItem2.Caption = "Company:";
            this.barStaticItem2.Id = 1;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // lblCompName
            //
            this.lblCompName.Caption = "...";
            this.lblCompName.Id = 2;
            this.lblCompName.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCompName.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItem3
            //
            this.barStaticItem3.Caption = "Financial Period:";
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // lblFinPer
            //
            this.lblFinPer.Caption = "...";
            this.lblFinPer.Id = 4;
            this.lblFinPer.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblFinPer.ItemAppearance.Normal.Options.UseFont = true;
            this.lblFinPer.Name = "lblFinPer";
            this.lblFinPer.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItem4
            //
            this.barStaticItem4.Caption = "Cash Register:";
            this.barStaticItem4.Id = 5;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // lblCashReg
            //
            this.lblCashReg.Caption = "...";
            this.lblCashReg.Id = 6;
            this.lblCashReg.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCashReg.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCashReg.Name = "lblCashReg";
            this.lblCashReg.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItem5
            //
            this.barStaticItem5.Caption = "Cash Drawer:";
            this.barStaticItem5.Id = 7;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // lblCashDraw
            //
            this.lblCashDraw.Caption = "...";
            this.lblCashDraw.Id = 8;
            this.lblCashDraw.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCashDraw.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCashDraw.Name = "lblCashDraw";
            this.lblCashDraw.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // barStaticItem6
            //
            this.barStaticItem6.Caption = "User Logged In:";
            this.barStaticItem6.Id = 9;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // lblUser
            //
            this.lblUser.Caption = "...";
            this.lblUser.Id = 10;
            this.lblUser.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblUser.ItemAppearance.Normal.Options.UseFont = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // bbtnGiftCard
            //
            this.bbtnGiftCard.Caption = "Gift Card";
            this.bbtnGiftCard.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bbtnGiftCard.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnGiftCard.Glyph")));
            this.bbtnGiftCard.Id = 15;
            this.bbtnGiftCard.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnGiftCard.LargeGlyph")));
            this.bbtnGiftCard.LargeWidth = 70;
            this.bbtnGiftCard.Name = "bbtnGiftCard";
            this.bbtnGiftCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnGiftCard_ItemClick);
            //
            // ribbonPage1
            //
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            //
            // ribbonPageGroup1
            //
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnMySettings);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem2, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnOpenInvoices);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnCashInvoice);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnAccountInvoice);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnCreditNote);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnCreditExch);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnQuotation);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnCustomer);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnNotifications);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnJCards);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnGiftCard);
            this.ribbonPageGroup1.ItemLinks.Add(this.bbtnExitPOS);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            //
            // ribbonStatusBar1
            //
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblCompName);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem3);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblFinPer);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem4);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblCashReg);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem5);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblCashDraw);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem6);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblUser);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 594);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1241, 25);
            //
            // barStaticItem1
            //
            this.barStaticItem1.Caption = "Company :";
            this.barStaticItem1.Id = 57;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            //
            // gaugeControl1
            //
            this.gaugeControl1.AutoLayout = false;
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge1});
            this.gaugeControl1.LayoutPadding = new DevExpress.XtraGauges.Core.Base.Thickness(2);
            this.gaugeControl1.Location = new System.Drawing.Point(2, 2);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(232, 83);
            this.gaugeControl1.TabIndex = 3;
            //
            // digitalGauge1
            //
            this.digitalGauge1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#EAECF1");
            this.digitalGauge1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#7184BA");
            this.digitalGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent1});
            this.digitalGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 220, 65);
            this.digitalGauge1.DigitCount = 6;
            this.digitalGauge1.DisplayMode = DevExpress.XtraGauges.Core.Model.DigitalGaugeDisplayMode.SevenSegment;
            this.digitalGauge1.Name = "digitalGauge1";
            this.digitalGauge1.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.digitalGauge1.Text = "00:00:00";
            //
            // digitalBackgroundLayerComponent1
            //
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(303.65F, 106.075F);
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style17;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            //
            // groupControl1
            //
            this.groupControl1.Controls.Add(this.btnNewTask);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblInfoTask);
            this.groupControl1.Controls.Add(this.lblRepliedByRec);
            this.groupControl1.Controls.Add(this.lblTOMENEW);
            this.groupControl1.Controls.Add(this.btnTasks);
            this.groupControl1.Controls.Add(this.pictureEdit1);
            this.groupControl1.Controls.Add(this.pictureEdit2);
            this.groupControl1.Controls.Add(this.pictureEdit3);
            this.groupControl1.Controls.Add(this.pictureEdit4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 85);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(232, 148);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Tasks";
            //
            // btnNewTask
            //
            this.btnNewTask.Image = ((System.Drawing.Image)(resources.GetObject("btnNewTask.Image")));
            this.btnNewTask.Location = new System.Drawing.Point(154, 114);
            this.btnNewTask.Name = "btnNewTask";
            this.btnNewTask.Size = new System.Drawing.Size(75, 29);
            this.btnNewTask.TabIndex = 9;
            this.btnNewTask.Text = "New Task";
            this.btnNewTask.Click += new System.EventHandler(this.btnNewTask_Click);
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(181, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 19);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "0";
            //
            // lblInfoTask
            //
            this.lblInfoTask.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTask.Location = new System.Drawing.Point(181, 38);
            this.lblInfoTask.Name = "lblInfoTask";
            this.lblInfoTask.Size = new System.Drawing.Size(10, 19);
            this.lblInfoTask.TabIndex = 7;
            this.lblInfoTask.Text = "0";
            //
            // lblRepliedByRec
            //
            this.lblRepliedByRec.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRepliedByRec.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblRepliedByRec.Location = new System.Drawing.Point(68, 82);
            this.lblRepliedByRec.Name = "lblRepliedByRec";
            this.lblRepliedByRec.Size = new System.Drawing.Size(10, 19);
            this.lblRepliedByRec.TabIndex = 6;
            this.lblRepliedByRec.Text = "0";
            //
            // lblTOMENEW
            //
            this.lblTOMENEW.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTOMENEW.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTOMENEW.Location = new System.Drawing.Point(68, 38);
            this.lblTOMENEW.Name = "lblTOMENEW";
            this.lblTOMENEW.Size = new System.Drawing.Size(10, 19);
            this.lblTOMENEW.TabIndex = 5;
            this.lblTOMENEW.Text = "0";
            //
            // btnTasks
            //
            this.btnTasks.Image = ((System.Drawing.Image)(resources.GetObject("btnTasks.Image")));
            this.btnTasks.Location = new System.Drawing.Point(3, 114);
            this.btnTasks.LookAndFeel.SkinName = "Stardust";
            this.btnTasks.Name = "btnTasks";
            this.btnTasks.Size = new System.Drawing.Size(75, 30);
            this.btnTasks.TabIndex = 4;
            this.btnTasks.Text = "Tasks";
            this.btnTasks.Click += new System.EventHandler(this.btnTasks_Click);
            //
            // pictureEdit1
            //
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(124, 70);
            this.pictureEdit1.MenuManager = this.ribbon;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(38, 38);
            this.pictureEdit1.TabIndex = 3;
            //
            // pictureEdit2
            //
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(124, 26);
            this.pictureEdit2.MenuManager = this.ribbon;
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(38, 38);
            this.pictureEdit2.TabIndex = 2;
            //
            // pictureEdit3
            //
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(15, 70);
            this.pictureEdit3.MenuManager = this.ribbon;
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(38, 38);
            this.pictureEdit3.TabIndex = 1;
            //
            // pictureEdit4
            //
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(15, 26);
            this.pictureEdit4.MenuManager = this.ribbon;
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit4.Size = new System.Drawing.Size(38, 38);
            this.pictureEdit4.TabIndex = 0;
            //
            // bsParamLogo
            //
            this.bsParamLogo.DataSource = typeof(MelvinixPrinting.Classes.GenPrinting.ReportParameters);
            //
            // timerClock
            //
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            //
            // TaskTimer
            //
            this.TaskTimer.Enabled = true;
            this.TaskTimer.Interval = 300000;
            this.TaskTimer.Tick += new System.EventHandler(this.TaskTimer_Tick);
            //
            // bgwLoad
            //
            this.bgwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoad_DoWork);
            this.bgwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoad_RunWorkerCompleted);
            //
            // pictureEdit5
            //
            this.pictureEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit5.Location = new System.Drawing.Point(2, 85);
            this.pictureEdit5.MenuManager = this.ribbon;
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Properties.Padding = new System.Windows.Forms.Padding(0, 0, 10, 10);
            this.pictureEdit5.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.pictureEdit5.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit5.Size = new System.Drawing.Size(232, 378);
            this.pictureEdit5.TabIndex = 11;
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.pictureEdit5);
            this.panelControl1.Controls.Add(this.gaugeControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(1005, 129);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(236, 465);
            this.panelControl1.TabIndex = 18;
            //
            // picCompLogo
            //
            this.picCompLogo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsParamLogo, "Logo", true));
            this.picCompLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picCompLogo.Location = new System.Drawing.Point(0, 129);
            this.picCompLogo.MenuManager = this.ribbon;
            this.picCompLogo.Name = "picCompLogo";
            this.picCompLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCompLogo.Properties.Appearance.Options.UseBackColor = true;
            this.picCompLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCompLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCompLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picCompLogo.Size = new System.Drawing.Size(1005, 465);
            this.picCompLogo.TabIndex = 21;
            this.picCompLogo.SizeChanged += new System.EventHandler(this.picCompLogo_SizeChanged);
            //
            // picBenPOS
            //
            this.picBenPOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picBenPOS.EditValue = ((object)(resources.GetObject("picBenPOS.EditValue")));
            this.picBenPOS.Location = new System.Drawing.Point(881, 472);
            this.picBenPOS.Name = "picBenPOS";
            this.picBenPOS.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picBenPOS.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.picBenPOS.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picBenPOS.Properties.Appearance.Options.UseBackColor = true;
            this.picBenPOS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBenPOS.Properties.ContextButtonOptions.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.picBenPOS.Properties.ContextButtonOptions.AnimationType = DevExpress.Utils.ContextAnimationType.OpacityAnimation;
            this.picBenPOS.Properties.ContextButtonOptions.ShowToolTips = false;
            this.picBenPOS.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.picBenPOS.Properties.ShowMenu = false;
            this.picBenPOS.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.picBenPOS.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picBenPOS.Size = new System.Drawing.Size(120, 120);
            this.picBenPOS.TabIndex = 24;
            this.picBenPOS.Click += new System.EventHandler(this.picBen_Click);
            //
            // frmPOSNew
            //
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 619);
            this.Controls.Add(this.picBenPOS);
            this.Controls.Add(this.picCompLogo);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.KeyPreview = true;
            this.Name = "frmPOSNew";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Melvinix";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPOSNew_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPOSNew_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParamLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCompLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBenPOS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        public System.Windows.Forms.Timer timerClock;
        private DevExpress.XtraBars.BarSubItem bbtnMySettings;
        private DevExpress.XtraBars.BarButtonItem bbtnMyPrinters;
        private DevExpress.XtraBars.BarButtonItem bbtnChangePassw;
        private DevExpress.XtraBars.BarButtonItem bbtnMailerConfig;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem bbtnPriceChk;
        private DevExpress.XtraBars.BarButtonItem bbtnClearancePChk;
        private DevExpress.XtraBars.BarButtonItem bbtnSuppList;
        private DevExpress.XtraBars.BarButtonItem bbtnSalesRep;
        private DevExpress.XtraBars.BarButtonItem bbtnAvailFA;
        private DevExpress.XtraBars.BarButtonItem bbtnInvList;
        private DevExpress.XtraBars.BarButtonItem bbtnChkGC;
        private DevExpress.XtraBars.BarButtonItem bbtnDM;
        private DevExpress.XtraBars.BarButtonItem bbtnOpenInvoices;
        private DevExpress.XtraBars.BarButtonItem bbtnCashInvoice;
        private DevExpress.XtraBars.BarButtonItem bbtnAccountInvoice;
        private DevExpress.XtraBars.BarButtonItem bbtnCreditNote;
        private DevExpress.XtraBars.BarButtonItem bbtnCreditExch;
        private DevExpress.XtraBars.BarButtonItem bbtnQuotation;
        private DevExpress.XtraBars.BarButtonItem bbtnCustomer;
        private DevExpress.XtraBars.BarButtonItem bbtnJCards;
        private DevExpress.XtraBars.BarButtonItem bbtnExitPOS;
        private System.Windows.Forms.BindingSource bsParamLogo;
        public System.Windows.Forms.Timer TaskTimer;
        private DevExpress.XtraBars.BarButtonItem bbtnNotifications;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblInfoTask;
        private DevExpress.XtraEditors.LabelControl lblRepliedByRec;
        private DevExpress.XtraEditors.LabelControl lblTOMENEW;
        private DevExpress.XtraEditors.SimpleButton btnTasks;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraEditors.SimpleButton btnNewTask;
        private System.ComponentModel.BackgroundWorker bgwLoad;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.Data.Linq.EntityInstantFeedbackSource entityInstantFeedbackSource1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem lblCompName;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem lblFinPer;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem lblCashReg;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.BarStaticItem lblCashDraw;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem lblUser;
        private DevExpress.XtraEditors.PictureEdit picCompLogo;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bbtnLocalInventory;
        private DevExpress.XtraBars.BarButtonItem bbtnBranchInventories;
        private DevExpress.XtraBars.BarButtonItem bbtnCalcFinance;
        private DevExpress.XtraBars.BarButtonItem bbtnGiftCard;
        private DevExpress.XtraBars.BarButtonItem bbtnCalculateLayBy;
        private DevExpress.XtraEditors.PictureEdit picBenPOS;

    }
}

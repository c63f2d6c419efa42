/*
 * Checks which window each POS ribbon caption or key opens, its title, shown text and whether it
 * is modal. It also checks what Exit POS closes for an ordinary user versus a POS-only user. Says
 * joins these into one string per window. Start sets up each screen for a seed user, with optional
 * SQL for company settings that change captions or which items show.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EvdaZo.Tests
{
    public class WindowTests : Pos
    {
        static string Says(Seen window)
        {
            // The full type name pins the assembly namespace, for example MelvinixGC against
            // MelvinixCore. " (modal)" is appended only for windows shown modally.
            return window.Form.GetType().FullName + ": " + window.Title + ": " + window.Shows + (window.Modal ? " (modal)" : "");
        }

        [Fact]
        public void Maintenance_CustomersSuppliersAndInventory()
        {
            frmPOSNew pos = Start("clerk");

            Assert.Equal("MelvinixCore.frmMaintain: Maintain Customers: Customers", Says(Open(() => Click(pos, "Customer")).Single()));
            Assert.Equal("MelvinixCore.frmMaintain: Maintain Customers: Customers", Says(Open(() => Key(pos, Keys.F9)).Single()));
            Assert.Equal("MelvinixCore.frmMaintain: Maintain Suppliers: Suppliers: select one to go on (modal)", Says(Open(() => Key(pos, Keys.F10)).Single()));
            Assert.Equal("MelvinixCore.frmMaintain: Inventory Maintenance: Inventory (maintenance)", Says(Open(() => Key(pos, Keys.Control | Keys.I)).Single()));
        }

        [Fact]
        public void Quotation_OpensANewQuote_CaptionedFromTheParameters()
        {
            frmPOSNew pos = Start("clerk", "UPDATE Company SET QuotationString = 'Counter Sale Quote'");

            // The window caption comes from Company.QuotationString, not from fixed text.
            Assert.Equal("MelvinixCore.frmQuoteN: Counter Sale Quote: New quote by Number", Says(Open(() => Click(pos, "Quotation")).Single()));
        }

        [Fact]
        public void ExitPOS_OtherUser_ClosesOnlyTheScreen()
        {
            frmPOSNew pos = Start("clerk");
            Form customers = Open(() => Click(pos, "Customer")).Single().Form;

            // For the clerk, Exit POS disposes the screen and stops its task timer, leaves other
            // open windows alone, and clears POSLoaded.
            Click(pos, "Exit POS");

            Assert.True(pos.IsDisposed);
            Assert.False(pos.TaskTimer.Enabled);
            Assert.False(customers.IsDisposed);
            Assert.False(melvinix.PubClass.POSLoaded);
        }

        [Fact]
        public void ExitPOS_POSOnlyUser_EndsTheApplication()
        {
            frmPOSNew pos = Start("cashier");
            Form customers = Open(() => Click(pos, "Customer")).Single().Form;

            Click(pos, "Exit POS");

            // Ending the application may close or just hide the other window, and may do so on a
            // later message, so either is accepted once Pump sees it.
            Assert.True(Pump(() => customers.IsDisposed || !customers.Visible));
            Assert.True(pos.IsDisposed);
        }

        [Fact]
        public void TheOtherWindows_OpenAsTheirHandlersSay()
        {
            frmPOSNew pos = Start("cashier");
            // Taken in UTC because the finance window shows its contract date in UTC.
            string today = DateTime.UtcNow.ToString("yyyy-MM-dd");

            // Expected strings pair with the captions below by position. Each caption must open
            // exactly one window.
            Assert.Equal(new[]
            {
                "MelvinixCore.GeneralUI.frmUserPrinters: My Printers: Printers of cashier (modal)",
                "MelvinixCore.frmChangePasswordNew: Change Password: Change Password (modal)",
                "MelvinixCore.frmConfigSMTPC: Mailer Config: Mailer Config (modal)",
                "MelvinixCore.frmInventoryLookup: Price Check: Price Check (modal)",
                "MelvinixCore.frmInventoryClearanceLookup: Clearance Price Check: Clearance Price Check (modal)",
                "MelvinixCore.frmBrandSuppliers: Supplier List: Supplier List, from the POS (modal)",
                "MelvinixGC.frmCardBalance: Check Gift Card: Check Gift Card (modal)",
                "MelvinixCore.frmPDFView: Document Manager: Document Manager",
                "MelvinixNotify.frmMelvinixNotifications: Notifications: Notifications for cashier (modal)",
                "MelvinixCore.GeneralUI.frmOpenInvoiceList: Open Invoices: Open Invoices",
                "MelvinixCore.frmInventoryQuickFind: Local Inventory: Local Inventory: browse only (modal)",
                "MelvinixInvMan.frmBranchInventorySearchBasic: Branch Inventories: Branch Inventories",
                "MelvinixGC.frmSellCard: Sell Gift Card: Sell a new gift card",
                "MelvinixLayBy.frmLayByQuote: Lay-By Calculator: Lay-By Calculator",
            }, new[]
            {
                "My Printers", "Change Password", "Mailer Config", "Price Check", "Clearance Price Check", "Supplier List", "Check Gift Card",
                "Documentation", "Notifications", "Open Invoices", "Local Inventory", "Branch Inventories", "Gift Card", "Calculate LayBy",
            }.Select(caption => Says(Open(() => Click(pos, caption)).Single())));

            // The finance calculator shows while lay-by is off.
            frmPOSNew financing = Start("admin", "UPDATE Company SET LayByM = 0");
            // With lay-by off the finance item shows, and admin is used here.
            string finance = Says(Open(() => Click(financing, "Calculate Finance")).Single());
            Assert.StartsWith("MelvinixFinance.frmQuote: Finance Calculator: Quote only; contract date " + today, finance);
            // The time of day between the date and " UTC" is not checked, as it depends on when
            // the window opened.
            Assert.EndsWith(" UTC, 3 terms", finance);
        }

        [Fact]
        public void AskMelvinix_ThePictureOpensTheAssistant_WithTheUsersSettings()
        {
            frmPOSNew pos = Start("cashier");

            // The picture is clicked through Control's protected OnClick, reached by reflection,
            // which raises its Click handlers.
            Seen assistant = Open(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Control(pos, "picBenPOS"), new object[] { EventArgs.Empty })).Single();

            // The assistant opens with the cashier's settings: asking on and teaching off.
            Assert.Equal("MelvinixAI.frmAskMelvinix: Ask Melvinix: Asking on, teaching off", Says(assistant));
        }
    }
}

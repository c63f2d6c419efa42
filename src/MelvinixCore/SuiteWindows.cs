/*
 * Gives each window the POS screen opens a class of its own, in the namespace its callers use,
 * built on SuiteWindow. A caller creates one, sets its properties and calls Show. On load,
 * SuiteWindow asks OpenedAs for its label, so the overrides here read those properties at that
 * moment, and they must be set before the window loads. A window with no override shows its title.
 */
using System;
using PubClass = melvinix.PubClass;

// The suite's windows that the POS screen opens. Their modules are not in this program's files:
// each shows what it was opened as.
namespace MelvinixCore
{
    public class frmInvoiceN : SuiteWindow
    {
        /// <summary>
        /// Account is the first member, so an invoice window whose IType is never set opens as an
        /// Account invoice.
        /// </summary>
        public enum InvoiceType { Account, Cash }

        public InvoiceType IType { get; set; }

        public frmInvoiceN() : base("Invoice")
        {
        }

        protected override string OpenedAs()
        {
            // Changing Text here renames the window as it loads. For example, IType Cash gives the
            // title "Cash Invoice" in place of "Invoice".
            Text = IType + " Invoice";
            // A null InvLookup adds nothing to the text, because concatenating a null string gives
            // an empty one.
            return "New " + IType + " invoice, looked up by " + PubClass.InvLookup;
        }
    }

    public class frmMaintain : SuiteWindow
    {
        public bool IsCustomer { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsInventory { get; set; }
        public bool IsFromMaint { get; set; }
        public bool SelectRequired { get; set; }

        public frmMaintain() : base("Maintain")
        {
        }

        protected override string OpenedAs()
        {
            // Only the first flag set is shown, in the order customer, supplier, inventory. With
            // none set, the label starts empty.
            string what = IsCustomer ? "Customers" : IsSupplier ? "Suppliers" : IsInventory ? "Inventory" : "";
            // For example, IsSupplier and SelectRequired both true give "Suppliers: select one to
            // go on".
            return what + (SelectRequired ? ": select one to go on" : "") + (IsFromMaint ? " (maintenance)" : "");
        }
    }

    public class frmQuoteN : SuiteWindow
    {
        public enum QuoteType { Number }

        public bool IsNewQuote { get; set; }
        /// <summary>
        /// Number is the only QuoteType, so QT always reads Number.
        /// </summary>
        public QuoteType QT { get; set; }

        public frmQuoteN() : base("Quote")
        {
        }

        protected override string OpenedAs()
        {
            return (IsNewQuote ? "New quote" : "Quote") + " by " + QT;
        }
    }

    public class frmCreditNoteN : SuiteWindow
    {
        public bool IsFromInvoice { get; set; }
        public bool IsNew { get; set; }

        public frmCreditNoteN() : base("Credit Note")
        {
        }

        protected override string OpenedAs()
        {
            // Each flag picks one half of the text independently, so IsNew with IsFromInvoice
            // false gives "New credit note without an invoice".
            return (IsNew ? "New credit note" : "Credit note") + (IsFromInvoice ? " for an invoice" : " without an invoice");
        }
    }

    public class frmCreditExchange : SuiteWindow
    {
        public frmCreditExchange() : base("Credit Exchange")
        {
        }
    }

    public class frmInventoryLookup : SuiteWindow
    {
        public frmInventoryLookup() : base("Price Check")
        {
        }
    }

    public class frmInventoryClearanceLookup : SuiteWindow
    {
        public frmInventoryClearanceLookup() : base("Clearance Price Check")
        {
        }
    }

    public class frmBrandSuppliers : SuiteWindow
    {
        public bool IsFromPOS { get; set; }

        public frmBrandSuppliers() : base("Supplier List")
        {
        }

        protected override string OpenedAs()
        {
            return Text + (IsFromPOS ? ", from the POS" : "");
        }
    }

    public class frmChangePasswordNew : SuiteWindow
    {
        public frmChangePasswordNew() : base("Change Password")
        {
        }
    }

    public class frmConfigSMTPC : SuiteWindow
    {
        public frmConfigSMTPC() : base("Mailer Config")
        {
        }
    }

    public class frmPDFView : SuiteWindow
    {
        public frmPDFView() : base("Document Manager")
        {
        }
    }

    public class frmInventoryQuickFind : SuiteWindow
    {
        public bool BrowseOnly { get; set; }

        public frmInventoryQuickFind() : base("Local Inventory")
        {
        }

        protected override string OpenedAs()
        {
            return Text + (BrowseOnly ? ": browse only" : "");
        }
    }
}

namespace MelvinixCore.GeneralUI
{
    public class frmUserPrinters : SuiteWindow
    {
        public frmUserPrinters() : base("My Printers")
        {
        }

        protected override string OpenedAs()
        {
            // Reads the user name when the window loads, not when it is created.
            return "Printers of " + PubClass.PUserName;
        }
    }

    public class frmOpenInvoiceList : SuiteWindow
    {
        public frmOpenInvoiceList() : base("Open Invoices")
        {
        }
    }
}

namespace MelvinixReportsN.Sales
{
    public class frmGeneralSalesN : MelvinixCore.SuiteWindow
    {
        public frmGeneralSalesN() : base("Sales Report")
        {
        }
    }
}

namespace MelvinixReports
{
    public class frmInvoiceListM : MelvinixCore.SuiteWindow
    {
        public frmInvoiceListM() : base("Invoice List")
        {
        }
    }
}

namespace MelvinixNotify
{
    public class frmMelvinixNotifications : MelvinixCore.SuiteWindow
    {
        public bool IsSupervisor { get; set; }
        public string User { get; set; }

        public frmMelvinixNotifications() : base("Notifications")
        {
        }

        protected override string OpenedAs()
        {
            // A User left null shows as "Notifications for " followed by nothing.
            return "Notifications for " + User + (IsSupervisor ? " (supervisor)" : "");
        }
    }
}

namespace MelvinixInvMan
{
    public class frmBranchInventorySearchBasic : MelvinixCore.SuiteWindow
    {
        public frmBranchInventorySearchBasic() : base("Branch Inventories")
        {
        }
    }
}

namespace MelvinixFinance
{
    public class frmQuote : MelvinixCore.SuiteWindow
    {
        /// <summary>
        /// ContracDate defaults to DateTime.MinValue when the caller sets nothing, and OpenedAs
        /// prints it as it is.
        /// </summary>
        public DateTime ContracDate { get; set; }
        public bool ISFromClient { get; set; }
        public bool IsFromInvoice { get; set; }
        public bool QuoteOnly { get; set; }
        public int Terms { get; set; }

        public frmQuote() : base("Finance Calculator")
        {
        }

        protected override string OpenedAs()
        {
            return (QuoteOnly ? "Quote only" : "Finance") + (ISFromClient ? ", for a client" : "") + (IsFromInvoice ? ", for an invoice" : "")
                + "; contract date " + ContracDate.ToString("yyyy-MM-dd HH:mm") + " UTC, " + Terms + " terms";
        }
    }
}

namespace MelvinixGC
{
    public class frmSellCard : MelvinixCore.SuiteWindow
    {
        public bool IsNew { get; set; }

        public frmSellCard() : base("Sell Gift Card")
        {
        }

        protected override string OpenedAs()
        {
            return IsNew ? "Sell a new gift card" : Text;
        }
    }

    public class frmCardBalance : MelvinixCore.SuiteWindow
    {
        public frmCardBalance() : base("Check Gift Card")
        {
        }
    }
}

namespace MelvinixLayBy
{
    public class frmLayByQuote : MelvinixCore.SuiteWindow
    {
        public frmLayByQuote() : base("Lay-By Calculator")
        {
        }
    }
}

namespace MelvinixFAC
{
    public class frmAvailableFirearms : MelvinixCore.SuiteWindow
    {
        public frmAvailableFirearms() : base("Available Firearms")
        {
        }
    }
}

namespace MelvinixAI
{
    public class frmAskMelvinix : MelvinixCore.SuiteWindow
    {
        bool ask;
        bool teach;

        /// <summary>
        /// The constructor is private, so ShowAskMelvinix is the only way to create this window.
        /// </summary>
        frmAskMelvinix() : base("Ask Melvinix")
        {
        }

        /// <summary>Shows the assistant with the user's settings: may ask it, may teach it.</summary>
        public static void ShowAskMelvinix(bool AskMelvinix, bool AskMelvinixTeach)
        {
            // The object initializer sets both flags before Show, so OnLoad already sees them when
            // it builds the label.
            new frmAskMelvinix { ask = AskMelvinix, teach = AskMelvinixTeach }.Show();
        }

        protected override string OpenedAs()
        {
            return "Asking " + (ask ? "on" : "off") + ", teaching " + (teach ? "on" : "off");
        }
    }
}

namespace MelvinixJC
{
    /// <summary>
    /// Implementing INewJobCardForm lets AppNavigation.CreateNewJobCard hand this window back to
    /// callers through the interface.
    /// </summary>
    public class frmNewJobCardN : MelvinixCore.SuiteWindow, MelvinixCore.Classes.INewJobCardForm
    {
        public bool IsFromCustomerProfile { get; set; }
        public bool IsFromInvoice { get; set; }
        public string iCustomerNumber { get; set; }

        public frmNewJobCardN() : base("New Job Card")
        {
        }

        protected override string OpenedAs()
        {
            // A null or empty iCustomerNumber gives ", no customer yet". For example, "C12" gives
            // " for customer C12".
            return "New job card" + (IsFromCustomerProfile ? " from a customer profile" : "") + (IsFromInvoice ? " from an invoice" : "")
                + (string.IsNullOrEmpty(iCustomerNumber) ? ", no customer yet" : " for customer " + iCustomerNumber);
        }
    }
}

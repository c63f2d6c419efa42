/*
 * Checks that the POS screen's invoice keys, ribbon buttons and report buttons honour the
 * logged-in user's rights. Each test starts the screen as one of the seed's users ("cashier",
 * "clerk", "super" or "admin") and runs a key press or click inside Open. It then compares the
 * windows Open reports, using Says to turn each into one string. Answer builds the callback that
 * replies to the message boxes and password dialogs raised along the way, feeding the dialogs
 * their entries in order. Some tests also check the PubClass flags left behind once an override is
 * done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixFAC;
using MelvinixJC;
using MelvinixReports;
using MelvinixReportsN.Sales;
using Xunit;
using PubClass = melvinix.PubClass;

namespace EvdaZo.Tests
{
    public class RightsTests : Pos
    {
        /// <summary>
        /// These must match the message box text exactly, since the tests compare Says output as
        /// whole strings.
        /// </summary>
        const string NoNewInvoices = "You do not have rights to Create New Invoices. Please contact the Sytem Administrator";
        const string NoAmend = "You do not have rights to Amend Invoices. Please contact the Sytem Administrator";

        /// <summary>
        /// Answers a message box with Yes (or OK) and a password dialog with these entries in turn,
        /// and closes any other modal window.
        /// </summary>
        static Action<Form> Answer(params string[][] entries)
        {
            // Each password dialog takes the next entry set in order. If more dialogs appear than
            // entries were given, Dequeue throws InvalidOperationException and the test fails
            // there.
            Queue<string[]> left = new Queue<string[]>(entries);
            return form =>
            {
                // Captions are read first so that a message box is answered with Yes when it
                // offers one, and with OK otherwise.
                string[] buttons = form.Controls.OfType<Button>().Select(b => b.Text).ToArray();
                // SuiteDialog is checked before the button test because such a dialog also has
                // buttons (Cancel is pressed on one below), so it would otherwise be pressed
                // without its entries.
                if (form is SuiteDialog)
                {
                    Fill(form, left.Dequeue());
                }
                else if (buttons.Length > 0)
                {
                    Press(form, buttons.Contains("Yes") ? "Yes" : "OK");
                }
                else
                {
                    // A window with no buttons is closed so that the action under test can return.
                    form.Close();
                }
            };
        }

        /// <summary>
        /// Gives "type name: title: shown text", for example "MessageBoxForm: Invoice: ...", so a
        /// single Assert.Equal checks all three.
        /// </summary>
        static string Says(Seen window)
        {
            return window.Form.GetType().Name + ": " + window.Title + ": " + window.Shows;
        }

        [Fact]
        public void Invoices_WithTheRight_OpenCashAndAccount()
        {
            // The cashier may create invoices but not amend them.
            frmPOSNew pos = Start("cashier");

            // Keys and ribbon buttons must lead to the same window. Single also proves that
            // exactly one window appeared.
            Assert.Equal("frmInvoiceN: Cash Invoice: New Cash invoice, looked up by InvoiceNumber", Says(Open(() => Key(pos, Keys.F2)).Single()));
            Assert.Equal("frmInvoiceN: Account Invoice: New Account invoice, looked up by InvoiceNumber", Says(Open(() => Key(pos, Keys.F11)).Single()));
            Assert.Equal("frmInvoiceN: Cash Invoice: New Cash invoice, looked up by InvoiceNumber", Says(Open(() => Click(pos, "Cash Invoice")).Single()));
            Assert.Equal("frmInvoiceN: Account Invoice: New Account invoice, looked up by InvoiceNumber", Says(Open(() => Click(pos, "Account Invoice")).Single()));
            // Amending with F12 is refused for this user, unlike creating.
            Assert.Equal("MessageBoxForm: Invoice: " + NoAmend, Says(Open(() => Key(pos, Keys.F12)).Single()));
        }

        [Fact]
        public void Invoices_WithoutTheRight_AreRefused()
        {
            // The clerk lacks the create right. Keys report under the title "Invoice" and ribbon
            // buttons under "System Rights", each with its own wording, so both paths are checked.
            frmPOSNew pos = Start("clerk");

            Assert.Equal("MessageBoxForm: Invoice: " + NoNewInvoices, Says(Open(() => Key(pos, Keys.F2)).Single()));
            Assert.Equal("MessageBoxForm: Invoice: " + NoNewInvoices, Says(Open(() => Key(pos, Keys.F11)).Single()));
            Assert.Equal("MessageBoxForm: System Rights: You don't have rights to Create Cash Invoices", Says(Open(() => Click(pos, "Cash Invoice")).Single()));
            Assert.Equal("MessageBoxForm: System Rights: You don't have rights to Create Account Invoices", Says(Open(() => Click(pos, "Account Invoice")).Single()));
        }

        [Fact]
        public void Invoices_AmendRight_LetsF12Pass()
        {
            frmPOSNew pos = Start("admin");

            // For admin, F12 passes the rights check and opens no window at all, so the list is
            // empty.
            Assert.Empty(Open(() => Key(pos, Keys.F12)));
        }

        [Theory]
        [InlineData("Credit Note", typeof(frmCreditNoteN))]
        [InlineData("Credit Exch", typeof(frmCreditExchange))]
        [InlineData("Job Card", typeof(frmNewJobCardN))]
        [InlineData("Available Firearms", typeof(frmAvailableFirearms))]
        public void SupervisorOverride_OpensTheWindow_ThenTheUsersOwnRightsStand(string caption, Type window)
        {
            frmPOSNew pos = Start("clerk");

            // The clerk's own password is given first and refused, then the supervisor's is
            // accepted.
            List<Seen> seen = Open(() => Click(pos, caption), Answer(new[] { "clerk" }, new[] { "super" }));

            Assert.Equal("Save", seen[0].Title);
            Assert.Contains("Do you need a supervisor?", seen[0].Shows);
            // The last label on the password dialog carries the rejection of the first entry.
            Assert.Equal("That is not a supervisor's password.", All(seen[1].Form).OfType<Label>().Last().Text);
            Assert.Equal(window, seen.Last().Form.GetType());
            // Three windows in all: the question, the password dialog and the target window.
            Assert.Equal(3, seen.Count);
            // After the override, the flags it raised are all false again, so the clerk's own
            // rights apply to the next action.
            Assert.False(PubClass.CreditNote || PubClass.JobCardsNewJobCard || PubClass.FACAccess || PubClass.IsSupervisor);
        }

        [Theory]
        [InlineData("Credit Note", typeof(frmCreditNoteN), "New credit note without an invoice")]
        [InlineData("Credit Exch", typeof(frmCreditExchange), "Credit Exchange")]
        [InlineData("Job Card", typeof(frmNewJobCardN), "New job card, no customer yet")]
        [InlineData("Available Firearms", typeof(frmAvailableFirearms), "Available Firearms")]
        public void WithTheRight_OpensStraightAway(string caption, Type window, string shows)
        {
            frmPOSNew pos = Start("admin");

            // With the right held there is no question or password, just the window, and its Shows
            // text gives the mode it opened in.
            Seen opened = Open(() => Click(pos, caption)).Single();

            Assert.Equal(window, opened.Form.GetType());
            Assert.Equal(shows, opened.Shows);
        }

        [Theory]
        [InlineData("Credit Note")]
        [InlineData("Available Firearms")]
        public void SupervisorOverride_Cancelled_OpensNothing(string caption)
        {
            frmPOSNew pos = Start("clerk");

            // Yes answers the supervisor question and Cancel drops the password dialog.
            List<Seen> seen = Open(() => Click(pos, caption), form => Press(form, form is SuiteDialog ? "Cancel" : "Yes"));

            // Only the question and the password dialog appear, and no target window follows.
            Assert.Equal(new[] { "MessageBoxForm", "frmSupervisorPassword" }, seen.Select(s => s.Form.GetType().Name));
            Assert.True(PubClass.isCancelled);
        }

        [Theory]
        [InlineData("Sales Report", typeof(frmGeneralSalesN))]
        [InlineData("Invoice List", typeof(frmInvoiceListM))]
        public void Reports_OpenForMasterUsersStraightAway(string caption, Type window)
        {
            // admin counts as a master user here, so the report opens modally with no password
            // step.
            frmPOSNew pos = Start("admin");

            Seen opened = Open(() => Click(pos, caption)).Single();

            Assert.Equal(window, opened.Form.GetType());
            Assert.True(opened.Modal);
        }

        [Theory]
        [InlineData("Sales Report", typeof(frmGeneralSalesN))]
        [InlineData("Invoice List", typeof(frmInvoiceListM))]
        public void Reports_OpenForOthersAfterAMasterUsersPassword(string caption, Type window)
        {
            frmPOSNew pos = Start("super");

            // The authenticate dialog takes two entries. Giving a master user's pair lets the
            // report open after it.
            List<Seen> seen = Open(() => Click(pos, caption), Answer(new[] { "admin", "admin" }));

            Assert.Equal(new[] { typeof(melvinix.frmAuthenticate), window }, seen.Select(s => s.Form.GetType()));
        }

        [Theory]
        [InlineData("Sales Report")]
        [InlineData("Invoice List")]
        public void Reports_RefusedWithoutAMasterUsersPassword(string caption)
        {
            frmPOSNew pos = Start("super");

            // super's own pair is not a master user's, so authentication ends in a refusal.
            List<Seen> seen = Open(() => Click(pos, caption), Answer(new[] { "super", "super" }));

            Assert.Equal("MessageBoxForm: Authenticate: You do not have rights to view this sales report!", Says(seen.Last()));
            // Two windows, the authenticate dialog and the refusal, and no report.
            Assert.Equal(2, seen.Count);
        }
    }
}

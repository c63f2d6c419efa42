/*
 * Checks the POS main screen as it is built at login: caption, status bar, company logo, running
 * clock, and which ribbon items and pictures show for given company settings and modules. Start
 * takes a user and, optionally, SQL applied to the seed before the screen is built, so one test
 * can switch features off. Field and Control reach private members by name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using MelvinixDataLib;
using Xunit;

namespace EvdaZo.Tests
{
    public class StartTests : Pos
    {
        static string StatusBar(frmPOSNew pos)
        {
            // The status text sits in a StatusStrip that is the first child of the ribbon status
            // bar. Its items' texts are joined with single spaces.
            StatusStrip status = (StatusStrip)Field<Control>(pos, "ribbonStatusBar1").Controls[0];
            return string.Join(" ", status.Items.Cast<ToolStripItem>().Select(i => i.Text));
        }

        [Fact]
        public void Start_ShowsTheScreenForTheUser()
        {
            frmPOSNew pos = Start("clerk");

            Assert.Equal("EvdaZo - CLERK", pos.Text);
            // The seed's financial year starts in March.
            int period = (DateTime.Today.Month - 3 + 12) % 12 + 1;
            // Worked example: in March the period is (3-3+12)%12+1 = 1, in February (2-3+12)%12+1
            // = 12, and in January 11.
            Assert.Equal("Company: EvdaZo Demo Retail Financial Period: " + period + " Cash Register: Till 1 Cash Drawer: Drawer 1 User Logged In: CLERK", StatusBar(pos));
            Assert.Equal(Database.Row("SELECT Logo FROM Company")["Logo"], ((PictureEdit)Control(pos, "picCompLogo")).EditValue);
            DigitalGauge clock = Field<DigitalGauge>(pos, "digitalGauge1");
            // Pump keeps polling until the gauge shows hh:mm:ss other than all zeros, which proves
            // the clock was set at least once rather than left at its start value.
            Assert.True(Pump(() => Regex.IsMatch(clock.Text, @"^\d\d:\d\d:\d\d$") && clock.Text != "00:00:00"));
        }

        [Fact]
        public void Start_UnknownUser_BuildsNoScreen()
        {
            Start("clerk");

            // A name with no matching user yields null rather than a screen. The first Start
            // prepares the data Program.Start reads.
            Assert.Null(Program.Start("nobody"));
        }

        /// <summary>
        /// Each of these items depends on a company setting or a module. The same list is checked
        /// both shown and hidden.
        /// </summary>
        static readonly string[] Gated = { "Open Invoices", "Branch Inventories", "Gift Card", "Available Firearms", "Job Card", "Check Gift Card", "Calculate Finance", "Calculate LayBy" };

        [Fact]
        public void Ribbon_ShowsWhatTheSettingsAndModulesHave()
        {
            frmPOSNew pos = Start("clerk");

            Assert.All(Gated, caption => Assert.True(Item(pos, caption).Available, caption));
            Assert.True(Control(pos, "picBenPOS").Visible);
        }

        [Fact]
        public void Ribbon_HidesWhatTheSettingsAndModulesLack()
        {
            // Clearing the three company flags and deactivating every module hides all gated items
            // and the assistant picture.
            frmPOSNew pos = Start("clerk", "UPDATE Company SET CashInvoicePaymentLater = 0, BranchInventory = 0, GiftCardM = 0; UPDATE Modules SET Active = 0");

            Assert.All(Gated, caption => Assert.False(Item(pos, caption).Available, caption));
            Assert.False(Control(pos, "picBenPOS").Visible);
        }

        [Fact]
        public void Ribbon_FinancingWithLayBy_HidesTheFinanceCalculator()
        {
            // Turning financing on while the seed has lay-by on hides the finance calculator and
            // keeps the lay-by calculator.
            frmPOSNew pos = Start("clerk", "UPDATE Company SET MelvinixFinancingM = 1");

            Assert.False(Item(pos, "Calculate Finance").Available);
            Assert.True(Item(pos, "Calculate LayBy").Available);
        }
    }
}

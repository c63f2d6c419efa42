/*
 * Starts the program for the user named on the command line. Start fills PubClass with the user,
 * the user's rights, the company's module switches and the till settings. It also registers the
 * invoice list window and builds the POS screen, which Application.Run keeps open until it closes.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using MelvinixCore.Classes;
using MelvinixDataLib;
using MelvinixReports;
using PubClass = melvinix.PubClass;

namespace EvdaZo
{
    static class Program
    {
        /// <summary>EvdaZo.exe USER: opens the POS screen for that user.</summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length == 0)
            {
                MessageBox.Show("Start EvdaZo with a user name: EvdaZo.exe USER", "EvdaZo");
                return;
            }
            Form pos = Start(args[0]);
            if (pos == null)
            {
                MessageBox.Show("There is no user " + args[0] + ".", "EvdaZo");
                return;
            }
            Application.Run(pos);
        }

        /// <summary>
        /// Sets up the session for the user, then builds the POS screen; null for an unknown user.
        /// </summary>
        internal static frmPOSNew Start(string userName)
        {
            // The name must match a stored UserName. PubClass then takes the name from the row
            // rather than from the argument.
            DataRow user = Database.Row("SELECT UserID, UserName FROM Users WHERE UserName = @p0", userName);
            if (user == null)
            {
                return null;
            }
            PubClass.PUserName = (string)user["UserName"];
            PubClass.PUserID = Convert.ToInt32(user["UserID"]);
            // This must come after PUserID is set, since the rights are looked up by that id.
            Users.GetUserRights(PubClass.PUserID);

            DataRow company = Parameters.Company();
            PubClass.CompanyName = (string)company["CompanyName"];
            PubClass.GiftCardM = Convert.ToBoolean(company["GiftCardM"]);
            PubClass.MelvinixFinancingM = Convert.ToBoolean(company["MelvinixFinancingM"]);
            PubClass.LayByM = Convert.ToBoolean(company["LayByM"]);
            // AppSettings returns null for a key missing from the config file, so the till name
            // and cash drawer can be null.
            PubClass.TillName = ConfigurationManager.AppSettings["TillName"];
            PubClass.CashDrawer = ConfigurationManager.AppSettings["CashDrawer"];

            // Registering before frmPOSNew is built lets the screen find the window through
            // AppForms.Require. Registering the same key again replaces the earlier entry.
            AppForms.Register(AppForms.InvoiceList, new Func<Form>(() => new frmInvoiceListM()));
            return new frmPOSNew();
        }
    }
}

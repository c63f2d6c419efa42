using System;
using System.Data;
using System.Windows.Forms;
using MelvinixDataLib;
using PubClass = melvinix.PubClass;

namespace MelvinixCore
{
    /// <summary>
    /// A supervisor's override. A supervisor's password closes it with OK, isCancelled false and the
    /// supervisor's rights in PubClass, which the caller sets back by loading the user's own rights;
    /// a wrong one keeps it open; Cancel or close leaves isCancelled true.
    /// </summary>
    public class frmSupervisorPassword : SuiteDialog
    {
        readonly TextBox txtPassword;

        public frmSupervisorPassword() : base("Supervisor")
        {
            PubClass.isCancelled = true;
            txtPassword = AddField("Supervisor's password:", new TextBox { UseSystemPasswordChar = true });
        }

        protected override void Accept()
        {
            DataRow supervisor = Database.Row("SELECT UserID FROM Users WHERE IsSupervisor = 1 AND Password = @p0", txtPassword.Text);
            if (supervisor == null)
            {
                lblError.Text = "That is not a supervisor's password.";
                return;
            }
            Users.GetUserRights(Convert.ToInt32(supervisor["UserID"]));
            PubClass.isCancelled = false;
            DialogResult = DialogResult.OK;
        }
    }
}

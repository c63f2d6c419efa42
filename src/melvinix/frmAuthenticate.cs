using System.Windows.Forms;
using MelvinixCore;
using MelvinixDataLib;

namespace melvinix
{
    /// <summary>
    /// Asks for a user name and password; UserAuthenticated becomes true only for a master user's,
    /// who may open the guarded window without this check.
    /// </summary>
    public class frmAuthenticate : SuiteDialog
    {
        readonly TextBox txtUser;
        readonly TextBox txtPassword;

        public frmAuthenticate() : base("Authenticate")
        {
            txtUser = AddField("User name:", new TextBox());
            txtPassword = AddField("Password:", new TextBox { UseSystemPasswordChar = true });
        }

        protected override void Accept()
        {
            PubClass.UserAuthenticated = Database.Row("SELECT UserID FROM Users WHERE UserName = @p0 AND Password = @p1 AND IsMaster = 1",
                txtUser.Text, txtPassword.Text) != null;
            DialogResult = DialogResult.OK;
        }
    }
}

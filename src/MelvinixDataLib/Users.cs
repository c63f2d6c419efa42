/*
 * Copies one user's rights from the Users row into PubClass, overwriting whatever was there. The
 * start calls it for the signed-in user, and frmSupervisorPassword calls it for a supervisor.
 */
using System;
using System.Data;
using melvinix;

namespace MelvinixDataLib
{
    public static class Users
    {
        /// <summary>Loads the rights of the user with this id into PubClass.</summary>
        public static void GetUserRights(int UserID)
        {
            // An unknown id gives null here, and the next line then throws a
            // NullReferenceException.
            DataRow user = Database.Row("SELECT * FROM Users WHERE UserID = @p0", UserID);
            PubClass.InvoiceNew = Convert.ToBoolean(user["InvoiceNew"]);
            PubClass.InvoiceAmend = Convert.ToBoolean(user["InvoiceAmend"]);
            PubClass.CreditNote = Convert.ToBoolean(user["CreditNote"]);
            PubClass.JobCardsNewJobCard = Convert.ToBoolean(user["JobCardsNewJobCard"]);
            PubClass.FACAccess = Convert.ToBoolean(user["FACAccess"]);
            PubClass.IsMaster = Convert.ToBoolean(user["IsMaster"]);
            PubClass.IsSupervisor = Convert.ToBoolean(user["IsSupervisor"]);
            PubClass.POSUserOnly = Convert.ToBoolean(user["POSUserOnly"]);
            PubClass.AskMelvinix = Convert.ToBoolean(user["AskMelvinix"]);
            PubClass.AskMelvinixTeach = Convert.ToBoolean(user["AskMelvinixTeach"]);
        }
    }
}

namespace melvinix
{
    /// <summary>
    /// The session's shared state: the start sets the user, the user's rights (Users.GetUserRights),
    /// the company's settings and this till's; the windows read and write the rest.
    /// </summary>
    public static class PubClass
    {
        public static string PUserName;
        public static int PUserID;

        // The company's settings and this till's.
        public static string CompanyName;
        public static string TillName;
        public static string CashDrawer;
        public static bool GiftCardM;
        public static bool MelvinixFinancingM;
        public static bool LayByM;

        // The user's rights.
        public static bool InvoiceNew;
        public static bool InvoiceAmend;
        public static bool CreditNote;
        public static bool JobCardsNewJobCard;
        public static bool FACAccess;
        public static bool IsMaster;
        public static bool IsSupervisor;
        public static bool POSUserOnly;
        public static bool AskMelvinix;
        public static bool AskMelvinixTeach;

        // Set by the windows as they run.
        public static bool POSLoaded;
        public static bool LoadFromPOS;
        public static string PFirstPeriod;
        public static string PThisPeriod;
        public static string InvLookup;
        public static bool isCancelled;
        public static bool UserAuthenticated;
    }
}

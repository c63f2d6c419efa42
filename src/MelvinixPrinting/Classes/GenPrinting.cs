using MelvinixDataLib;

namespace MelvinixPrinting.Classes
{
    public static class GenPrinting
    {
        static ReportParameters loaded;

        /// <summary>
        /// The company's details for the head of its reports; read once, and again when Reload.
        /// </summary>
        public static ReportParameters GetReportParameters(bool Reload)
        {
            if (Reload || loaded == null)
            {
                loaded = new ReportParameters { Logo = Parameters.Company()["Logo"] as byte[] };
            }
            return loaded;
        }

        public class ReportParameters
        {
            public byte[] Logo { get; set; }
        }
    }
}

namespace MelvinixDataLib
{
    /// <summary>Element types of the form's open-document lists; the form keeps the lists empty.</summary>
    public class TransactionsDLLinq
    {
        public class OpenInvoiceList
        {
        }

        public class OpenBOList
        {
        }

        public class OpenPOList
        {
        }

        public class OpenQuoteList
        {
        }
    }
}

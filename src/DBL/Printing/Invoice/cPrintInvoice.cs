using System.Collections.Generic;
using System.Drawing.Printing;

namespace DBL.Printing.Invoice
{
    /// <summary>A document printed to a printer: its header, its lines and the printer's name.</summary>
    public class cPrintInvoice
    {
        public Entity.TransactionsHD TrHD { get; set; }
        public string PrinterName { get; set; }
        public List<Entity.TransactionDT> TrDt { get; set; }

        /// <summary>Prints the lines on PrinterName, page after page, through PrintPage.</summary>
        public virtual void Print(List<Entity.TransactionDT> lst)
        {
            TrDt = lst;
            PrintDocument doc = new PrintDocument();
            if (!string.IsNullOrEmpty(PrinterName))
                doc.PrinterSettings.PrinterName = PrinterName;
            doc.DocumentName = TrHD?.Transaction_No.ToString();
            doc.BeginPrint += (s, e) => BeginPrint();
            doc.PrintPage += (s, e) => PrintPage(e);
            doc.PrintController = new StandardPrintController();
            doc.Print();
        }

        protected virtual void BeginPrint() { }

        protected virtual void PrintPage(PrintPageEventArgs e) { }
    }
}

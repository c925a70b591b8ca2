// Stand-in for an outside library (RSDLib) that can't be had here: its GS1 barcode reader, with
// only what the program calls. It reads a GS1 element string and gives the GTIN and the expiry.
namespace RSDLib.Entity
{
    /// <summary>What a GS1 element string holds: the GTIN (AI 01) and the expiry date (AI 17).</summary>
    public class GS1
    {
        public string GTIN { get; set; }

        /// <summary>The expiry as yyyymmdd (the year's century is 20).</summary>
        public string XD { get; set; }
    }
}

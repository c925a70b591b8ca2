namespace Entity
{
    /// <summary>A supplier: an account of type 1, with its VAT number and address.</summary>
    public class Supplier
    {
        public int ID { get; set; }
        public string AccountNO { get; set; }
        public string SupplierName { get; set; }
        public string VATNO { get; set; }
        public string SupplierAddress { get; set; }
    }
}

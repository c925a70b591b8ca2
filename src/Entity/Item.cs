/*
 * Holds an item's data as plain properties. QtyinUnite is the item's own unit rate, which the line
 * query compares with a line's Unit_Qty to pick a unit name.
 */
namespace Entity
{
    public class item
    {
        public int ID { get; set; }
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        public decimal ItemPrice { get; set; }
        public decimal ITMQTY { get; set; }
        public string UnitName { get; set; }
        public int QtyinUnite { get; set; }
        public decimal ItemBPrice { get; set; }
        public int Expired { get; set; }
    }
}

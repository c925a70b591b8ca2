using ZalveRix.DB;

namespace DAL
{
    public class Item
    {
        /// <summary>The item of this code; an item with ID 0 when there is none.</summary>
        public Entity.item ItemQuery(string code)
        {
            return new cDbItemsOperations().getItemInfo(code);
        }
    }
}

using System.Data;
using DBL;

namespace ZalveRix.DB
{
    class cItemGroup : cDB
    {
        /// <summary>The item groups: ID, then the Arabic ('A') or English ('E') name, by name.</summary>
        public DataTable GetItemsGroups(char Lang)
        {
            string name = Lang == 'E' ? "ItemGroupName_En" : "ItemGroupName";
            return GetTable("select ID, " + name + " from ItemsGroupsTable order by " + name);
        }
    }
}

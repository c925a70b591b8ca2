namespace Entity
{
    /// <summary>An item group (lstGroup.SelectedGroup).</summary>
    public class ItemGroup
    {
        public int ID { get; set; }
        public string ItemGroupName { get; set; }
    }
}

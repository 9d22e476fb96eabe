namespace UI
{
    /// <summary>
    /// The bag's goods lists.
    /// </summary>
    public class BagList
    {
        public enum GoodsType
        {
            EQUIP,
            CLIP,
        }
    }
}

/*
 * Bundles a bank object, an item and an index into one object so they travel together as one
 * value.
 */
namespace AlphaJuno
{
    public class DragData
    {
        public object Bank;
        public object Item;
        public int Idx;

        public DragData(object bank, object item, int idx)
        {
            Bank = bank;
            Item = item;
            Idx = idx;
        }
    }
}

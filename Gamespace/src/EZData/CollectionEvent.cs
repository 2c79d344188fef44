/*
 * Callback signatures for collection changes: an insert at a position with the new Context, a
 * removal at a position, a clear, and a reorder.
 */
namespace EZData
{
    public delegate void ItemInsertDelegate(int position, Context insertedItem);

    public delegate void ItemRemoveDelegate(int position);

    public delegate void ItemsClearDelegate();

    public delegate void ItemsReorderDelegate();
}

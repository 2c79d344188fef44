/*
 * Read-only contact: numeric id, name and description.
 */
namespace Data
{
    public interface IContactData
    {
        int Id { get; }
        string Name { get; }
        string Description { get; }
    }
}

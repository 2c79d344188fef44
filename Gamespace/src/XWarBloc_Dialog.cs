/// <summary>
/// An empty type, with no fields, properties or methods declared.
/// </summary>
public class XWarBloc_Dialog
{
}

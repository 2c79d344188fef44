/// <summary>
/// Alliance list box: select by index, raise ItemSelected, clear, and add child controls.
/// </summary>
public interface IAllianceListBox
{
    void SelectItem(int i);
    event ParameterHandler<int> ItemSelected;
    void Clean();
    DynamicControl AddChild(DynamicControl child);
}

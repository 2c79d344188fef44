/// <summary>
/// The list of alliances, which tells when one of them is picked.
/// </summary>
public class AllianceListBox : ListBox, IAllianceListBox
{
	public event ParameterHandler<int> ItemSelected;

	public void SelectItem(int i)
	{
		if (ItemSelected != null)
		{
			ItemSelected(i);
		}
	}
}

using Data;

/// <summary>
/// Keeps the user's alliance as the server reports it and tells when it is joined, changed or left.
/// </summary>
public class AllianceManager : BaseManager
{
	public event ParameterHandler<UpdateTypes> AllianceChanged;

	public AllianceManager()
	{
		CoreBase.Server.Alliance.AllianceAdded += v => SetAlliance(v, UpdateTypes.Add);
		CoreBase.Server.Alliance.AllianceUpdate += v => SetAlliance(v, UpdateTypes.Update);
		CoreBase.Server.Alliance.AllianceRemoved += () => SetAlliance(null, UpdateTypes.Remove);
	}

	private void SetAlliance(AllianceData alliance, UpdateTypes type)
	{
		User.Alliance = alliance;
		if (AllianceChanged != null)
		{
			AllianceChanged(type);
		}
	}
}

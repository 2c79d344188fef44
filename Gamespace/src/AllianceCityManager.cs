using Data;

/// <summary>
/// Passes on the alliance city's changes and the statistics the server sends for it.
/// </summary>
public class AllianceCityManager : BaseManager
{
	public event ParameterHandler<UpdateTypes> AllianceCityChanged;
	public event ParameterHandler<AllianceCityStatistics> AllianceCityStatisticsReceived;

	public AllianceCityManager()
	{
		CoreBase.Server.AllianceCity.AllianceCityReceived += city => User.AllianceCity = city;
		CoreBase.Server.AllianceCity.AllianceCityChanged += type =>
		{
			if (AllianceCityChanged != null) AllianceCityChanged(type);
		};
		CoreBase.Server.AllianceCity.StatisticsReceived += statistics =>
		{
			if (AllianceCityStatisticsReceived != null) AllianceCityStatisticsReceived(statistics);
		};
	}
}

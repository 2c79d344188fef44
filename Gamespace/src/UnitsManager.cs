using System.Linq;
using DictionaryInfo;

/// <summary>
/// Keeps the troops of the user's cities; shows the barracks' pin while no troops train there and
/// the hospitals' pin while wounded wait.
/// </summary>
public class UnitsManager : BaseManager
{
	public bool TrainPinn { get; private set; }

	public bool HospitalsPinn { get; private set; }

	public void UpdateTrainPinn()
	{
		TrainPinn = User.CurrentCity.UnitsQueue.Count == 0 && User.CurrentCity.Buildings.Values.Any(b => b.Building.Type == BuildingType.Barracks);
	}

	public void UpdateHospitalsPinn()
	{
		HospitalsPinn = User.CurrentCity.WoundedUnits > 0;
	}

	/// <summary>
	/// The troops of a city and its training queue changed. No units plug-in exists in this build
	/// yet, so nothing raises them.
	/// </summary>
	public event Parameter3Handler<UpdateTypes, int, System.Collections.Generic.List<Braredex.Vikings.Server.API.Dictionary.UnitId>> Changed;
	public event Parameter3Handler<UpdateTypes, int, System.Collections.Generic.List<string>> QueueChanged;
}

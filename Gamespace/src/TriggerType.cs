/// <summary>
/// What led the player towards a purchase, as the billing statistics record it.
/// </summary>
public enum TriggerType
{
	None,
	HardResource
}

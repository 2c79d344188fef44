/// <summary>
/// Statistics of the purchase flow: writes down what led the player to it. It buys nothing.
/// </summary>
public static class BillingStatistics
{
	public static void SetTriggerType(TriggerType type, string source)
	{
		CoreBase.Log("Billing trigger: {0} {1}", type, source);
	}
}

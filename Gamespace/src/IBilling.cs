/// <summary>
/// Billing contract: init, event subscription, real or test purchase tied to proposal and timer
/// ids, and price-load and buy-response events.
/// </summary>
public interface IBilling
{
    void Init();

    void Buy(string item, int proposalId, string transactionId, string price, string currency, int timerId);

    void SubscribeEvents();
    void UnsubscribeEvents();
    void TestBuy(int proposalId, string transactionId, int timerId);
    void Dispose();
    event EmptyHandler OnPriceLoad;

    event EmptyHandler OnBuyResponse;
    void FireOnBuyResponse();
}

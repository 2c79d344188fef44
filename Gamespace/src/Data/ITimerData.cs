/*
 * Timer with total and remaining time and a settable Fired flag.
 */
namespace Data
{
    public interface ITimerData
    {
        bool Fired { get; set; }
        double RemainingTime { get; }
        double Time { get; }
    }
}

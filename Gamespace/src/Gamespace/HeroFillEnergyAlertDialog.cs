namespace Gamespace
{
    /// <summary>
    /// Диалог пополнения энергии Героя.
    /// </summary>
    public class HeroFillEnergyAlertDialog : global::HeroFillEnergyAlertDialog
    {
        /// <summary>
        /// Shares the second base value, 520, with HeroAddExpAlertDialog.
        /// </summary>
        public HeroFillEnergyAlertDialog() : base(596, 520)
        {
        }
    }
}

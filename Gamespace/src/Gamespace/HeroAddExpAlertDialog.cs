using EZData;

namespace Gamespace
{
    /// <summary>
    /// Диалог о достижении Героем максимального уровня.
    /// </summary>
	public class HeroAddExpAlertDialog : global::HeroAddExpAlertDialog
	{
        /// <summary>
        /// Only the first base value differs from the energy dialog, 602 against 596.
        /// </summary>
        public HeroAddExpAlertDialog()
            : base(602, 520)
        {
        }
	}
}

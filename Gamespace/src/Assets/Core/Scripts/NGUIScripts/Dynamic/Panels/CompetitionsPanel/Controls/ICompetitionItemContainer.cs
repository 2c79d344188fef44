/*
 * Lets a competition item container be switched on and off.
 */
namespace Assets.Core.Scripts.NGUIScripts.Dynamic.Panels.CompetitionsPanel.Controls
{
    public interface ICompetitionItemContainer
    {
        void Enable();
        void Disable();
    }
}

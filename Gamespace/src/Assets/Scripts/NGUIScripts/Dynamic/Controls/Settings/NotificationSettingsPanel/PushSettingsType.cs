/*
 * Push notification categories listed by settings, from city events and mail to developer news.
 */
namespace Assets.Scripts.NGUIScripts.Dynamic.Controls.Settings.NotificationSettingsPanel
{
    public enum PushSettingsType
    {
        CityEvents,
        Boosts,
        Mail,
        Military,
        Competitions,
        AllianceNews,
        AllianceHelp,
        DevelopersNews,
    }
}

/// <summary>
/// Entries of the main menu, from help and settings to workshop, sign-in, socials and promo codes.
/// </summary>
public enum MainMenuElements
{
    HOW_TO_PLAY,
    HELP,
    NEWS,
    SETTINGS,
    PROFILE,
    RATINGS,
    MARCH,
    RESEARCH,
    CRAFT,
    HERO,
    BLACKLIST,
    BOOKMARKS,
    NAVIGATION,
    TASKS,
    ABOUT_GAME,
    WORKSHOP,
    GOOGLE_SIGN_IN,
    SOCIALS,
    PROMOCODES
}

/*
 * Where an alliance gift came from: monster, bank, competition or player rating.
 */
namespace Data
{
    public enum AllianceGiftSource
    {
        Undefined,
        Monster,
        Bank,
        Competition,
        PlayerRating
    }
}

// Stand-in for the Google Play Games plugin (sign-in service, not rebuilt): an event that the events
// client fetches; the project names none of its members.
namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent
    {
    }
}

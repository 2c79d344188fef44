/// <summary>
/// User info dialog opened for a contact or for the blacklist.
/// </summary>
public enum UserInfoDialogType
{
    Contact,
    Blacklist
}

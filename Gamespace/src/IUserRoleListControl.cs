/// <summary>
/// List control for user roles with a readable and settable visibility.
/// </summary>
public interface IUserRoleListControl
{
    bool Visible { set; get; }
}

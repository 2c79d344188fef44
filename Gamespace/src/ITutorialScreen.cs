/// <summary>
/// Tutorial screen that can be shown.
/// </summary>
public interface ITutorialScreen
{
    void Show();
}

/// <summary>
/// Base heights of the mail input field and its background.
/// </summary>
public interface IMailInputFieldControlHelper
{
    int BackgroundBaseHeight();
    int InputFieldBaseHeight();
}

/// <summary>
/// On-screen keyboard kinds: text or numbers, each plain or as password.
/// </summary>
public enum KeyboardType
{
    Text,
    Numbers,
    TextPassword,
    NumbersPassword
}

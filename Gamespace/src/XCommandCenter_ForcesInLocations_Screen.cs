/// <summary>
/// Supplies the localized labels for the forces-in-locations screen. Each property looks up its key
/// in Language.listId on every read, with no caching, and casts the result to string.
/// </summary>
public class XCommandCenter_ForcesInLocations_Screen
{
	public string Forces {get{return (string)Language.listId["id2755"]; }} // Войска
	public string Hero {get{return (string)Language.listId["id2754"]; }} //Герой
	public string HeroIsMissing {get{return (string)Language.listId["id2756"]; }} //Герой!
	public string Available {get{return (string)Language.listId["id2753"]; }} //Доступно
	public string CollectionOfResources {get{return (string)Language.listId["id2751"]; }} //Сбор ресурсов
	public string SentReinforcement {get{return (string)Language.listId["id2752"]; }} //Отправка подкрепления
}

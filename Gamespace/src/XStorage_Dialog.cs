/// <summary>
/// Окно отряд в городе / на хранении
/// </summary>
public class XStorage_Dialog
{
    /// <summary>
    /// Вместимость склада
    /// </summary>
    public string StorageCapacity { get { return (string)Language.listId["id1169"]; } }
    /// <summary>
    /// Начните перетаскивать или выберите войска, которые хотите переместить.
    /// </summary>
    public string ChooseUnitTypeAndAmountToTransferOrJustDragIt { get { return (string)Language.listId["id1176"]; } }
    /// <summary>
    /// Свободное место: {0}
    /// </summary>
    public string NotEnoughPlace { get { return (string)Language.listId["id1180"]; } }
    /// <summary>
    /// Отряд в городе
    /// </summary>
    public string ForcesInTheCity { get { return (string)Language.listId["id1167"]; } }
    /// <summary>
    /// Информация
    /// </summary>
    public string Tab_Info { get { return (string)Language.listId["id1165"]; } }
    /// <summary>
    /// Спрятать
    /// </summary>
    public string HideInStorage { get { return (string)Language.listId["id1177"]; } }
    /// <summary>
    /// Вернуть всех
    /// </summary>
    public string ReturnAll { get { return (string)Language.listId["id1175"]; } }
    /// <summary>
    /// Отряд на хранении
    /// </summary>
    public string ForcesInStorage { get { return (string)Language.listId["id1168"]; } }
    /// <summary>
    /// Склад
    /// </summary>
    public string Tab_Storage { get { return (string)Language.listId["id1166"]; } }
    /// <summary>
    /// Склад
    /// </summary>
    public string Storage { get { return (string)Language.listId["id1178"]; } }
}

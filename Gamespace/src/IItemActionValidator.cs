/*
 * Validates using, buying, or buying and using an item, answering through a bool callback instead
 * of a return value.
 */
using Braredex.Vikings.Server.API.Dictionary;

public interface IItemActionValidator
{
    void ValidateUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler);
    void ValidateBuy(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler);
    void ValidateBuyAndUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler);
}

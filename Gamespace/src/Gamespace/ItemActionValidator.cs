namespace Gamespace
{
    /// <summary>
    /// The item lists' validator: an item may be used while the user holds one; buying is not
    /// offered here, so the user is told to get it in the store and the answer is no.
    /// </summary>
    public class ItemActionValidator : IItemActionValidator
    {
        public void ValidateUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler)
        {
            Data.ItemData data;
            resultHandler(item != null && CoreBase.Game.User.Items.TryGetValue(item.Id, out data) && data.Count > 0);
        }

        public void ValidateBuy(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler)
        {
            PanelManager.OpenAlertDialog(Language.Message.Attention, Language.Items_Store_Dialog.YouCantUseFromStore, PanelManager.Back, Language.Common.Close);
            resultHandler(false);
        }

        public void ValidateBuyAndUse(DictionaryInfo.Item item, ParameterHandler<bool> resultHandler)
        {
            ValidateBuy(item, resultHandler);
        }
    }
}

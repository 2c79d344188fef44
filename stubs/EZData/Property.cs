// Replacement for the EZData binding library (not served by any registry): a bindable value that
// tells its listeners when it changes.
namespace EZData
{
    public abstract class Property
    {
        public event NotifyPropertyChanged OnChange;

        protected void NotifyChange()
        {
            if (OnChange != null)
                OnChange();
        }
    }
}

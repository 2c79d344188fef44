using System.Collections.Generic;

// Replacement for the EZData binding library (not served by any registry): a typed bindable value.
namespace EZData
{
    public class Property<T> : Property
    {
        private T _value;

        public T GetValue()
        {
            return _value;
        }

        public void SetValue(T value)
        {
            if (EqualityComparer<T>.Default.Equals(_value, value))
                return;
            _value = value;
            NotifyChange();
        }
    }
}

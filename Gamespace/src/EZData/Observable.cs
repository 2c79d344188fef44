/*
 * Parameterless notification callbacks for property changes, selection changes and
 * variable-context changes.
 */
namespace EZData
{
    public delegate void NotifyPropertyChanged();

    public delegate void SelectionChangeDelegate();

    public delegate void VariableContextChangeDelegate();
}

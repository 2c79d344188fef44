using UnityEngine;

// Replacement for the EZData binding library (not served by any registry): the component that
// gives a GameObject and its children the data context that their bindings read.
namespace EZData
{
    public class NguiDataContext : MonoBehaviour
    {
        public Context Context;
    }
}

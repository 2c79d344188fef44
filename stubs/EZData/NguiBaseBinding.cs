using System.Collections.Generic;
using EZData;
using UnityEngine;

// Replacement for the EZData binding library (not served by any registry): the base of the
// bindings on a prefab. On Start it binds to the nearest data context up the hierarchy.
public class NguiBaseBinding : MonoBehaviour, IBinding
{
    public virtual IList<string> ReferencedPaths
    {
        get { return new List<string>(); }
    }

    public virtual void Start()
    {
        Bind();
    }

    protected virtual void OnDestroy()
    {
        Unbind();
    }

    public void OnContextChange()
    {
        Unbind();
        Bind();
    }

    protected virtual void Bind()
    {
    }

    protected virtual void Unbind()
    {
    }

    protected Context GetContext(string path)
    {
        for (Transform t = transform; t != null; t = t.parent)
        {
            var holder = t.GetComponent<NguiDataContext>();
            if (holder != null && holder.Context != null)
                return holder.Context;
        }
        return null;
    }

    protected static bool TryFindProperty<T>(Context context, string path, out Property property)
    {
        property = context.FindProperty(path);
        return property is Property<T>;
    }
}

using System.Collections.Generic;
using System.Globalization;
using System.Linq;

// Replacement for the SimpleJson library (not served by any registry): a node read as a number, a
// flag or a list. A node that is not there reads as 0, false or an empty list.
namespace SimpleJson
{
    public static class JSONNodeValues
    {
        extension(JSONNode node)
        {
            public double AsDouble
            {
                get
                {
                    double value;
                    if (node == null || node.Value == null)
                        return 0;
                    if (double.TryParse(node.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                        return value;
                    return node.Value == "true" ? 1 : 0;
                }
            }

            public float AsFloat
            {
                get { return (float)node.AsDouble; }
            }

            public int AsInt
            {
                get { return (int)node.AsDouble; }
            }

            public bool AsBool
            {
                get { return node.AsDouble != 0; }
            }

            public IEnumerable<JSONNode> Children
            {
                get { return node is JSONArray array ? array : Enumerable.Empty<JSONNode>(); }
            }
        }
    }
}

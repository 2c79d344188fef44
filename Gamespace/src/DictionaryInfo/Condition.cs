using System.Collections.Generic;
using SimpleJson;

namespace DictionaryInfo
{
    /// <summary>
    /// What a step asks for: the prices to pay and the buildings to have.
    /// </summary>
    public class Condition
    {
        public readonly List<Price> Prices = new List<Price>();
        public readonly List<Requirement> Requirements = new List<Requirement>();

        public Condition(JSONNode data)
        {
            foreach (JSONNode child in data["prices"].Children)
            {
                Prices.Add(Price.Create(child));
            }
            foreach (JSONNode child in data["requirements"].Children)
            {
                Requirements.Add(new Requirement(child));
            }
        }

        /// <summary>
        /// An empty condition, for the part of one that is still unmet.
        /// </summary>
        public Condition()
        {
        }
    }
}

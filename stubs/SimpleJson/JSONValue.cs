// Replacement for the SimpleJson library (not served by any registry): a string, number or boolean,
// kept as its text.
namespace SimpleJson
{
    public class JSONValue : JSONNode
    {
        private readonly string _value;

        public JSONValue(string value)
        {
            _value = value;
        }

        public override string Value
        {
            get { return _value; }
        }
    }
}

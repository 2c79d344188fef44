using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

// Replacement for the EZData binding library (not served by any registry): a data context whose
// values (members named <Path>Property) and commands (methods named <Path>) bindings find by path.
// A dotted path walks through members that hold other contexts.
namespace EZData
{
    public class Context
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public;

        public Property FindProperty(string path)
        {
            Context owner = FindOwner(ref path);
            var member = owner == null ? null : owner.GetType().GetProperty(path + "Property", Members);
            return member == null ? null : member.GetValue(owner) as Property;
        }

        public Delegate FindCommand(string path, IBinding binding)
        {
            Context owner = FindOwner(ref path);
            var method = owner == null ? null : owner.GetType().GetMethods(Members).FirstOrDefault(m => m.Name == path);
            if (method == null)
                return null;
            var types = method.GetParameters().Select(p => p.ParameterType).Concat(new[] { method.ReturnType }).ToArray();
            return Delegate.CreateDelegate(Expression.GetDelegateType(types), owner, method);
        }

        private Context FindOwner(ref string path)
        {
            Context owner = this;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length - 1 && owner != null; i++)
            {
                var member = owner.GetType().GetProperty(parts[i], Members);
                owner = member == null ? null : member.GetValue(owner) as Context;
            }
            path = parts[parts.Length - 1];
            return owner;
        }
    }
}

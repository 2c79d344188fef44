using System;
using System.Collections.Generic;

namespace SimpleIoC
{
	/// <summary>
	/// Maps an interface or base type to the type that implements it, and builds instances with
	/// the constructor that fits the given arguments.
	/// </summary>
	public class Container
	{
		public static readonly Container Default = new Container();

		private readonly Dictionary<Type, Type> _registrations = new Dictionary<Type, Type>();

		public void Register<TFrom, TTo>() where TTo : TFrom
		{
			_registrations[typeof(TFrom)] = typeof(TTo);
		}

		public Type ResolveType<T>()
		{
			Type type;
			return _registrations.TryGetValue(typeof(T), out type) ? type : null;
		}

		public T Resolve<T>(params object[] parameters) where T : class
		{
			Type type = ResolveType<T>();
			return type == null ? null : (T)CreateInstance(type, parameters);
		}

		/// <summary>
		/// Takes the first constructor whose parameters accept the arguments in order; parameters
		/// past the arguments must have defaults. Returns null when none fits.
		/// </summary>
		public static object CreateInstance(Type type, object[] parameters)
		{
			foreach (var ctor in type.GetConstructors())
			{
				var declared = ctor.GetParameters();
				if (declared.Length < parameters.Length)
					continue;
				var args = new object[declared.Length];
				bool fits = true;
				for (int i = 0; i < declared.Length && fits; i++)
				{
					if (i < parameters.Length)
					{
						args[i] = parameters[i];
						fits = parameters[i] == null ? !declared[i].ParameterType.IsValueType : declared[i].ParameterType.IsInstanceOfType(parameters[i]);
					}
					else
					{
						args[i] = declared[i].DefaultValue;
						fits = declared[i].HasDefaultValue;
					}
				}
				if (fits)
					return ctor.Invoke(args);
			}
			return null;
		}
	}
}

/*
 * Resolves and creates objects by type or type name, first from a name-to-type map built once by
 * reflection over the assembly that holds Core, then from the SimpleIoC default container. Setup
 * must run before the map or the container registrations are used, so each public factory method
 * calls it first. Interface names lose the leading "I" of their last segment so that they can
 * match an implementing class by name. When the map has no usable entry, concrete types are built
 * directly, while interfaces fall back to the container and may resolve to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public class IoCSetup {

	//--- BEGIN: FACTORY METHODS ---

	/// <summary>
	/// Resolve the type based on given type name
	/// void the cast by using the type directly
	/// </summary>
	public static T Resolve<T>(params object[] parameters) where T : class {
		return ResolveByName<T> (typeof(T).FullName, parameters);
	}

	/// <summary>
	/// Resolve the type based on given type name 
	/// <param name="typeName">Type name.</param>
	/// <param name="parameters">Parameters.</param>
	/// </summary>
	public static T ResolveByName<T>(string typeName, params object[] parameters) where T : class {
		Setup();
		// A null argument array is replaced by one holding a single null, so it is passed on as
		// one null argument rather than as no arguments.
		if (parameters == null) {//so that it won't try to fill None param type
			parameters = new object[] { null };
		}

		Type type = typeof(T);
		// For example, "A.B.IFoo" becomes "A.B.Foo" and "IFoo" becomes "Foo".
		if(type.IsInterface && typeName.Substring(typeName.LastIndexOf('.') + 1).StartsWith("I")) {
			if (!typeName.Contains("."))
				typeName = typeName.Substring(1);
			else {
                string[] split = typeName.Split('.');
				split[split.Length - 1] = split[split.Length-1].Substring(1);
				typeName = string.Join(".", split);
			}
		}

        Type gameType;
        if (_gamespaceTypes.TryGetValue(typeName, out gameType)) {
			// If the mapped type does not implement T, this branch is skipped and the code falls
			// through to the container.
			if (typeof(T).IsAssignableFrom(gameType)) {
				T instance = (T) SimpleIoC.Container.CreateInstance(gameType, parameters);
				if (instance != null) {
					return instance;
				} else {
					throw new Exception(string.Format("Type {0} doesn't have appropriate constructor", gameType.FullName));
				}
			}
		} else if (!type.IsInterface && !type.IsAbstract) {
			T instance = (T) SimpleIoC.Container.CreateInstance(type, parameters);
			if (instance != null)
				return instance;
		}

		// This is reached when the map gives no usable type, or when building a concrete type
		// directly returned null.
		T o = SimpleIoC.Container.Default.Resolve<T> (parameters);
		if (o == null) {
			CoreBase.LogWarning ("Type '{0}' doesn't have implementation", typeof(T));
			if (type.IsInterface)
			    return null;
		}

		if (o == null)
			o = (T)SimpleIoC.Container.CreateInstance (typeof(T), parameters);
		return o;
	}

	/// <summary>
	/// Resolves the type.
	/// </summary>
	public static Type ResolveType<T>()where T : class {
		Setup();
		Type type = typeof(T);

        Type gameType;
        // Only classes are looked up, using their full name as the key; interfaces go straight to
        // the container.
        if (!type.IsInterface && _gamespaceTypes.TryGetValue(type.FullName, out gameType) && typeof(T).IsAssignableFrom(gameType)) {
			return gameType;
		}

		Type o = SimpleIoC.Container.Default.ResolveType<T> ();
		if (!type.IsInterface && o == null)
			o = type;
		return o;
	}

	//--- END: FACTORY METHODS ---

	private static readonly Dictionary<string, Type> _gamespaceTypes = new Dictionary<string, Type>();
    private static bool _inited;
     
    public static void Setup() {
        if(_inited)
            return;
        // The flag is set before the work runs, so later calls skip it entirely.
        _inited = true;
        PrepareTypeList();
		SetupDynamicControls();
    }

    private static void PrepareTypeList () {
        var domainAssemblies = AppDomain.CurrentDomain.GetAssemblies();
        var assembly = Assembly.GetAssembly(typeof (Core));
        
        var assemblyTypes = assembly.GetTypes();

        foreach (var type in assemblyTypes) {
            string name;
            // Keys drop the root namespace, so "Gamespace.Panel" becomes "Panel" and
            // "Gamespace.UI.Panel" becomes "UI.Panel" (Substring(10) removes "Gamespace."). If two
            // types produce the same key, the last one wins.
            if (type.Namespace == "Gamespace") {
                name = type.Name;
            } else if (type.Namespace != null && type.Namespace.StartsWith("Gamespace.")) {
                name = type.FullName.Substring(10);
            } else continue;
          
            _gamespaceTypes[name] = type;
        }
    }

	private static void SetupDynamicControls() {
		// Registers IAllianceListBox with AllianceListBox so that container lookups for the
		// interface can succeed.
		SimpleIoC.Container container = SimpleIoC.Container.Default;
		//dynamic adds
		container.Register<IAllianceListBox, AllianceListBox>();
	}

}

using System;
using System.Collections.Generic;
using System.Linq;
using EZData;
using UnityEngine;

// The host's part of the Unity stand-in: the short program that stands for the Unity player. It
// creates the first scene's root object with Core, runs frames on PlayerLoop and reads typed lines
// that stand for what a player does on screen.
public static class Program
{
    private const int FramesAfterCommand = 5;

    public static void Main(string[] args)
    {
        int state = Array.IndexOf(args, "--state");
        if (state >= 0 && state + 1 < args.Length)
            GameServer.StatePath = args[state + 1];
        int bundles = Array.IndexOf(args, "--bundles");
        if (bundles >= 0 && bundles + 1 < args.Length)
            Core.BundlesUrl = args[bundles + 1];
        new GameObject("Core").AddComponent<Core>();
        PlayerLoop.RunFrames(FramesAfterCommand);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            try
            {
                switch (words[0])
                {
                    case "quit":
                        return;
                    case "frames":
                        PlayerLoop.RunFrames(words.Length > 1 && int.TryParse(words[1], out int n) ? n : 1);
                        break;
                    case "open":
                        Open(words[1], words.Skip(2).ToArray());
                        break;
                    case "tap":
                        Tap(words[1], words.Skip(2).ToArray());
                        break;
                    case "show":
                        Show();
                        break;
                    case "back":
                        PanelManager.Back();
                        break;
                    default:
                        Console.WriteLine("unknown command: " + line);
                        break;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetBaseException().Message);
            }
            PlayerLoop.RunFrames(FramesAfterCommand);
        }
    }

    // As a menu or a building tap would: the panel class resolved through IoCSetup, built with the
    // typed arguments in the order of its constructor (those not typed take their defaults) and
    // opened by PanelManager.
    private static void Open(string name, string[] args)
    {
        Type type = typeof(Core).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(DynamicPanel).IsAssignableFrom(t));
        if (type == null)
        {
            Console.WriteLine("no panel class " + name);
            return;
        }
        var resolved = (Type)typeof(IoCSetup).GetMethod("ResolveType").MakeGenericMethod(type).Invoke(null, null);
        var ctor = resolved.GetConstructors().OrderBy(c => c.GetParameters().Length).First(c => c.GetParameters().Length >= args.Length);
        var values = ctor.GetParameters().Select((p, i) => i < args.Length ? Arg(args[i], p.ParameterType, resolved)
            : p.HasDefaultValue ? p.DefaultValue : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null);
        PanelManager.Instance.OpenPanel((DynamicPanel)ctor.Invoke(values.ToArray()), new PanelData());
    }

    // What a prefab's command binding delivers: the command found in the control's data context,
    // called with the typed arguments.
    private static void Tap(string target, string[] args)
    {
        int dot = target.LastIndexOf('.');
        // "Name#n" taps the n-th open control of that class (from 1), as the player picks one of a row.
        string[] name = target.Substring(0, dot).Split('#');
        int nth = name.Length > 1 ? int.Parse(name[1]) : 1;
        DynamicControl control = OpenControls().Where(c => c.GetType().Name.Split('`')[0] == name[0]).Skip(nth - 1).FirstOrDefault();
        Delegate command = control == null ? null : control.FindCommand(target.Substring(dot + 1), null);
        if (command == null)
        {
            // Not an open control: an object of the scene (a city spot or building) by its name, to
            // which NGUI sends the tap's message.
            Transform scene = control == null && CoreBase.Instance != null ? SceneObject(CoreBase.Instance.transform, name[0]) : null;
            if (scene != null)
            {
                scene.gameObject.SendMessage(target.Substring(dot + 1));
                return;
            }
            Console.WriteLine("nothing open to tap: " + target);
            return;
        }
        var parameters = command.Method.GetParameters();
        command.DynamicInvoke(parameters.Select((p, i) => Arg(args[i], p.ParameterType, control.GetType())).ToArray());
    }

    private static Transform SceneObject(Transform parent, string name)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            Transform found = child.gameObject.name == name ? child : SceneObject(child, name);
            if (found != null)
                return found;
        }
        return null;
    }

    private static void Show()
    {
        foreach (DynamicControl control in OpenControls())
        {
            int depth = 0;
            for (DynamicControl parent = control.Parent; parent != null; parent = parent.Parent)
                depth++;
            var values = control.GetType().GetProperties()
                .Where(p => typeof(Property).IsAssignableFrom(p.PropertyType) && p.Name.EndsWith("Property"))
                .Select(p => p.Name.Substring(0, p.Name.Length - 8) + "=" + p.PropertyType.GetMethod("GetValue").Invoke(p.GetValue(control), null));
            Console.WriteLine(new string(' ', depth * 2) + control.GetType().Name + " " + string.Join(", ", values));
        }
        // The world map while it is shown: each block with the atlas texture and scale of its ground tile.
        if (KingdomView_v2.Instance != null && KingdomView_v2.Instance.gameObject.activeInHierarchy)
            foreach (KingdomBlock block in KingdomView_v2.Instance.GetComponentsInChildren<KingdomBlock>())
            {
                Material ground = block.BgTile.GetComponent<Renderer>().sharedMaterial;
                Console.WriteLine(block.gameObject.name + " " + (ground == null || ground.mainTexture == null ? "" : ground.mainTexture.name + "@" + ground.mainTextureScale.x));
            }
    }

    private static IEnumerable<DynamicControl> OpenControls()
    {
        var stack = new Stack<Transform>();
        stack.Push(PanelManager.Instance.PanelsRoot);
        var found = new List<DynamicControl>();
        while (stack.Count > 0)
        {
            Transform t = stack.Pop();
            var holder = t.GetComponent<NguiDataContext>();
            if (holder != null && holder.Context is DynamicControl control && control.WeakVisible)
                found.Add(control);
            for (int i = t.childCount - 1; i >= 0; i--)
                stack.Push(t.GetChild(i));
        }
        return found;
    }

    // A typed word as the parameter wants it: an enum by name or number, a building of the current
    // city by its key, an untyped argument of a generic control as its type argument, else as the
    // enum member it names (ResourceType.Food).
    private static object Arg(string word, Type type, Type owner)
    {
        if (type == typeof(object) && owner.IsGenericType)
            return Arg(word, owner.GetGenericArguments()[0], owner);
        Type named = type != typeof(object) ? null : typeof(Core).Assembly.GetTypes().Concat(typeof(Braredex.Vikings.Server.API.Dictionary.ResourceType).Assembly.GetTypes())
            .FirstOrDefault(t => t.IsEnum && word.StartsWith(t.Name + "."));
        if (named != null)
            return Enum.Parse(named, word.Substring(named.Name.Length + 1));
        if (type.IsEnum)
            return Enum.Parse(type, word);
        if (type == typeof(Data.BuildingData) || type == typeof(DictionaryInfo.Building))
        {
            Data.BuildingData building = CoreBase.Game.User.CurrentCity.Buildings[word];
            return type == typeof(Data.BuildingData) ? building : building.Building;
        }
        return Convert.ChangeType(word, type);
    }
}

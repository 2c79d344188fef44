/*
 * Defines console cheat commands that bind a command word to a delegate taking zero to four typed
 * arguments. A command line is split on spaces: the first token is the command word, and the rest
 * are parsed by position into the delegate's parameter types. Unsupported types, and missing or
 * unparsable values, fall back to defaults. ToString renders the command with its parameter type
 * names for listing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public abstract class CheatsCommandBase
{
	private static char[] separators = new char[1] { ' ' };

	public string Command { get; protected set; }

	public string Description { get; protected set; }

	public CheatsCommandBase(string command, string description = "")
	{
		Command = command;
		Description = description;
	}

	public abstract void Exec(string input = null);

	public virtual List<string> GetParameters()
	{
		return new List<string>();
	}

	public bool IsMatch(string input)
	{
		// Matching is by substring: the lowercased first token only has to occur within Command,
		// so "add" matches a command "additem". An empty input yields one empty token, which every
		// command contains.
		string[] array = input.Split(' ');
		if (array.Length > 0)
		{
			return Command.Contains(array[0].ToLowerInvariant());
		}
		return false;
	}

	public override string ToString()
	{
		return Command + "(" + string.Join(",", GetParameters().ToArray()) + ")";
	}

	protected static string[] GetParameters(string input, int count)
	{
		// The count caps the split, so the last slot keeps the rest of the line with its spaces.
		// For example, count 2 on "say hello world" gives "say" and "hello world". Empty entries
		// from repeated spaces are dropped.
		List<string> list = new List<string>(input.Trim().Split(separators, count, StringSplitOptions.RemoveEmptyEntries));
		return list.ToArray();
	}

	protected static T ParseParam<T>(string param)
	{
		Type typeFromHandle = typeof(T);
		if (typeFromHandle.Equals(typeof(bool)))
		{
			// A boolean is true only for the exact text "1". Anything else, including "true", is
			// false.
			return (T)Convert.ChangeType(param == "1", typeof(T));
		}
		if (typeFromHandle.Equals(typeof(string)))
		{
			return (T)Convert.ChangeType(param, typeof(T));
		}
		if (typeFromHandle.Equals(typeof(int)))
		{
			int result = 0;
			// Unparsable numbers become 0 instead of throwing.
			return (T)Convert.ChangeType(int.TryParse(param, out result) ? result : 0, typeof(T));
		}
		if (typeFromHandle.Equals(typeof(float)))
		{
			float result2 = 0f;
			return (T)Convert.ChangeType(float.TryParse(param, out result2) ? result2 : 0f, typeof(T));
		}
		return default(T);
	}

	protected static T GetParam<T>(string[] parameters, int index)
	{
		// Missing arguments also yield the default, so a short command line still invokes the
		// action.
		if (parameters.Length <= index)
		{
			return default(T);
		}
		return ParseParam<T>(parameters[index]);
	}
}
public class CheatsCommand : CheatsCommandBase
{
	private Action Action;

	public CheatsCommand(string command, Action action, string description = "")
		: base(command, description)
	{
		Action = action;
	}

	public override void Exec(string input = null)
	{
		if (Action != null)
		{
			Action();
		}
	}
}
public class CheatsCommand<T1> : CheatsCommandBase
{
	private Action<T1> Action;

	public CheatsCommand(string command, Action<T1> action, string description = "")
		: base(command, description)
	{
		Action = action;
	}

	public override List<string> GetParameters()
	{
		return new List<string> { typeof(T1).Name };
	}

	public override void Exec(string input)
	{
		// Index 0 holds the command word, so arguments start at index 1. A count of 2 leaves the
		// single argument holding the rest of the line.
		string[] parameters = GetParameters(input, 2);
		if (Action != null)
		{
			Action(GetParam<T1>(parameters, 1));
		}
	}
}
public class CheatsCommand<T1, T2> : CheatsCommandBase
{
	private Action<T1, T2> Action;

	public CheatsCommand(string command, Action<T1, T2> action, string description = "")
		: base(command, description)
	{
		Action = action;
	}

	public override List<string> GetParameters()
	{
		return new List<string> { typeof(T1).Name, typeof(T2).Name };
	}

	public override void Exec(string input)
	{
		// Splitting into one slot more than the number of arguments keeps the command word
		// separate, and the last argument takes any trailing text.
		string[] parameters = GetParameters(input, 3);
		if (Action != null)
		{
			Action(GetParam<T1>(parameters, 1), GetParam<T2>(parameters, 2));
		}
	}
}
public class CheatsCommand<T1, T2, T3> : CheatsCommandBase
{
	private Action<T1, T2, T3> Action;

	public CheatsCommand(string command, Action<T1, T2, T3> action, string description = "")
		: base(command, description)
	{
		Action = action;
	}

	public override List<string> GetParameters()
	{
		return new List<string>
		{
			typeof(T1).Name,
			typeof(T2).Name,
			typeof(T3).Name
		};
	}

	public override void Exec(string input)
	{
		string[] parameters = GetParameters(input, 4);
		if (Action != null)
		{
			Action(GetParam<T1>(parameters, 1), GetParam<T2>(parameters, 2), GetParam<T3>(parameters, 3));
		}
	}
}
public class CheatsCommand<T1, T2, T3, T4> : CheatsCommandBase
{
	private Action<T1, T2, T3, T4> Action;

	public CheatsCommand(string command, Action<T1, T2, T3, T4> action, string description = "")
		: base(command, description)
	{
		Action = action;
	}

	public override List<string> GetParameters()
	{
		return new List<string>
		{
			typeof(T1).Name,
			typeof(T2).Name,
			typeof(T3).Name,
			typeof(T4).Name
		};
	}

	public override void Exec(string input)
	{
		string[] parameters = GetParameters(input, 5);
		if (Action != null)
		{
			Action(GetParam<T1>(parameters, 1), GetParam<T2>(parameters, 2), GetParam<T3>(parameters, 3), GetParam<T4>(parameters, 4));
		}
	}
}

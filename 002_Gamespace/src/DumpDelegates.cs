using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class DumpDelegates : MonoBehaviour
{
    public MonoBehaviour Target;

    protected string _result = string.Empty;

    protected Vector2 _scrollPos = Vector2.zero;

    private static HashSet<object> processed = new HashSet<object>();

    public void OnGUI()
    {
        if (!(Target == null))
        {
            if (GUILayout.Button("Dump"))
            {
                _result = Dump(Target);
                _scrollPos = Vector2.zero;
            }
            _scrollPos = GUILayout.BeginScrollView(_scrollPos);
            GUILayout.Label(_result);
            GUILayout.EndScrollView();
        }
    }

    public static string Dump(object Target)
	{
		// The visited set is static and shared, so it is cleared before and after each dump. This
		// makes repeated dumps start fresh.
		processed.Clear();
		string result = DumpInternal(Target);
		processed.Clear();
		return result;
	}

	private static string DumpInternal(object Target)
	{
		// Each object is visited at most once, which stops reference cycles from recursing
		// forever.
		processed.Add(Target);
		string text = string.Empty;
		Type type = Target.GetType();
		string text2 = string.Empty;
		HashSet<FieldInfo> hashSet = new HashSet<FieldInfo>();
		// Walks up to object, collecting reference-type fields (instance and static, any
		// visibility) and arrays of reference types. Value types and strings cannot hold
		// subscriptions.
		for (Type type2 = type; !type2.Equals(typeof(object)) && type2 != null; type2 = type2.BaseType)
		{
			FieldInfo[] fields = type2.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			foreach (FieldInfo fieldInfo in fields)
			{
				if (!fieldInfo.FieldType.IsPrimitive && !fieldInfo.FieldType.IsValueType && !fieldInfo.FieldType.Equals(typeof(string)))
				{
					if (!fieldInfo.FieldType.IsArray)
					{
						hashSet.Add(fieldInfo);
						continue;
					}
					Type elementType = fieldInfo.FieldType.GetElementType();
					if (!elementType.IsPrimitive && !elementType.IsValueType && !elementType.Equals(typeof(string)))
					{
						hashSet.Add(fieldInfo);
					}
				}
			}
		}
		foreach (FieldInfo item2 in hashSet)
		{
			object objA = item2.GetValue(Target);
			if (processed.Contains(objA))
			{
				continue;
			}
			processed.Add(objA);
			if (objA is Delegate)
			{
				Delegate[] invocationList = (objA as Delegate).GetInvocationList();
				if (invocationList.Length == 0)
				{
					continue;
				}
				// Header line, e.g. "Game.ChatManager::MessagesAdded (2):", then one
				// "\t+Type::Method" line per subscriber.
				text += $"{type.FullName}::{item2.Name} ({invocationList.Length}):{Environment.NewLine}";
				Delegate[] array = invocationList;
				foreach (Delegate @delegate in array)
				{
					if (@delegate == null)
					{
						Debug.LogWarning("Something stange:" + item2.DeclaringType.FullName + "::" + item2.Name);
						continue;
					}
					// Static handlers have no Target, so their declaring type is printed instead.
					text = text + "\t+" + ((@delegate.Target == null) ? @delegate.Method.DeclaringType.FullName : @delegate.Target.GetType().FullName) + "::" + ((@delegate.Method == null) ? "null" : @delegate.Method.Name) + Environment.NewLine;
				}
			}
			else if (objA != null)
			{
				text2 += DumpInternal(objA);
			}
		}
		if (!string.IsNullOrEmpty(text))
		{
			// Only this object's own delegates are logged; nested results are appended after them
			// in the returned text.
			Debug.Log(text);
		}
		text += text2;
		return text;
	}
}

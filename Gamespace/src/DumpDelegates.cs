/*
 * Provides a debug tool that walks an object graph by reflection and reports each non-empty
 * delegate field with the type and method of every subscriber. An OnGUI button dumps the assigned
 * Target into a scrollable label. Dump clears a static visited set before and after the walk, so
 * shared or cyclic references are visited once per dump.
 */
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
		processed.Clear();
		string result = DumpInternal(Target);
		processed.Clear();
		return result;
	}

	private static string DumpInternal(object Target)
	{
		processed.Add(Target);
		string dump = string.Empty;
		Type type = Target.GetType();
		string nestedDump = string.Empty;
		HashSet<FieldInfo> referenceFields = new HashSet<FieldInfo>();
		// Walks up the base types so that private fields declared in ancestors are included.
		// DeclaredOnly keeps each field from being listed twice.
		for (Type declaringType = type; !declaringType.Equals(typeof(object)) && declaringType != null; declaringType = declaringType.BaseType)
		{
			FieldInfo[] fields = declaringType.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
			foreach (FieldInfo fieldInfo in fields)
			{
				// Only reference-type fields, and arrays of reference elements, are kept.
				// Primitives, structs, strings and arrays of those are skipped.
				if (!fieldInfo.FieldType.IsPrimitive && !fieldInfo.FieldType.IsValueType && !fieldInfo.FieldType.Equals(typeof(string)))
				{
					if (!fieldInfo.FieldType.IsArray)
					{
						referenceFields.Add(fieldInfo);
						continue;
					}
					Type elementType = fieldInfo.FieldType.GetElementType();
					if (!elementType.IsPrimitive && !elementType.IsValueType && !elementType.Equals(typeof(string)))
					{
						referenceFields.Add(fieldInfo);
					}
				}
			}
		}
		foreach (FieldInfo field in referenceFields)
		{
			object value = field.GetValue(Target);
			// A value already seen, in this branch or an earlier one, is skipped, which also stops
			// cycles.
			if (processed.Contains(value))
			{
				continue;
			}
			processed.Add(value);
			// Null field values are recorded as visited but produce no output.
			if (value is Delegate)
			{
				Delegate[] invocationList = (value as Delegate).GetInvocationList();
				if (invocationList.Length == 0)
				{
					continue;
				}
				dump += $"{type.FullName}::{field.Name} ({invocationList.Length}):{Environment.NewLine}";
				foreach (Delegate @delegate in invocationList)
				{
					if (@delegate == null)
					{
						Debug.LogWarning("Something stange:" + field.DeclaringType.FullName + "::" + field.Name);
						continue;
					}
					// Static handlers have no target, so the method's declaring type is printed
					// instead.
					dump = dump + "\t+" + ((@delegate.Target == null) ? @delegate.Method.DeclaringType.FullName : @delegate.Target.GetType().FullName) + "::" + ((@delegate.Method == null) ? "null" : @delegate.Method.Name) + Environment.NewLine;
				}
			}
			else if (value != null)
			{
				nestedDump += DumpInternal(value);
			}
		}
		if (!string.IsNullOrEmpty(dump))
		{
			// Only this object's own delegates are logged; nested results are appended after them
			// in the returned dump.
			Debug.Log(dump);
		}
		dump += nestedDump;
		return dump;
	}
}

using System;
using System.Reflection;
using SimpleJson;

/// <summary>
/// Texts found by the names of their holders in Language.
/// </summary>
public static class LanguageHelper
{
	/// <summary>
	/// The text at index of the list named array in the holder named holder. Holders that come in
	/// variants (Tutorial_1, Tutorial_2) are named without the number, and variant 0 reads the
	/// first. A missing holder, list or text gives an empty string, or throws when throwIfMissing is
	/// set.
	/// </summary>
	public static string GetLanguageArrayValue(string holder, string array, int index, int variant, bool throwIfMissing)
	{
		FieldInfo field = typeof(Language).GetField(holder + "_" + (variant + 1), BindingFlags.Public | BindingFlags.Static)
			?? typeof(Language).GetField(holder, BindingFlags.Public | BindingFlags.Static);
		object texts = field == null ? null : field.GetValue(null);
		PropertyInfo list = texts == null ? null : texts.GetType().GetProperty(array);
		JSONArray values = list == null ? null : list.GetValue(texts) as JSONArray;
		string value = values == null || index < 0 || index >= values.Count ? null : (string)values[index];
		if (value == null && throwIfMissing)
		{
			throw new ArgumentException("No text " + holder + "." + array + "[" + index + "]");
		}
		return value ?? string.Empty;
	}

	/// <summary>
	/// The name of an item as the alliance city's conditions list it.
	/// </summary>
	public static string PluralizeAllianceCityItem(int itemId)
	{
		return (string)Language.Items.Name[itemId] ?? string.Empty;
	}
}

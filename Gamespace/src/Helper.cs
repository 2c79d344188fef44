using System;
using System.Collections;
using System.Globalization;
using System.Text;
using UnityEngine;

/// <summary>
/// Small shared tools: delayed calls and text formatting.
/// </summary>
public static class Helper
{
	public static void Wait(float seconds, Action action, string name = null)
	{
		CoreBase.PersistentCoroutines.StartCoroutine(WaitCoroutine(new WaitForSeconds(seconds), action));
	}

	public static void Wait1Frame(Action action)
	{
		CoreBase.PersistentCoroutines.StartCoroutine(WaitCoroutine(null, action));
	}

	private static IEnumerator WaitCoroutine(YieldInstruction wait, Action action)
	{
		yield return wait;
		action();
	}

	/// <summary>
	/// Calls action after the given number of frames; none or fewer than one means the next frame.
	/// </summary>
	public static void WaitFrame(int frames, Action action)
	{
		CoreBase.PersistentCoroutines.StartCoroutine(WaitFramesCoroutine(frames, action));
	}

	private static IEnumerator WaitFramesCoroutine(int frames, Action action)
	{
		do
		{
			yield return null;
		}
		while (--frames > 0);
		action();
	}

	/// <summary>
	/// A duration as "HH:MM:SS", with the days ahead when there are any: 90061 gives
	/// "1d" + separator + "01:01:01". Negative durations count as zero.
	/// </summary>
	public static string SecondsToString(double seconds, string separator = " ")
	{
		long total = seconds > 0 ? (long)Math.Ceiling(seconds) : 0;
		long days = total / 86400;
		string time = string.Format("{0:00}:{1:00}:{2:00}", total % 86400 / 3600, total % 3600 / 60, total % 60);
		return days > 0 ? days + "d" + separator + time : time;
	}

	/// <summary>
	/// The whole part in groups of three split by separator, and up to two decimals after a point:
	/// 1234567.5 gives "1,234,567.5". A percentage gets a "%" after it.
	/// </summary>
	public static string FormatNumberWithSeparator(double number, string separator = ",", bool percent = false)
	{
		double rounded = Math.Round(number, 2);
		string digits = Math.Truncate(Math.Abs(rounded)).ToString("0", CultureInfo.InvariantCulture);
		var sb = new StringBuilder();
		if (rounded < 0)
		{
			sb.Append('-');
		}
		for (int i = 0; i < digits.Length; i++)
		{
			if (i > 0 && (digits.Length - i) % 3 == 0)
			{
				sb.Append(separator);
			}
			sb.Append(digits[i]);
		}
		double fraction = Math.Abs(rounded) - Math.Truncate(Math.Abs(rounded));
		if (fraction > 0.0001)
		{
			sb.Append(fraction.ToString(".##", CultureInfo.InvariantCulture));
		}
		if (percent)
		{
			sb.Append('%');
		}
		return sb.ToString();
	}

	/// <summary>
	/// A short form of a count: 950 stays "950", 1500 gives "1.5K", 2000000 gives "2M".
	/// </summary>
	public static string ConvertIntNumberToString(long number)
	{
		long abs = Math.Abs(number);
		if (abs >= 1000000)
		{
			return (number / 1000000.0).ToString("0.#", CultureInfo.InvariantCulture) + "M";
		}
		if (abs >= 1000)
		{
			return (number / 1000.0).ToString("0.#", CultureInfo.InvariantCulture) + "K";
		}
		return number.ToString(CultureInfo.InvariantCulture);
	}

	public static string FormatPercent(string value)
	{
		return value + "%";
	}

	/// <summary>
	/// A map point as the player reads it: kingdom, then X and Y.
	/// </summary>
	public static string CoordToUIString(this Point point)
	{
		return string.Format("K:{0} X:{1} Y:{2}", point.Z, point.X, point.Y);
	}

	public static bool IsTopAnchor(UIWidget widget)
	{
		return widget.pivot == UIWidget.Pivot.Top || widget.pivot == UIWidget.Pivot.TopLeft || widget.pivot == UIWidget.Pivot.TopRight;
	}

	public static bool IsBottomAnchor(UIWidget widget)
	{
		return widget.pivot == UIWidget.Pivot.Bottom || widget.pivot == UIWidget.Pivot.BottomLeft || widget.pivot == UIWidget.Pivot.BottomRight;
	}

	/// <summary>
	/// Calls action on root and on every transform under it, parents before their children.
	/// </summary>
	public static void Traverse(Transform root, Action<Transform> action)
	{
		action(root);
		for (int i = 0; i < root.childCount; i++)
		{
			Traverse(root.GetChild(i), action);
		}
	}

	public static string FormatNumberWithSeparator(this long number, string separator = ",", bool percent = false)
	{
		return FormatNumberWithSeparator((double)number, separator, percent);
	}

	/// <summary>
	/// A span in whole days: 90061 seconds gives "1d", less than a day "0d".
	/// </summary>
	public static string SecondsToStringFromDays(this double seconds)
	{
		return (seconds > 0 ? (long)(seconds / 86400) : 0) + "d";
	}
}

/*
 * Folds runs of separate Hangul jamo in a symbol list into precomposed syllables, and splits
 * syllables back into jamo. Parse walks the visible symbols. At each one, SearchCombination (with
 * SearchMedial and SearchFinal) counts how many following visible symbols form an initial, a
 * medial of one to three jamo and a final of up to two. Combine then writes the syllable into the
 * first symbol and hides the rest. Where no syllable starts, CombinePair merges two jamo into a
 * double consonant or compound vowel. The index lists are built lazily, once, by PrepareLists and
 * shared by all calls.
 */
using System.Collections.Generic;
using System.Text;

public static class UIStringHangul
{
	/// <summary>
	/// Unicode precomposed syllable block. Combine and Decompose use syllable = start + 588*initial
	/// + 28*medial + final, where 588 is 21 medials times 28 finals.
	/// </summary>
	private const int _syllableStart = 44032;
	private const int _syllableEnd = 55203;

	private const int _modernJamoStart = 12593;
	private const int _modernJamoEnd = 12643;

	private const int _modernInitialStart = 12593;
	private const int _modernInitialEnd = 12622;
	private const int _modernMedialStart = 12623;
	private const int _modernMedialEnd = 12643;
	/// <summary>
	/// Starts one below the first consonant so that final index 0 means no final. ㄴ (12596) then
	/// lands at index 4, which is its slot in the formula.
	/// </summary>
	private const int _modernFinalStart = 12592;
	private const int _modernFinalEnd = 12622;

	private const int _archaicInitialStart = 4352;
	private const int _archaicInitialEnd = 4370;
	private const int _archaicMedialStart = 4449;
	private const int _archaicMedialEnd = 4469;
	private const int _archaicFinalStart = 4519;
	private const int _archaicFinalEnd = 4546;

	/// <summary>
	/// Offsets skipped so that list indices follow the formula's order: 19 initials, and 28 final
	/// slots counting the empty one.
	/// </summary>
	private static readonly List<int> _modernInitialExclude = new List<int>() { 2, 4, 5, 9, 10, 11, 12, 13, 14, 15, 19 };
	private static readonly List<int> _modernFinalExclude = new List<int>() { 8, 19, 25 };

	/// <summary>
	/// Built by PrepareLists, which must run before IsInitial, IsMedial, IsFinal, Combine or
	/// Decompose read them.
	/// </summary>
	private static List<int> _modernInitialList;
	private static List<int> _modernMedialList;
	private static List<int> _modernFinalList;

	/// <summary>
	/// Two consonants that merge into one, keyed by both in order. Decompose also reads this table
	/// backwards to split a cluster final.
	/// </summary>
	private static readonly Dictionary<string, char> _doubleJamo = new Dictionary<string, char>()
	{
		{ "ㄱㄱ", 'ㄲ' }, { "ㄷㄷ", 'ㄸ' }, { "ㅂㅂ", 'ㅃ' }, { "ㅅㅅ", 'ㅆ' }, { "ㅈㅈ", 'ㅉ' },
		{ "ㄱㅅ", 'ㄳ' }, { "ㄴㅈ", 'ㄵ' }, { "ㄴㅎ", 'ㄶ' }, { "ㄹㄱ", 'ㄺ' }, { "ㄹㅁ", 'ㄻ' },
		{ "ㄹㅂ", 'ㄼ' }, { "ㄹㅅ", 'ㄽ' }, { "ㄹㅌ", 'ㄾ' }, { "ㄹㅍ", 'ㄿ' }, { "ㄹㅎ", 'ㅀ' },
		{ "ㅂㅅ", 'ㅄ' }
	};

	/// <summary>
	/// A result can be the first half of another key, which lets SearchMedial chain three vowels:
	/// ㅗㅏ gives ᅪ, then ᅪㅣ gives ᅫ.
	/// </summary>
	private static readonly Dictionary<string, char> _medialCombinationJamo = new Dictionary<string, char>()
	{
		{ "ㅗㅏ", 'ᅪ' }, { "ㅜㅓ", 'ㅝ' }, { "ㅗㅐ", 'ᅫ' }, { "ㅜㅔ", 'ㅞ' }, { "ㅏㅣ", 'ㅐ' },
		{ "ㅓㅣ", 'ㅔ' }, { "ᅪㅣ", 'ᅫ' }, { "ㅗㅣ", 'ᅬ' }, { "ㅝㅣ", 'ㅞ' }, { "ㅜㅣ", 'ㅟ' },
		{ "ㅡㅣ", 'ㅢ' }
	};

	/// <summary>
	/// Initial is set only when an initial is followed by a medial. Medial (0 to 3) and Final (0 to
	/// 2) count the visible symbols each part spans.
	/// </summary>
	private struct SymbolCombination
	{
		public bool Initial;
		public int Medial;
		public int Final;
	}

	public static void Parse(BetterList<UISymbolInfo> symbols)
	{
		// Quick short-test for Hangul chars only existing
		bool hasHangul = false;
		for (int i = 0; i < symbols.size; ++i)
		{
			if (!IsHangul(symbols[i].Character))
				continue;

			hasHangul = true;
			break;
		}

		// Returns before building the lists when no symbol is a syllable or a compatibility jamo.
		if (!hasHangul)
			return;

		PrepareLists();

		int j = 0;
		for (; j < symbols.size; ++j)
		{
			if (symbols[j].IsHidden)
				continue;

			SymbolCombination sc = SearchCombination(symbols, j);

			// After a merge, CombinePair returns j-1, so the increment revisits the same symbol: ㄱ
			// ㄱ ㅏ first becomes ㄲ, then 까.
			if (!sc.Initial)
			{
				j = CombinePair(symbols, j);
				continue;
			}

			Combine(symbols, j, sc);
		}
	}

	private static void PrepareLists()
	{
		if (_modernInitialList != null)
			return;

		_modernInitialList = PrepareList(_modernInitialStart, _modernInitialEnd, _modernInitialExclude);
		_modernMedialList = PrepareList(_modernMedialStart, _modernMedialEnd, null);
		_modernFinalList = PrepareList(_modernFinalStart, _modernFinalEnd, _modernFinalExclude);
	}

	/// <summary>
	/// Keeps each code point whose offset from first is not excluded, so its list index is its
	/// position in the formula.
	/// </summary>
	private static List<int> PrepareList(int first, int last, List<int> exclude)
	{
		List<int> list = new List<int>(last - first + 1);

		for (int i = first; i <= last; ++i)
		{
			int temp = i - first;

			if (exclude != null && exclude.Contains(temp))
				continue;

			list.Add(i);
		}

		return list;
	}

	private static bool IsHangul(int c)
	{
		return IsHangulSyllable(c) || IsHangulModernJamo(c);
	}

	private static bool IsHangulSyllable(int c)
	{
		return c >= _syllableStart && c <= _syllableEnd;
	}

	private static bool IsHangulModernJamo(int c)
	{
		return c >= _modernJamoStart && c <= _modernJamoEnd;
	}

	/// <summary>
	/// Conjoining jamo are accepted by range; compatibility jamo only if present in the prepared
	/// list.
	/// </summary>
	private static bool IsInitial(int c)
	{
		if (c >= _archaicInitialStart && c <= _archaicInitialEnd)
			return true;

		return _modernInitialList.Contains(c);
	}

	private static bool IsMedial(int c)
	{
		if (c >= _archaicMedialStart && c <= _archaicMedialEnd)
			return true;

		return _modernMedialList.Contains(c);
	}

	private static bool IsFinal(int c)
	{
		if (c >= _archaicFinalStart && c <= _archaicFinalEnd)
			return true;

		return _modernFinalList.Contains(c);
	}

	/// <summary> Combines characters to get a new character.
	/// If the final is 0 or not set, 2 jamo consisting character is returned. </summary>
	private static int Combine(int initial, int medial, int final = 0)
	{
		// Compatibility jamo map through their list index; anything else is offset from the start
		// of its conjoining block. Example: ㄱ, ㅏ, ㄴ give 0, 0 and 4, so 44032 + 4 = 44036 (간).
		initial = (IsHangulModernJamo(initial)) ? _modernInitialList.IndexOf(initial) : initial - 0x1100;
		medial = (IsHangulModernJamo(medial)) ? _modernMedialList.IndexOf(medial) : medial - 0x1161;

		if (final != 0)
			final = (IsHangulModernJamo(final)) ? _modernFinalList.IndexOf(final) : final - 0x11A7;

		return _syllableStart + final + (28 * medial) + (588 * initial);
	}

	/// <summary>
	/// Returns 0 when neither table has the pair. Combine folds multi-jamo medials and finals
	/// through this before indexing.
	/// </summary>
	private static int CombinePair(int c1, int c2)
	{
		string temp = string.Empty;
		temp += (char)c1;
		temp += (char)c2;

		if (_doubleJamo.ContainsKey(temp))
			return _doubleJamo[temp];

		if (_medialCombinationJamo.ContainsKey(temp))
			return _medialCombinationJamo[temp];

		return 0;
	}

	/// <summary> Get the next not hidden symbol. </summary>
	/// <returns> Returns -1 if not found, otherwise return the next index. </returns>
	private static int GetNextSymbol(BetterList<UISymbolInfo> symbols, int x)
	{
		while (x < symbols.size)
		{
			if (!symbols[x].IsHidden)
				return x;

			++x;
		}

		return -1;
	}

	private static bool SearchPair(BetterList<UISymbolInfo> symbols, int x)
	{
		x = GetNextSymbol(symbols, x);

		if (x == -1)
			return false;

		UISymbolInfo sym1 = symbols[x];

		x = GetNextSymbol(symbols, x + 1);

		if (x == -1)
			return false;

		UISymbolInfo sym2 = symbols[x];

		return IsPair(sym1, sym2);
	}

	private static bool IsPair(UISymbolInfo sym1, UISymbolInfo sym2)
	{
		string temp = string.Empty;
		temp += (char)sym1.Character;
		temp += (char)sym2.Character;

		return _doubleJamo.ContainsKey(temp);
	}

	private static bool IsMedialPair(UISymbolInfo sym1, UISymbolInfo sym2)
	{
		return GetMedialPair(sym1, sym2) != -1;
	}

	private static int GetMedialPair(UISymbolInfo sym1, UISymbolInfo sym2)
	{
		return GetMedialPair(sym1.Character, sym2.Character);
	}

	private static int GetMedialPair(int sym1, int sym2)
	{
		string temp = string.Empty;
		temp += (char)sym1;
		temp += (char)sym2;

		int ret = _medialCombinationJamo.ContainsKey(temp) ? _medialCombinationJamo[temp] : -1;
		return ret;
	}

	private static SymbolCombination SearchCombination(BetterList<UISymbolInfo> symbols, int x_)
	{
		SymbolCombination sc = new SymbolCombination();
		int x = GetNextSymbol(symbols, x_);

		if (x == -1)
			return sc;

		if (!IsInitial(symbols[x].Character))
			return sc;

		// Found initial

		sc.Medial = SearchMedial(symbols, x + 1);

		if (sc.Medial == 0)
			return sc;

		// Found initial and medial
		sc.Initial = true;

		int x1 = x;
		// Runs Medial+1 times, stepping from the initial past each medial to the first visible
		// symbol after them.
		for (int i = sc.Medial; i >= 0; --i)
			x1 = GetNextSymbol(symbols, x1 + 1);

		if (x1 == -1)
			return sc;

		// Detect if it is a valid final
		sc.Final = SearchFinal(symbols, x1);
		return sc;
	}

	/// <summary>
	/// Returns 1 for a single vowel, 2 when the first two combine, 3 when that compound takes a
	/// third, and 0 when no medial starts at x.
	/// </summary>
	private static int SearchMedial(BetterList<UISymbolInfo> symbols, int x)
	{
		int x1 = GetNextSymbol(symbols, x);

		if (x1 == -1)
			return 0;

		UISymbolInfo sym1 = symbols[x1];

		if (!IsMedial(sym1.Character))
			return 0;

		// Found at least 1 pair of Medial

		int x2 = GetNextSymbol(symbols, x1 + 1);

		if (x2 == -1)
			return 1;

		UISymbolInfo sym2 = symbols[x2];

		if (!IsMedial(sym2.Character))
			return 1;

		int TheCombination = GetMedialPair(sym1.Character, sym2.Character);

		if (TheCombination == -1) // Not a valid combination
			return 1;

		// Found a proper medial combination
		// Try to find the last medial (3rd)
		int x3 = GetNextSymbol(symbols, x2 + 1);

		// No more characters left
		if (x3 == -1)
			return 2;

		UISymbolInfo sym3 = symbols[x3];

		if (!IsMedial(sym3.Character))
			return 2;

		TheCombination = GetMedialPair(TheCombination, sym3.Character);

		return (TheCombination == -1) ? 2 : 3;
	}

	/// <summary>
	/// A consonant followed by a vowel is left to start the next syllable. ㄷㅏㄹㄱㅏ gets final 1 (ㄹ)
	/// and reads 달가, while ㄷㅏㄹㄱ gets 2 and becomes 닭. Likewise, the ㄴ in ㄱㅏㄴㅏ gets 0.
	/// </summary>
	private static int SearchFinal(BetterList<UISymbolInfo> symbols, int x)
	{
		int x1 = GetNextSymbol(symbols, x);

		if (x1 == -1)
			return 0;

		UISymbolInfo sym1 = symbols[x1];

		if (!IsFinal(sym1.Character))
			return 0;

		int x2 = GetNextSymbol(symbols, x1 + 1);

		if (x2 == -1)
			return 1;

		UISymbolInfo sym2 = symbols[x2];

		// Case: top, left, right (medial)
		if (IsInitial(sym1.Character) && IsMedial(sym2.Character))
			return 0;

		if (!IsFinal(sym2.Character))
			return 1;

		// Final found
		if (!SearchPair(symbols, x) || !IsFinal(CombinePair(sym1.Character, sym2.Character)))
			return 1;

		int x3 = GetNextSymbol(symbols, x2 + 1);

		if (x3 == -1)
			return 2;

		UISymbolInfo sym3 = symbols[x3];

		// Case: top, left, hori (medial)
		if (IsInitial(sym2.Character) && IsMedial(sym3.Character))
			return 1;

		// Pair found, x1, x2, x3 is now a pair final
		return 2;
	}

	/// <summary>
	/// Expects sc from SearchCombination at the same x, so every symbol fetched here exists.
	/// UISymbolInfo is a struct, so each changed copy is written back. Taken medials and finals end
	/// hidden and unselectable.
	/// </summary>
	private static void Combine(BetterList<UISymbolInfo> symbols, int x, SymbolCombination sc)
	{
		// Get the first jamo symbol
		int x_1 = GetNextSymbol(symbols, x);
		UISymbolInfo sym_1 = symbols[x_1];

		int x_2 = GetNextSymbol(symbols, x_1 + 1);
		UISymbolInfo sym_2 = symbols[x_2];

		int x_n = x_2;

		sym_2.IsHidden = true;
		sym_2.CanSelect = false;
		symbols[x_2] = sym_2;

		int medialJamo = sym_2.Character;

		if (sc.Medial > 1)
		{
			// Get the 2nd jamo symbol
			int x_3 = GetNextSymbol(symbols, x_2 + 1);
			UISymbolInfo sym_3 = symbols[x_3];

			sym_3.IsHidden = true;
			sym_3.CanSelect = false;
			symbols[x_3] = sym_3;

			x_n = x_3;

			medialJamo = CombinePair(medialJamo, sym_3.Character);

			if (sc.Medial > 2)
			{
				// Get the 3nd jamo symbol
				int x_4 = GetNextSymbol(symbols, x_3 + 1);
				UISymbolInfo sym_4 = symbols[x_4];

				sym_4.IsHidden = true;
				sym_4.CanSelect = false;
				symbols[x_4] = sym_4;

				x_n = x_4;

				medialJamo = CombinePair(medialJamo, sym_4.Character);
			}
		}

		int finalJamo = 0;

		// The final begins after x_n, the last medial symbol taken.
		if (sc.Final > 0)
		{
			// Get the 3nd jamo symbol if medial was 2 char
			int x_3 = GetNextSymbol(symbols, x_n + 1);
			UISymbolInfo sym_3 = symbols[x_3];

			sym_3.IsHidden = true;
			sym_3.CanSelect = false;
			symbols[x_3] = sym_3;

			finalJamo = sym_3.Character;

			if (sc.Final > 1)
			{
				// Get the 4nd jamo symbol if medial was 2 char
				int x_4 = GetNextSymbol(symbols, x_3 + 1);
				UISymbolInfo sym_4 = symbols[x_4];

				sym_4.IsHidden = true;
				sym_4.CanSelect = false;
				symbols[x_4] = sym_4;

				finalJamo = CombinePair(finalJamo, sym_4.Character);
			}
		}

		// A symbol already merged by CombinePair, such as ㄲ, keeps its earlier original character.
		if (sym_1.OriginalCharacter == 0)
			sym_1.OriginalCharacter = sym_1.Character;

		sym_1.Character = Combine(sym_1.Character, medialJamo, finalJamo);
		symbols[x_1] = sym_1;
	}

	/// <summary>
	/// Merges the first two visible symbols from x, hiding the second and barring it from wrap and
	/// selection. Returns x-1 on a merge, else x.
	/// </summary>
	private static int CombinePair(BetterList<UISymbolInfo> symbols, int x)
	{
		int x1 = GetNextSymbol(symbols, x);

		if (x1 == -1)
			return x;

		UISymbolInfo sym1 = symbols[x1];

		int x2 = GetNextSymbol(symbols, x1 + 1);

		if (x2 == -1)
			return x;

		UISymbolInfo sym2 = symbols[x2];

		int comb = CombinePair(sym1.Character, sym2.Character);

		if (comb == 0)
			return x;

		if (sym1.OriginalCharacter == 0)
			sym1.OriginalCharacter = sym1.Character;

		sym1.Character = comb;

		sym2.IsHidden = true;
		sym2.CanWrap = false;
		sym2.CanSelect = false;

		symbols[x1] = sym1;
		symbols[x2] = sym2;

		return x - 1;
	}

	/// <summary>
	/// Finals that Decompose writes unchanged rather than splitting through _doubleJamo.
	/// </summary>
	private static bool IsHangulDouble(int c)
	{
		switch (c)
		{
			case 12611:
			case 12614:
			case 12594:
			case 12600:
			case 12617:
				return true;

			default:
				return false;
		}
	}

	/// <summary>
	/// str must not be null. Example: 44036 gives offset 4, so initial 4/588 = 0, medial (4/28)%21
	/// = 0 and final 4%28 = 4, producing ㄱ, ㅏ and ㄴ.
	/// </summary>
	public static string Decompose(string str)
	{
		PrepareLists();

		StringBuilder output = new StringBuilder(str.Length);

		for (int i = 0; i < str.Length; i++)
		{
			int c = str[i];

			if (!IsHangulSyllable(c))
			{
				output.Append((char)c);
				continue;
			}

			int initialJamoIndex = (c - _syllableStart) / 588;
			int medialJamoIndex = ((c - _syllableStart) / 28) % 21;
			int finalJamoIndex = (c - _syllableStart) % 28;

			output.Append((char)_modernInitialList[initialJamoIndex]);
			output.Append((char)_modernMedialList[medialJamoIndex]);

			if (finalJamoIndex > 0)
			{
				finalJamoIndex = _modernFinalList[finalJamoIndex];

				if (IsHangulDouble(finalJamoIndex))
				{
					output.Append((char)finalJamoIndex);
					continue;
				}

				// A final found as a _doubleJamo value, such as ㄺ, is written as its key ㄹㄱ.
				bool isTemp = false;

				foreach (KeyValuePair<string, char> value in _doubleJamo)
				{
					if (value.Value != finalJamoIndex)
						continue;

					output.Append(value.Key);
					isTemp = true;
					break;
				}

				if (!isTemp)
					output.Append((char)finalJamoIndex);
			}
		}

		return output.ToString();
	}
}

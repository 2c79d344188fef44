/*
 * Checks that Language.initialize fills the preloader text holders from a key/value JSON table,
 * and that AddRange appends entries by key. Language is static, so each test initializes it first.
 */
using SimpleJson;
using Xunit;

public class LanguageTests
{
    private const string Table = "{\"id4350\": \"slow first start\", \"id4337\": \"tip one\", \"id4349\": \"tip last\", \"id1\": \"a\", \"id2\": \"b\"}";

    [Fact]
    public void InitializeFillsTheHoldersFromTheTable()
    {
        Language.initialize(Table);
        Assert.Equal("slow first start", Language.Preloader.WarningDownloadingGameFirstStartCanSlow);
        JSONArray tips = Language.Preloader.PhrasesAnDTips;
        // Tips span keys id4337 to id4349, so 4349 - 4337 + 1 = 13 slots, even though the table
        // fills only the two ends.
        Assert.Equal(13, tips.Count);
        Assert.Equal("tip one", (string)tips[0]);
        Assert.Equal("tip last", (string)tips[12]);
        Assert.Same(tips, Language.Preloader.PhrasesAnDTips);
        // A second initialize builds a new tips array, and the array read earlier keeps its old
        // first entry.
        Language.initialize("{\"id4337\": \"new tip\"}");
        Assert.Equal("new tip", (string)Language.Preloader.PhrasesAnDTips[0]);
        Assert.Equal("tip one", (string)tips[0]);
    }

    [Fact]
    public void AddRangeAppendsOneEntryForEachKeyInOrder()
    {
        Language.initialize(Table);
        var array = new JSONArray();
        Language.AddRange(array, "id2");
        Language.AddRange(array, "id1,id2,missing,id1");
        Assert.Equal(5, array.Count);
        // A missing key adds null, and a repeated key adds its entry again.
        Assert.Equal(new[] { "b", "a", "b", null, "a" }, new[] { (string)array[0], (string)array[1], (string)array[2], (string)array[3], (string)array[4] });
    }
}

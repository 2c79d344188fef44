/*
 * Opens the chat panel and checks which messages each tab shows, how the input sends text and
 * takes bookmarks, and how the alliance and competition tabs follow server events. OpenChat builds
 * the panel. Message pushes a chat event for a room from a given user. Results of Message and
 * ServerEvent are read with no frames in between, unless a tab waits for frames before building.
 * Live walks only controls that still have an instance, which is how the tests tell a removed or
 * cleaned control from a live one. Rows reads the message texts through Live.
 */
using System.Collections.Generic;
using System.Linq;
using SimpleJson;
using UnityEngine;
using Xunit;

public class ChatTests : GameFixture
{
    private static ChatPanel OpenChat()
    {
        // Opens the panel by type and runs twenty frames so the tabs and the first list of
        // messages are built before tests look at them.
        var panel = (ChatPanel)PanelManager.Instance.OpenPanel(typeof(ChatPanel));
        PlayerLoop.RunFrames(20);
        return panel;
    }

    private static void Message(int room, string text, int userId = 2)
    {
        // Builds the event JSON by joining strings inside single quotes, so text must not contain
        // a quote. The user name is "U" plus the id, for example "U2".
        ServerEvent(CoreBase.Server.Chat, "message", "{'userId': " + userId + ", 'userName': 'U" + userId + "', 'roomType': " + room + ", 'text': '" + text + "'}");
    }

    // The controls of type T that stand built under root (a cleaned control keeps no object).
    private static List<T> Live<T>(DynamicControl root) where T : DynamicControl
    {
        var found = new List<T>();
        for (int i = 0; i < root.ChildCount; i++)
        {
            DynamicControl child = root.GetChild(i);
            // A child without an instance is skipped together with its whole subtree.
            if (child.Instance == null)
                continue;
            if (child is T)
                found.Add((T)child);
            // Matching children are searched too, so nested matches are all returned in
            // depth-first order.
            found.AddRange(Live<T>(child));
        }
        return found;
    }

    private static string[] Rows(DynamicControl root)
    {
        return Live<BaseMessage>(root).Select(m => m.TextProperty.GetValue()).ToArray();
    }

    [Fact]
    public void RoomTabShowsItsRoomLiveKeepsFiftyRowsAndSends()
    {
        var panel = OpenChat();
        Assert.Single(Live<CommonChatTab>(panel));
        // The room already holds one message, "hi", before any event.
        Assert.Equal(new[] { "hi" }, Rows(panel));

        // The room 1 message and the one from user 13 do not reach this room 0 tab. With "hi" and
        // m0 to m54 that makes 56 rows; only the 50 newest are kept, so m5 is first and m54 last.
        Message(1, "clan");
        for (int i = 0; i < 55; i++)
            Message(0, "m" + i);
        Message(0, "spam", 13);
        string[] rows = Rows(panel);
        Assert.Equal(50, rows.Length);
        Assert.Equal("m5", rows[0]);
        Assert.Equal("m54", rows[49]);

        var input = Live<ChatInputFieldControl>(panel).Single();
        input.CurrentText = "hello all";
        input.SendClick();
        PlayerLoop.RunFrames(3);
        // Sending clears the field and adds the text as the last message under the user's name,
        // Tester.
        Assert.Equal("", input.CurrentText);
        var sent = Live<BaseMessage>(panel).Last();
        Assert.Equal("hello all", sent.TextProperty.GetValue());
        Assert.Equal("Tester", sent.NameProperty.GetValue());

        // Switching to the enemy kingdom tab removes the common tab, and only room 3 messages
        // show.
        panel.EnemyKingdomTabClick();
        Message(3, "foe");
        Assert.Empty(Live<CommonChatTab>(panel));
        Assert.Equal(new[] { "foe" }, Rows(panel));
    }

    [Fact]
    public void PickedBookmarkGoesIntoTheInputOnlyWhenItFits()
    {
        CoreBase.Game.User.Bookmarks[1] = new Data.BookmarkData(JSON.Parse("{\"id\": 1, \"x\": 10, \"y\": 20, \"kingdomId\": 3, \"comment\": \"mine\"}"));
        var panel = OpenChat();
        var input = Live<ChatInputFieldControl>(panel).Single();

        input.CurrentText = "look ";
        input.AddMarkClick();
        PlayerLoop.RunFrames(20);
        Live<BookmarkItem>(Assert.IsType<BookmarksPanel>(PanelManager.Instance.ActivePanel)).Single().SelectClick();
        PlayerLoop.RunFrames(20);
        Assert.Same(panel, PanelManager.Instance.ActivePanel);
        // The pick appends a map tag carrying x, y and kingdom, a readable "K:3 X:10 Y:20" text
        // and a trailing space after the text already typed.
        Assert.Equal("look [mp=10:20:3]K:3 X:10 Y:20[/mp] ", input.CurrentText);

        // The bookmarks panel is closed, so a later pick is not this input's.
        CoreBase.Game.MailManager.SelectBookmark(new Point(1, 2, 3));
        Assert.Equal("look [mp=10:20:3]K:3 X:10 Y:20[/mp] ", input.CurrentText);

        // The tag "[mp=10:20:3]K:3 X:10 Y:20[/mp] " is 31 characters, more than the 10 left below
        // CharacterLimit, so this pick leaves the text unchanged.
        input.CurrentText = new string('a', input.CharacterLimit - 10);
        input.AddMarkClick();
        PlayerLoop.RunFrames(20);
        Live<BookmarkItem>(PanelManager.Instance.ActivePanel).Single().SelectClick();
        PlayerLoop.RunFrames(20);
        Assert.Equal(new string('a', input.CharacterLimit - 10), input.CurrentText);
    }

    [Fact]
    public void AllianceTabWaitsForTheAllianceColoursRanksAndFollowsLeavingAndJoining()
    {
        var panel = OpenChat();
        panel.AllianceTabClick();
        var tab = Live<AllianceChatTab>(panel).Single();
        // Right after the tap the tab has no message list. Three frames later the header shows the
        // alliance name.
        Assert.Empty(Live<ChatListBox>(tab));
        PlayerLoop.RunFrames(3);
        Assert.Equal("Wolves", Live<ChatAllianceHeader>(tab).Single().NameProperty.GetValue());

        // Only user 2 is listed as a member. The message from user 2 gets a yellow name and the
        // one from user 5 a white one, and the room 0 message is not shown here.
        ServerEvent(CoreBase.Server.Alliance, "allianceInfo", "{'id': 7, 'name': 'Wolves', 'tag': 'WLF', 'members': [{'user': {'id': 2, 'name': 'U2'}, 'role': 2}]}");
        Message(1, "founder");
        Message(1, "guest", 5);
        Message(0, "everyone");
        var rows = Live<BaseMessage>(tab);
        Assert.Equal(new[] { "founder", "guest" }, Rows(tab));
        Assert.Equal(Color.yellow, rows[0].NameColorProperty.GetValue());
        Assert.Equal(Color.white, rows[1].NameColorProperty.GetValue());

        // Leaving the alliance clears the list and leaves only the warning control. Joining
        // another alliance removes the warning and brings back the header and one list.
        ServerEvent(CoreBase.Server.Alliance, "allianceRemoved", "{}");
        Assert.Empty(Live<ChatListBox>(tab));
        Assert.Equal("ChatPanel/ChatAllyanceWarning", Live<DynamicControl>(tab).Single().PrefabName);

        ServerEvent(CoreBase.Server.Alliance, "allianceAdded", "{'id': 8, 'name': 'Bears', 'tag': 'BR'}");
        Assert.DoesNotContain(Live<DynamicControl>(tab), c => c.PrefabName == "ChatPanel/ChatAllyanceWarning");
        Assert.Equal("Bears", Live<ChatAllianceHeader>(tab).Single().NameProperty.GetValue());
        Assert.Single(Live<ChatListBox>(tab));
    }

    [Fact]
    public void CompetitionTabShowsTheBattleItsFinishAndItsEnd()
    {
        // timeLeft 90 is 1 minute 30 seconds, so the countdown starts with "00:01:" whichever
        // second it shows.
        ServerEvent(CoreBase.Server.Competition, "opened", "{'id': 4, 'type': 6, 'status': 6, 'timeLeft': 90, 'alliance1': {'id': 7, 'name': 'Wolves'}, 'alliance2': {'id': 9, 'name': 'Raiders'}}");
        var panel = OpenChat();
        panel.CompetitionTabClick();
        var tab = Live<CompetitionChatTab>(panel).Single();
        var header = Live<CompetitionChatHeader>(tab).Single();
        Assert.Equal("Your opponent in the competition: Raiders", header.OpponentProperty.GetValue());
        Assert.StartsWith("The competition ends in 00:01:", header.EndsInProperty.GetValue());
        Message(5, "charge");
        Assert.Equal(new[] { "charge" }, Rows(tab));

        // The status change swaps the header for the end header, while the list and the input
        // stay.
        ServerEvent(CoreBase.Server.Competition, "status", "{'id': 4, 'type': 6, 'status': 8}");
        Assert.Empty(Live<CompetitionChatHeader>(tab));
        Assert.Single(Live<CompetitionChatEndHeader>(tab));
        Assert.Single(Live<ChatListBox>(tab));
        Assert.Single(Live<ChatInputFieldControl>(tab));

        // Deleting a competition with another id changes nothing. Deleting id 4 removes the list,
        // input and header, leaves the end text and resets the kingdom battle id to 0.
        ServerEvent(CoreBase.Server.Competition, "deleted", "{'id': 3}");
        Assert.Single(Live<ChatListBox>(tab));
        ServerEvent(CoreBase.Server.Competition, "deleted", "{'id': 4}");
        Assert.Empty(Live<ChatListBox>(tab));
        Assert.Empty(Live<ChatInputFieldControl>(tab));
        Assert.Empty(Live<CompetitionChatHeader>(tab));
        Assert.Equal("You can no longer send messages in this chat.", Live<CompetitionChatEndHeader>(tab).Single().TextProperty.GetValue());
        Assert.Equal(0, CoreBase.Game.CompetitionsManager.KingdomBattleCompetitionId);
    }

    [Fact]
    public void TappedChatFieldIsTheCurrentInputUntilItsTabGoes()
    {
        var panel = OpenChat();
        var input = Live<ChatInputFieldControl>(panel).Single();
        // Tapping the field makes its UIChatInput current. Switching tab and running one frame
        // clears it.
        input.InputClick();
        Assert.Same(input.Instance.GetComponent<UIChatInput>(), UIChatInput.Current);
        panel.AllianceTabClick();
        PlayerLoop.RunFrame();
        Assert.Null(UIChatInput.Current);
    }
}

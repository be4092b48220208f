/*
 * UI tests that build a fresh MainGame for each test, show it, and drive it through Open, which
 * selects a row and raises ItemActivate, and through MouseDown or Click on a tag or game page.
 * Assertions read the state column, the tag names in fpleft, and ListGame fields such as ANName
 * and sizes. The expected names assume the first three rows of games.json.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorveNia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The box as its user drives it: MainGame reads config.json and games.json, and every step
// raises the real event of the control that the user would click.
public class ListGameTests : IDisposable
{
    /// <summary>
    /// Expected tag names for rows 0, 1 and 2 of games.json, in the name-server-game form.
    /// </summary>
    const string Dragon = "龙傲天-双线一区-热血传奇", Lorve = "lorve002-双线二区-热血传奇", Xiao = "逍遥子-电信三区-梦幻西游";
    readonly MainGame main = new MainGame();

    public ListGameTests()
    {
        main.Show();
    }

    /// <summary>
    /// listGame is null if no row was opened or the list window was already closed.
    /// </summary>
    public void Dispose()
    {
        if (main.listGame != null)
            main.listGame.Close();
        main.Close();
    }

    static void Raise(Control control, string name, EventArgs e)
    {
        // Looks up the protected On<name> handler taking exactly the argument's runtime type; if
        // none matches, on is null and Invoke throws.
        MethodInfo on = control.GetType().GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
        on.Invoke(control, new object[] { e });
    }

    static void MouseDown(Control control)
    {
        Raise(control, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
    }

    GameClassList Open(int row)
    {
        // MultiSelect is off, so selecting this row clears the previous one and SelectedItems[0]
        // in the handler is this row.
        main.lvGames.Items[row].Selected = true;
        Raise(main.lvGames, "ItemActivate", EventArgs.Empty);
        return (GameClassList)main.lvGames.Items[row].Tag;
    }

    string[] States()
    {
        return main.lvGames.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray();
    }

    string[] Tags()
    {
        return main.listGame.fpleft.Controls.Cast<Control>().Select(c => c.Name).ToArray();
    }

    [Fact]
    public void OpeningAccountsAddsNamedTagsAndOpeningOneAgainSelectsIt()
    {
        Open(0);
        Open(2);
        ListGame list = main.listGame;

        Assert.Equal("LorveNia游戏盒子", list.lblname.Text);
        // The tag of the account opened last comes first.
        Assert.Equal(new[] { Xiao, Dragon }, Tags());
        Assert.True(list.fpleft.Visible);
        Assert.False(list.splitContainer.Panel1Collapsed);
        Assert.Equal(new[] { "运行中", "未运行", "运行中" }, States());

        // Reopening a running account keeps the same window and tag list and only makes its tag
        // current.
        Open(0);
        Assert.Same(list, main.listGame);
        Assert.Equal(new[] { Xiao, Dragon }, Tags());
        Assert.Equal(Dragon, list.ANName);

        // Nine characters, but wider than the 90 px the label allows.
        GameClassList shortName = new GameClassList { gamename = "传奇", servername = "一区", userType = "active", d_nickname = "龙傲天", gameimageurl = "" };
        // Added straight to the list view with a hand-built account, so row 3 needs no games.json
        // entry; its tag name uses d_nickname.
        main.lvGames.Items.Add(new ListViewItem(new[] { "传奇", "一区", "lorve004", "未运行" }) { Tag = shortName });
        Open(3);
        Assert.Equal(new[] { "龙傲天-一区-传奇", Xiao, Dragon }, Tags());
    }

    [Fact]
    public void ClosingATagStopsThatAccountOnlyAndSelectsTheLastGame()
    {
        GameClassList lorve = Open(1);
        Open(2);

        // Presses pbImageAN on row 1's tag; row 0 was never opened, so only row 2 stays running.
        MouseDown(lorve._AnnTags.pbImageAN);

        ListGame list = main.listGame;
        Assert.Equal(new[] { "未运行", "未运行", "运行中" }, States());
        Assert.Equal(new[] { Xiao }, Tags());
        Assert.Equal(Xiao, list.ANName);
        // With one tag left, fpleft is hidden.
        Assert.False(list.fpleft.Visible);
        Assert.Equal(Lorve, lorve.formname);
    }

    [Fact]
    public void ClosingTheListWindowStopsEveryAccountAndTheNextOpenMakesANewOne()
    {
        Open(0);
        Open(1);
        ListGame first = main.listGame;

        // Closing the list window itself clears main.listGame and resets every row.
        first.Close();

        Assert.Null(main.listGame);
        Assert.Equal(new[] { "未运行", "未运行", "未运行" }, States());
        Open(2);
        Assert.NotNull(main.listGame);
        Assert.NotSame(first, main.listGame);
        Assert.Equal(new[] { Xiao }, Tags());
    }

    [Fact]
    public void ClickingATagsLabelSelectsThatTag()
    {
        GameClassList dragon = Open(0);
        GameClassList xiao = Open(2);

        MouseDown(dragon._AnnTags.lblname);

        Assert.Equal(Dragon, main.listGame.ANName);
        // The current tag is #96dcfe; the other turns #0a9fe7 with white label text and isshow
        // false.
        Assert.Equal(ColorTranslator.FromHtml("#96dcfe"), dragon._AnnTags.BackColor);
        Assert.Equal(ColorTranslator.FromHtml("#0a9fe7"), xiao._AnnTags.BackColor);
        Assert.Equal(Color.White, xiao._AnnTags.lblname.ForeColor);
        Assert.False(xiao.isshow);
    }

    [Fact]
    public void DetachingAGameTakesItOutAndMergingPutsItBack()
    {
        GameClassList dragon = Open(0);
        Open(2);
        ListGame list = main.listGame;
        Games games = dragon._games;

        // Splitting removes the page from plGame, the account from GameClassListForms, and its
        // tag.
        Raise(games.pb小窗口, "Click", EventArgs.Empty);

        Assert.True(dragon.isseparate);
        Assert.True(games.TopLevel);
        Assert.DoesNotContain(games, list.plGame.Controls.Cast<Control>());
        Assert.DoesNotContain(dragon, list.GameClassListForms);
        Assert.Equal(new[] { Xiao }, Tags());

        Raise(games.pb还原, "Click", EventArgs.Empty);

        Assert.False(dragon.isseparate);
        Assert.Contains(games, list.plGame.Controls.Cast<Control>());
        Assert.Contains(dragon, list.GameClassListForms);
        // The merged tag returns after Xiao, and the merged game becomes current.
        Assert.Equal(new[] { Xiao, Dragon }, Tags());
        Assert.Equal(Dragon, list.ANName);
    }

    [Fact]
    public void MaximizeButtonRestoresAndMaximizesTheWindow()
    {
        GameClassList dragon = Open(0);
        Open(2);
        ListGame list = main.listGame;
        Size working = Screen.PrimaryScreen.WorkingArea.Size;
        // The list window starts at the primary screen's working area.
        Assert.Equal(working, list.Size);

        // The first click gives the fixed 1400×768 size with the page at its designed 1240×768;
        // the second brings back the working area.
        Raise(dragon._games.pl最大化, "Click", EventArgs.Empty);
        Assert.Equal(new Size(1400, 768), list.Size);
        Assert.Equal(new Size(1240, 768), dragon._games.Size);

        Raise(dragon._games.pl最大化, "Click", EventArgs.Empty);
        Assert.Equal(working, list.Size);
        Assert.Equal(list.plGame.Size, dragon._games.Size);
    }

    [Fact]
    public void ResizeEndKeepsTheMinimumSizeAndFitsTheGames()
    {
        Open(0);
        Open(2);
        ListGame list = main.listGame;
        list.Size = new Size(700, 500);

        // 700×500 is below the minimum, so both sides are raised to 900×600 and every page is
        // fitted to plGame.
        Raise(list, "ResizeEnd", EventArgs.Empty);

        Assert.Equal(new Size(900, 600), list.Size);
        Assert.All(list.plGame.Controls.Cast<Control>(), g => Assert.Equal(new Rectangle(Point.Empty, list.plGame.Size), g.Bounds));
    }
}

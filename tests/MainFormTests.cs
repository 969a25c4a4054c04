/*
 * Drives MainForm through its menu items, looked up by name and clicked with PerformClick, and
 * checks the effects on MDI children, the tool and status bars, and the form itself. ShowForm
 * shows the form and pumps messages so that handles and layout exist before any click. NewChildren
 * clicks File > New a given number of times and pumps again before reading MdiChildren.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    private static MainForm ShowForm()
    {
        MainForm form = new MainForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    private static ToolStripMenuItem Item(Form form, string menu, string item)
    {
        ToolStripMenuItem top = (ToolStripMenuItem)form.MainMenuStrip.Items[menu];
        return (ToolStripMenuItem)top.DropDownItems[item];
    }

    private static Form[] NewChildren(MainForm form, int count)
    {
        for (int i = 0; i < count; i++)
            Item(form, "tsmiFile", "miNew").PerformClick();
        Application.DoEvents();
        return form.MdiChildren;
    }

    [Fact]
    public void NewOpensNumberedChildren()
    {
        using (MainForm form = ShowForm())
        {
            Form[] children = NewChildren(form, 2);
            // Titles are sorted so the check does not depend on the order in which MdiChildren
            // lists the windows; numbering starts at 0.
            Assert.Equal(new[] { "Окно 0", "Окно 1" }, children.Select(c => c.Text).OrderBy(t => t).ToArray());
        }
    }

    [Fact]
    public void ViewItemsHideAndShowTheBars()
    {
        using (MainForm form = ShowForm())
        {
            foreach (string[] pair in new[] { new[] { "tbmiStandartToolBar", "pUserTools" }, new[] { "ssmiStatusBar", "ssStatusStrip" } })
            {
                ToolStripMenuItem item = Item(form, "tsmiView", pair[0]);
                Control bar = form.Controls[pair[1]];
                item.PerformClick();
                // Each click toggles the item and its bar. Both start checked and visible, so the
                // first click hides the bar and the second shows it again.
                Assert.False(item.Checked);
                Assert.False(bar.Visible);
                item.PerformClick();
                Assert.True(item.Checked);
                Assert.True(bar.Visible);
            }
        }
    }

    [Fact]
    public void WindowItemsArrangeTheChildren()
    {
        using (MainForm form = ShowForm())
        {
            Form[] children = NewChildren(form, 2);
            Item(form, "tsmiWindow", "tsmiTileVertical").PerformClick();
            // Tiling vertically puts the two children side by side on one top edge. Tiling
            // horizontally stacks them on one left edge. Cascading offsets them on both axes.
            Assert.Equal(children[0].Top, children[1].Top);
            Assert.NotEqual(children[0].Left, children[1].Left);

            Item(form, "tsmiWindow", "tsmiTileHorizontal").PerformClick();
            Assert.Equal(children[0].Left, children[1].Left);
            Assert.NotEqual(children[0].Top, children[1].Top);

            Item(form, "tsmiWindow", "tsmiCascade").PerformClick();
            Assert.NotEqual(children[0].Left, children[1].Left);
            Assert.NotEqual(children[0].Top, children[1].Top);
        }
    }

    [Fact]
    public void CloseAllLeavesNoChildren()
    {
        using (MainForm form = ShowForm())
        {
            NewChildren(form, 2);
            Item(form, "tsmiWindow", "tsmiCloseAll").PerformClick();
            Application.DoEvents();
            Assert.Empty(form.MdiChildren);
        }
    }

    [Fact]
    public void QuitClosesTheMainForm()
    {
        MainForm form = ShowForm();
        Item(form, "tsmiFile", "miQuit").PerformClick();
        // There is no using here because Quit is expected to close, and so dispose, the form
        // itself.
        Assert.True(form.IsDisposed);
    }
}

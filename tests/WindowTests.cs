/*
 * Opens frmRYInfo through FormDriver and works it like a user would: it checks the starting
 * values, what changes when the identity changes, the derived year counts, the add, remove and
 * clear buttons of four change lists, and moving between tabs. The assembly attribute turns off
 * parallel runs, so only one window is open at a time. Each test opens its own window and disposes
 * it with using, except the last test, which closes the window through btnClose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GZCSFree;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class WindowTests
{
    [Fact]
    public void WindowOpensWithListsAndDefaultYears()
    {
        using (frmRYInfo form = FormDriver.Open())
        {
            ComboBox cbbRYSF = form.Find<ComboBox>("cbbRYSF");
            // The identity list has seven entries, and the first one, 公务员, is selected when the
            // window opens.
            Assert.Equal(7, cbbRYSF.Items.Count);
            Assert.Equal("公务员", cbbRYSF.Text);
            Assert.Equal(12, form.Find<ComboBox>("cbbWHCD").SelectedIndex);
            Assert.Equal(13, form.Find<ComboBox>("cbbNewXL").SelectedIndex);
            Assert.Equal(10, form.Find<ComboBox>("cbbSRZJ").Items.Count);
            Assert.Equal(11, form.Find<ComboBox>("cbbDZJ").Items.Count);
            Assert.Equal("乡科级正职", form.Text("cbbSRZJ"));
            Assert.Equal("乡科级副职", form.Text("cbbDZJ"));
            Assert.Equal("县处级副职", form.Text("cbbZJ"));
            // These defaults, 5, 12 and 33, are the same year counts that the 乡科级正职 conversion
            // case in RulesTests uses.
            Assert.Equal(new[] { "5", "12", "33" }, new[] { form.Text("txtRXZNX"), form.Text("txtRDZNX"), form.Text("txtTGNX") });
            Assert.Equal("2006", form.Find<ComboBox>("cbbYear").Items[0]);
            // cbbYear's list starts at 2006, but 2007 is preselected.
            Assert.Equal("2007", form.Text("cbbYear"));
            // The month and year boxes start from DateTime.Now, so these checks follow the
            // machine's clock.
            Assert.Equal(DateTime.Now.Year.ToString(), form.Text("comboBoxYear"));
            Assert.Equal(DateTime.Now.Month.ToString(), form.Text("comboBoxMonth"));
        }
    }

    [Fact]
    public void SwitchingIdentityRebindsPostsPanelsAndTitles()
    {
        // identity index, 时任职级, 职级 (change list), 低一职级, result column, leader panel, 教护 panel
        object[][] rows =
        {
            new object[] { 1, "高级工", "技师", "中级工", "岗位", false, false },
            new object[] { 2, "普通工", "初级工", "", "岗位", false, false },
            new object[] { 6, "普通工", "技术工五级", "", "薪级", false, false },
            new object[] { 3, "七级职员岗位", "六级职员岗位", "八级职员岗位", "薪级", false, false },
            new object[] { 4, "七级专业技术岗位", "六级专业技术岗位", "八级专业技术岗位", "薪级", false, true },
            new object[] { 5, "技术工三级", "技术工二级", "技术工四级", "薪级", false, false },
            new object[] { 0, "乡科级正职", "县处级副职", "乡科级副职", "级别", true, false },
        };
        // The 公务员 row comes last. Setting SelectedIndex to the value it already holds raises no
        // change event, so starting with index 0 would check nothing.
        using (frmRYInfo form = FormDriver.Open())
        {
            ListView lvCSJG = form.Find<ListView>("lvCSJG");
            foreach (object[] row in rows)
            {
                form.Select("cbbRYSF", (int)row[0]);
                Assert.Equal(row[1], form.Text("cbbSRZJ"));
                Assert.Equal(row[2], form.Text("cbbZJ"));
                Assert.Equal(row[3], form.Text("cbbDZJ"));
                Assert.Equal(row[4], lvCSJG.Columns[4].Text);
                Assert.Equal(row[5], form.Find<Panel>("pnlSFLD").Visible);
                Assert.Equal(row[6], form.Find<Panel>("pnlSFJH").Visible);
                // Column 7 is shown at width 60 only for identity index 4, which is also the only
                // one that shows pnlSFJH.
                Assert.Equal((int)row[0] == 4 ? 60 : 0, lvCSJG.Columns[7].Width);
            }
        }
    }

    [Fact]
    public void YearBoxesRecomputeTheYearCounts()
    {
        using (frmRYInfo form = FormDriver.Open())
        {
            form.Set("txtRXZYear", "2000");
            form.Set("txtXZAdd", "2");
            form.Set("txtXZSub", "1");
            // The expected counts fit cbbYear's 2007 minus the year entered, plus the years added
            // and minus the years taken off: 2007 − 2000 + 2 − 1 = 8, and 2007 − 1980 + 3 − 1 =
            // 29.
            Assert.Equal("8", form.Text("txtRXZNX"));
            form.Set("txtRDZYear", "1990");
            Assert.Equal("17", form.Text("txtRDZNX"));
            form.Set("txtCGSJ", "1980");
            form.Set("txtXXNX", "3");
            form.Set("txtBCZ", "1");
            Assert.Equal("29", form.Text("txtTGNX"));
            form.Set("txtRXZYear", "");
            // An empty start year still gives 2, which does not fit that sum.
            Assert.Equal("2", form.Text("txtRXZNX"));

            // Without a lower post the lower-post count is emptied.
            form.Select("cbbRYSF", 2);
            // Identity index 2 has no lower post, so an entered year leaves the count empty.
            form.Set("txtRDZYear", "1991");
            Assert.Equal("", form.Text("txtRDZNX"));
        }
    }

    [Fact]
    public void ChangeListsAddRemoveAndClear()
    {
        using (frmRYInfo form = FormDriver.Open())
        {
            ListView lvZJBD = form.Find<ListView>("lvZJBD");
            form.Press("btnAdd");
            // After each add the inputs move on, so the second row is a year later and one post
            // higher.
            form.Press("btnAdd");
            // Skip(1) drops the first subitem, which is the item's own text, and compares the
            // columns after it.
            Assert.Equal(new[] { "2007-3", "县处级副职", "否", "职务变动" }, lvZJBD.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            Assert.Equal("2008-3 县处级正职", lvZJBD.Items[1].SubItems[1].Text + " " + lvZJBD.Items[1].SubItems[2].Text);
            form.Press("btnRemove");
            Assert.Single(lvZJBD.Items);
            Assert.Equal("县处级正职", form.Text("cbbZJ"));
            form.Press("btnClear");
            Assert.Empty(lvZJBD.Items);
            // Clearing puts the post and year inputs back to their starting values.
            Assert.Equal("县处级副职 2007", form.Text("cbbZJ") + " " + form.Text("cbbYear"));

            TabControl tabcBHQK = form.Find<TabControl>("tabcBHQK");
            // Button.PerformClick does nothing unless the button can be selected, and buttons on a
            // page that is not selected are hidden. Each tab has to be selected before its buttons
            // are pressed.
            tabcBHQK.SelectedIndex = 1;
            ListView lvJBBH = form.Find<ListView>("lvJBBH");
            form.Press("btnAdd_JB");
            form.Press("btnAdd_JB");
            Assert.Equal("2008-3 增加(高定) 1 级 获奖", string.Join(" ", lvJBBH.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text)));
            form.Press("btnRemove_JB");
            Assert.Single(lvJBBH.Items);
            form.Press("btnClear_JB");
            Assert.Empty(lvJBBH.Items);

            tabcBHQK.SelectedIndex = 2;
            ListView lvXLBH = form.Find<ListView>("lvXLBH");
            form.Press("btnAddXL");
            Assert.Equal("2007-3 博士研究生", lvXLBH.Items[0].SubItems[1].Text + " " + lvXLBH.Items[0].SubItems[2].Text);
            form.Press("btnAddXL");
            form.Press("btnRemoveXL");
            Assert.Single(lvXLBH.Items);
            form.Press("btnClearXL");
            Assert.Empty(lvXLBH.Items);

            tabcBHQK.SelectedIndex = 3;
            ListView lvNDKH = form.Find<ListView>("lvNDKH");
            form.Press("btnAddKH");
            form.Press("btnAddKH");
            // Each added appraisal takes the next year, starting from 2006, with 称职以下 as its
            // result.
            Assert.Equal("2006 称职以下|2007 称职以下", string.Join("|", lvNDKH.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text)));
            form.Press("btnRemoveKH");
            Assert.Single(lvNDKH.Items);
            form.Press("btnClearKH");
            Assert.Empty(lvNDKH.Items);
        }
    }

    [Fact]
    public void BackReturnsToTheInputsAndCloseClosesTheWindow()
    {
        // There is no using here. Closing a form shown with Show disposes it, and IsDisposed
        // checks that btnClose did so.
        frmRYInfo form = FormDriver.Open();
        TabControl tabControlMain = form.Find<TabControl>("tabControlMain");
        form.Press("btnCS");
        // 开始测算 runs on the default inputs and switches to the results tab.
        Assert.Equal("tabCSJG", tabControlMain.SelectedTab.Name);
        form.Press("btnBack");
        Assert.Equal("tabGGInfo", tabControlMain.SelectedTab.Name);
        form.Press("btnClose");
        Assert.True(form.IsDisposed);
    }
}

/*
 * Drives the main window for four identity groups. Each test opens a form through FormDriver,
 * picks options, presses "btnCS", and reads the result ListView as arrays of subitem texts, along
 * with nine candidate text boxes. The assertions depend on fixed column positions: 1 is a date, 2
 * the reason, 3 the post, 4 the level text, 5 and 6 the two pay amounts, 7 the 10% amount and 9 a
 * note. Moving or adding a column in the window would break these indexes. Each form is disposed
 * by its using block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GZCSFree;
using Xunit;

/// <summary>
/// 开始测算 through the window, one test for each identity group.
/// </summary>
public class CalculationTests
{
    /// <summary>
    /// Presses the calculate button, then copies each ListView row's subitem texts in column order,
    /// so rows[i][0] is the first column.
    /// </summary>
    static string[][] Calculate(frmRYInfo form)
    {
        form.Press("btnCS");
        return form.Find<ListView>("lvCSJG").Items.Cast<ListViewItem>()
            .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
    }

    /// <summary>
    /// Reads nine boxes in a fixed order: three result and pay pairs, then the type text, the
    /// chosen result and its pay.
    /// </summary>
    static string[] Candidates(frmRYInfo form)
    {
        return new[] { "txtJG_XZJ", "txtGZ_XZJ", "txtJG_DZJ", "txtGZ_DZJ", "txtJG_XL", "txtGZ_XL", "txtTGLX", "txtTGJG", "txtTGGZ" }
            .Select(n => form.Text(n)).ToArray();
    }

    [Fact]
    public void CivilServantDefaultsConvertByTheLowerPostAndRollIn2007()
    {
        using (frmRYInfo form = FormDriver.Open())
        {
            form.Select("comboBoxYear", 2);
            form.Select("comboBoxMonth", 0);
            string[][] rows = Calculate(form);
            // The type box reads 按低职级套改 and the chosen result is 18.7 with pay 1280, which the
            // first result row must repeat.
            Assert.Equal(new[] { "20.9", "1110", "19.9", "1250", "23.1", "470", "按低职级套改", "18.7", "1280" }, Candidates(form));
            Assert.Equal(new[] { "工资套改", "乡科级正职(非领导)", "18.7", "480", "1280" }, rows[0].Skip(2).Take(5));
            // Joins reason, level text and year, so row 1 must be a 滚动级别 to 17.5 dated in 2007.
            Assert.Equal("滚动级别 17.5 2007", rows[1][2] + " " + rows[1][4] + " " + Convert.ToDateTime(rows[1][1]).Year);
            Assert.All(rows, r => Assert.NotEqual("0", r[6]));
            // The last row's year is compared with the current clock year plus 2, so this result
            // moves with the date the test runs.
            Assert.Equal(DateTime.Now.Year + 2, rows.Max(r => Convert.ToDateTime(r[1]).Year));
        }
    }

    [Fact]
    public void GovernmentWorkerPromotionRemapsThePost()
    {
        using (frmRYInfo form = FormDriver.Open())
        {
            form.Select("cbbRYSF", 1);
            form.Press("btnAdd");
            string[][] rows = Calculate(form);
            // Identity index 1 gives the chosen result 12 with pay 791, the same as the first
            // candidate pair.
            Assert.Equal(new[] { "12", "791", "14", "724", "6", "495", "按现职级套改", "12", "791" }, Candidates(form));
            // Row 1 is the post change added by btnAdd: post 技师, level 8, pays 270 and 798.
            Assert.Equal(new[] { "职务变动", "技师", "8", "270", "798" }, rows[1].Skip(2).Take(5));
            Assert.Equal("正常晋升岗位 9 2008", rows[2][2] + " " + rows[2][4] + " " + Convert.ToDateTime(rows[2][1]).Year);
        }
    }

    [Fact]
    public void InstitutionTeacherGetsTenPercentAndEducationChange()
    {
        using (frmRYInfo form = FormDriver.Open())
        {
            form.Select("cbbRYSF", 4);
            form.Find<RadioButton>("radJH_TG").Checked = true;
            form.Find<TabControl>("tabcBHQK").SelectedIndex = 2;
            form.Select("cbbNewXL", 13);
            form.Press("btnAddXL");
            string[][] rows = Calculate(form);
            // 143 is (930 + 505) / 10 truncated, as computed by BDInfo.SetJH10 for a 教护
            // professional.
            Assert.Equal(new[] { "工资套改", "七级专业技术岗位(教护)", "26", "930", "505", "143" }, rows[0].Skip(2).Take(6));
            Assert.Equal(new[] { "正常晋升薪级", "27", "930", "528", "145" }, new[] { rows[1][2] }.Concat(rows[1].Skip(4).Take(4)));
            // The education change added on tab 2 must appear as a 学历变动 row whose column 9 reads
            // 取得新学历.
            Assert.Contains(rows, r => r[2] == "学历变动" && r[9] == "取得新学历");
        }
    }

    [Fact]
    public void InstitutionWorkerAppraisalDelaysTheYearlyStep()
    {
        using (frmRYInfo form = FormDriver.Open())
        {
            form.Select("cbbRYSF", 6);
            form.Find<TabControl>("tabcBHQK").SelectedIndex = 3;
            form.Select("cbbYear_KH", 1);
            form.Press("btnAddKH");
            string[][] rows = Calculate(form);
            // For identity index 6 the second candidate pair is empty text with pay 0.
            Assert.Equal(new[] { "11", "212", "", "0", "6", "140", "按现职级套改", "11", "212" }, Candidates(form));
            // The appraisal added on tab 3 leaves no 2008 row: the years run 2006, 2007, 2009,
            // 2010, while the level still rises by one per row, 11 to 14.
            Assert.Equal(new[] { "2006", "2007", "2009", "2010" }, rows.Take(4).Select(r => Convert.ToDateTime(r[1]).Year.ToString()));
            Assert.Equal(new[] { "11", "12", "13", "14" }, rows.Take(4).Select(r => r[4]));
        }
    }
}

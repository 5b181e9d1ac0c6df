/*
 * Runs TransCommon's add, update and delete of a person against the database, and counts the rows
 * left in each table through Program.Rows. It also calls Common.ZZDJ and GetGZ_SYQ directly. Each
 * database test uses its own person id, and Add deletes that id before inserting, so one test's
 * rows cannot leak into another's counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GZCSUtil.DAL;
using LibraryCalls;
using Maticsoft.Model;
using Xunit;

/// <summary>
/// The library calls that no window makes: TransCommon on the database, Common.ZZDJ and GetGZ_SYQ.
/// </summary>
public class LibraryTests
{
    readonly TransCommon trans = new TransCommon();
    /// <summary>
    /// Counts reports the tables in this order, and every expected array follows it. In { 1, 1, 1,
    /// 1, 1, 2 }, the 2 is the number of tbCSJG rows.
    /// </summary>
    static readonly string[] arrTables = { "tbGGINfo", "tbZJBD", "tbJBBD", "tbXLBD", "tbNDKH", "tbCSJG" };

    static int[] Counts(int iRYID)
    {
        return arrTables.Select(t => Program.Rows(t, iRYID).Count).ToArray();
    }

    /// <summary>
    /// Builds one tbCSJG per reason, all with the same fRYID. A null id gives the rows that the
    /// rollback test depends on.
    /// </summary>
    static List<tbCSJG> Results(int? iRYID, params string[] arrReasons)
    {
        return arrReasons.Select(r => new tbCSJG { fRYID = iRYID, fQXDate = new DateTime(2007, 1, 1), fReason = r, fJB = 17, fPer10 = 0 }).ToList();
    }

    bool Add(int iRYID, List<tbCSJG> listCSJG)
    {
        // Deleting first means a test still starts clean if an earlier run stopped before its
        // closing DelRY.
        trans.DelRY(iRYID.ToString());
        // Each list holds one row, so each table holds one row after the add, except tbCSJG, which
        // gets one row per reason passed in.
        return trans.AddRY(new tbGGINfo { fRYID = iRYID, fName = "张三", fRYSF = "公务员", fSFLD = true, fQXSJ = new DateTime(2006, 7, 1) },
            new List<tbZJBD> { new tbZJBD { fRYID = iRYID, fRZDate = "2007-3", fZJ = "县处级副职", fReason = "职务变动" } },
            new List<tbJBBD> { new tbJBBD { fRYID = iRYID, fHJDate = "2008-3", fAddOrSub = "增加(高定)", fAddSubValue = 1, fJBOrDC = "级" } },
            new List<tbXLBD> { new tbXLBD { fRYID = iRYID, fXLDate = "2009-3", fXLName = "博士研究生" } },
            new List<tbNDKH> { new tbNDKH { fRYID = iRYID, fYear = 2010, fKHJG = "称职以下" } },
            listCSJG);
    }

    [Fact]
    public void AddRYSavesThePersonAndEveryList()
    {
        Assert.True(Add(9101, Results(9101, "工资套改", "滚动级别")));
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 2 }, Counts(9101));
        // Program.Rows joins a row's columns with " | ", so the empty second column shows as two
        // separators with nothing between them.
        Assert.StartsWith("9101 |  | 张三 | 公务员", Program.Rows("tbGGINfo", 9101)[0]);
        Assert.Equal("9101 | 2008-3 | 增加(高定) | 1 | 级 | ", Program.Rows("tbJBBD", 9101)[0]);
        trans.DelRY("9101");
    }

    [Fact]
    public void UpdateRYReplacesThePersonAndTheirLists()
    {
        Add(9102, Results(9102, "工资套改"));
        tbGGINfo person = new tbGGINfo { fRYID = 9102, fName = "李四", fRYSF = "公务员" };
        List<tbZJBD> listZJBD = new List<tbZJBD> { new tbZJBD { fRYID = 9102, fZJ = "县处级副职" }, new tbZJBD { fRYID = 9102, fZJ = "县处级正职" } };
        Assert.True(trans.UpdateRY(person, listZJBD, new List<tbJBBD>(), new List<tbXLBD>(), new List<tbNDKH>(), Results(9102, "工资套改", "职务变动")));
        // The empty lists leave their tables empty after the update, and the two tbZJBD rows
        // replace the one that was there.
        Assert.Equal(new[] { 1, 2, 0, 0, 0, 2 }, Counts(9102));
        Assert.Contains("| 李四 |", Program.Rows("tbGGINfo", 9102)[0]);
        // With fRYID cleared, UpdateRY returns false and does not throw.
        person.fRYID = null;
        Assert.False(trans.UpdateRY(person, listZJBD, new List<tbJBBD>(), new List<tbXLBD>(), new List<tbNDKH>(), new List<tbCSJG>()));
        trans.DelRY("9102");
    }

    [Fact]
    public void UpdateRYWithAnIdReplacesOnlyTheResults()
    {
        Add(9103, Results(9103, "工资套改", "滚动级别"));
        Assert.True(trans.UpdateRY("9103", Results(9103, "重新测算")));
        // Only tbCSJG changes, from two rows to one. The person and the other lists are left
        // alone.
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, Counts(9103));
        Assert.Contains("| 重新测算 |", Program.Rows("tbCSJG", 9103)[0]);
        // An id that does not parse as a number makes UpdateRY return false.
        Assert.False(trans.UpdateRY("九一零三", Results(9103)));
        trans.DelRY("9103");
    }

    [Fact]
    public void DelRYRemovesThePersonEverywhereAndRefusesANonNumberId()
    {
        Add(9104, Results(9104, "工资套改"));
        Assert.False(trans.DelRY("abc"));
        // The refused delete leaves every table's row count unchanged.
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, Counts(9104));
        Assert.True(trans.DelRY("9104"));
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, Counts(9104));
    }

    [Fact]
    public void AFailingStatementRollsBackTheWholeTransaction()
    {
        // A result row without its person's id fails last, after the person and the lists.
        Assert.False(Add(9105, Results(null, "工资套改")));
        // The counts are all zero, so the person and lists inserted before the failing row were
        // undone as well.
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, Counts(9105));

        Add(9106, Results(9106, "工资套改", "滚动级别"));
        Assert.False(trans.UpdateRY("9106", Results(null, "重新测算")));
        // Both old tbCSJG rows remain, so removing them was undone when inserting the new row
        // failed.
        Assert.Equal(2, Program.Rows("tbCSJG", 9106).Count);
        trans.DelRY("9106");
    }

    [Fact]
    public void ZZDJConfirmsANewHireAYearOnAtTheEducationsPost()
    {
        Common comm = new Common();
        // For 公务员, ZXSJ is one year after the start date passed in, and both JBQKNX and DCQKNF
        // take that later year.
        BDInfo gwy = comm.ZZDJ(new BDInfo("2008-07-01", "公务员", "", false, false) { WHCD = "大学本科" });
        Assert.Equal("2009-07-01 科员 24.1 380 410 2009 2009 转正定级", string.Join(" ", gwy.ZXSJ.ToString("yyyy-MM-dd"), gwy.ZJ, gwy.JB + "." + gwy.DC, gwy.ZWGZ, gwy.JBGZ, gwy.JBQKNX, gwy.DCQKNF, gwy.Reason));
        // For this identity, with true as the fifth argument, JBQKNX stays at the start year and
        // JH10 is filled in.
        BDInfo zy = comm.ZZDJ(new BDInfo("2008-01-01", "事业专业技术人员", "", false, true) { WHCD = "大学本科" });
        Assert.Equal("十二级专业技术岗位 7 590 153 74 2008", string.Join(" ", zy.ZJ, zy.JB, zy.ZWGZ, zy.JBGZ, zy.JH10, zy.JBQKNX));
        BDInfo pg = comm.ZZDJ(new BDInfo("2008-07-01", "机关普通工人", "", false, false) { WHCD = "大学本科" });
        Assert.Equal("普通工 5 0 398", string.Join(" ", pg.ZJ, pg.JB, pg.ZWGZ, pg.JBGZ));
    }

    [Fact]
    public void GetGZ_SYQDescribesTheProbationOrApprenticeWage()
    {
        Common comm = new Common();
        Assert.Equal("试用期工资：600", comm.GetGZ_SYQ("大学本科", "GWY"));
        Assert.Equal("学徒期：440,熟练期：480", comm.GetGZ_SYQ("大学本科", "SYJG"));
        // A combination with no wage yields an empty string, not null.
        Assert.Equal("", comm.GetGZ_SYQ("幼儿园", "SY"));
    }
}

/*
 * Calls Common's rule methods the way btnCS_Click does, using BDInfo values from Info, appraisal
 * lists from KH and change records from BD, and checks the fields that come back, mostly joined
 * into one string. The tests cover rolling, the automatic interval checks with their matching ZCJS
 * methods, the counting of poor appraisal years, post, JB/DC and education changes, and the choice
 * among conversion candidates. Test cases usually chain one call's output into the next, such as
 * GetTGJG_GWY's result into IsGunDong.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Maticsoft.Model;
using Xunit;

/// <summary>
/// The rules that 开始测算 rests on, called as btnCS_Click calls them.
/// </summary>
public class RulesTests
{
    /// <summary>
    /// xUnit builds a new RulesTests for each test, so tests never share comm.
    /// </summary>
    readonly Common comm = new Common();

    static BDInfo Info(string strRYSF, string strZJ, int iJB, int iDC)
    {
        // Every case starts with JBQKNX and DCQKNF at 2006 and CanGD true. Tests change these
        // fields after the call when a case needs different values.
        return new BDInfo("2006-07-01", strRYSF, strZJ, false, false) { JB = iJB, DC = iDC, JBQKNX = 2006, DCQKNF = 2006, CanGD = true };
    }

    static List<tbNDKH> KH(int iYear, string strKHJG)
    {
        return new List<tbNDKH> { new tbNDKH { fYear = iYear, fKHJG = strKHJG } };
    }

    /// <summary>
    /// RZSJ is fixed at 2008-03-01, and the dates the results expect are derived from it.
    /// </summary>
    static FZCJSBD BD(int iBDType, string strZJ)
    {
        return new FZCJSBD { BDType = iBDType, ZJ = strZJ, RZSJ = new DateTime(2008, 3, 1) };
    }

    [Fact]
    public void RollingHappensInTheFirstYearTheTableGivesAHigherGrade()
    {
        Info2006 info = new Info2006 { RYSF = "公务员", ZJ = "科员", ZJNX = 2, DZJ = "", DZJNX = 0, WHCD = "初中", TGNX = 10 };
        List<TGJG> list;
        // Returns the chosen candidate. The out list holds all three candidates.
        TGJG jg = comm.GetTGJG_GWY(info.ZJ, info.ZJNX, info.DZJ, info.DZJNX, info.TGNX, info.WHCD, out list);
        Assert.Equal("26.3 0", jg.JG + " " + jg.TGType);
        BDInfo bd = Info("公务员", "科员", 26, 3);
        List<tbNDKH> none = new List<tbNDKH>();
        // With no appraisals, rolling happens in 2007 but not in 2008, so only the first year that
        // qualifies counts.
        Assert.True(comm.IsGunDong(bd, info, jg, 2007, none));
        Assert.False(comm.IsGunDong(bd, info, jg, 2008, none));
        // A 称职以下 year puts the roll off by one year.
        Assert.False(comm.IsGunDong(bd, info, jg, 2007, KH(2006, "称职以下")));
        Assert.True(comm.IsGunDong(bd, info, jg, 2008, KH(2006, "称职以下")));
        // With CanGD cleared, rolling stops even in the year that qualifies.
        bd.CanGD = false;
        Assert.False(comm.IsGunDong(bd, info, jg, 2007, none));

        BDInfo gd = comm.ZCJS_GD(Info("公务员", "科员", 26, 3));
        // JB goes from 26 to 25 and CanGD is cleared, so a person rolls only once.
        Assert.Equal("25 滚动级别 False", gd.JB + " " + gd.Reason + " " + gd.CanGD);
    }

    [Fact]
    public void AutomaticStepsComeAtTheirIntervals()
    {
        List<tbNDKH> none = new List<tbNDKH>();
        BDInfo gwy = Info("公务员", "科员", 24, 3);
        // With JBQKNX at 2007, the next step comes in 2012 (2007 + 5) and not in 2011.
        gwy.JBQKNX = 2007;
        Assert.False(comm.IsJSJB(gwy, 2011, none));
        Assert.True(comm.IsJSJB(gwy, 2012, none));
        gwy.JBQKNX = 2005;
        Assert.False(comm.IsJSJB(gwy, 2010, none));   // no grade step before 2011
        // DCQKNF is 2006, so the step comes in 2008, two years later, and not in 2007.
        Assert.True(comm.IsJSDC(gwy, 2008, none));
        Assert.False(comm.IsJSDC(gwy, 2007, none));
        // IsJSGW is true for the worker but false for 公务员 in the same year.
        Assert.True(comm.IsJSGW(Info("机关普通工人", "普通工", 17, 0), 2008, none));
        Assert.False(comm.IsJSGW(gwy, 2008, none));
        // IsJSXJ is true for 事业技术工人 and false for 机关技术工人.
        Assert.True(comm.IsJSXJ(Info("事业技术工人", "技术工三级", 24, 0), 2007, none));
        Assert.False(comm.IsJSXJ(Info("机关技术工人", "高级工", 12, 0), 2007, none));

        BDInfo jb = comm.ZCJS_JB(Info("公务员", "科员", 24, 3));
        // ZCJS_JB lowers JB from 24 to 23 and DC from 3 to 2. ZCJS_DC raises DC from 3 to 4, while
        // ZCJS_GW and ZCJS_XJ raise JB by one.
        Assert.Equal("23.2 正常晋升级别", jb.JB + "." + jb.DC + " " + jb.Reason);
        Assert.Equal(4, comm.ZCJS_DC(Info("公务员", "科员", 24, 3)).DC);
        Assert.Equal(18, comm.ZCJS_GW(Info("机关普通工人", "普通工", 17, 0)).JB);
        Assert.Equal(25, comm.ZCJS_XJ(Info("事业技术工人", "技术工三级", 24, 0)).JB);
    }

    [Fact]
    public void PoorAppraisalsDelayEveryStepByAYear()
    {
        List<tbNDKH> list = new List<tbNDKH>
        {
            new tbNDKH { fYear = 2006, fKHJG = "称职以下" }, new tbNDKH { fYear = 2007, fKHJG = "不参加考核" },
            new tbNDKH { fYear = 2008, fKHJG = "优秀" }, new tbNDKH { fYear = 2009, fKHJG = "称职" },
            new tbNDKH { fYear = 2012, fKHJG = "称职以下" },
        };
        // Both 称职以下 and 不参加考核 count, and both ends of the range are included. From 2006 to 2011,
        // the 2006 and 2007 years give 2, and 2012 falls outside. From 2007 to 2009, only 2007
        // counts.
        Assert.Equal(2, comm.GetBCZYearCount(list, 2006, 2011));
        Assert.Equal(1, comm.GetBCZYearCount(list, 2007, 2009));

        // One such year moves the DC step from 2008 to 2009.
        Assert.False(comm.IsJSDC(Info("公务员", "科员", 24, 3), 2008, KH(2007, "不参加考核")));
        Assert.True(comm.IsJSDC(Info("公务员", "科员", 24, 3), 2009, KH(2007, "不参加考核")));
        BDInfo gwy = Info("公务员", "科员", 24, 3);
        gwy.JBQKNX = 2007;
        // A poor year in 2009 moves the JB step from 2012 to 2013.
        Assert.False(comm.IsJSJB(gwy, 2012, KH(2009, "称职以下")));
        Assert.True(comm.IsJSJB(gwy, 2013, KH(2009, "称职以下")));
        Assert.True(comm.IsJSGW(Info("机关技术工人", "高级工", 12, 0), 2009, KH(2006, "称职以下")));
        // After a poor year in 2006, this identity's step comes in 2008 and not in 2007.
        Assert.True(comm.IsJSXJ(Info("事业管理人员", "七级职员岗位", 22, 0), 2008, KH(2006, "称职以下")));
        Assert.False(comm.IsJSXJ(Info("事业管理人员", "七级职员岗位", 22, 0), 2007, KH(2006, "称职以下")));
    }

    [Fact]
    public void PromotionAndDemotionMoveOnePostAtATime()
    {
        // One grade up, with the lowest step of the next grade that pays more.
        BDInfo up = comm.ZWBD(Info("公务员", "乡科级正职", 17, 5), BD(0, "县处级副职"));
        // ZXSJ is the first day of the month after RZSJ (2008-03 gives 2008-04-01). JB goes from
        // 17 to 16, with DC reset to 3.
        Assert.Equal("县处级副职 16.3 ZWBD1JB 2008-04-01", up.ZJ + " " + up.JB + "." + up.DC + " " + up.ZWBDOpt + " " + up.ZXSJ.ToString("yyyy-MM-dd"));
        Assert.Equal(590, up.ZWGZ);
        // Below the new post's lowest grade: straight to that grade, and no more rolling.
        BDInfo jump = comm.ZWBD(Info("公务员", "科员", 26, 1), BD(0, "乡科级副职"));
        // JB jumps from 26 to 24, ZWBDOpt is ZWBD2JB, and CanGD is cleared.
        Assert.Equal("24 ZWBD2JB False", jump.JB + " " + jump.ZWBDOpt + " " + jump.CanGD);
        BDInfo two = comm.ZWBD(Info("公务员", "乡科级正职", 20, 3), BD(0, "县处级正职"));
        // From JB 20, moving to 县处级正职 lands at 18, two below.
        Assert.Equal("县处级正职 18", two.ZJ + " " + two.JB);

        // Demotion from 乡科级正职 at grade 20 never raises the grade.
        BDInfo down = comm.ZWBD(Info("公务员", "乡科级正职", 20, 3), BD(0, "乡科级副职"));
        Assert.Equal("乡科级副职 21", down.ZJ + " " + down.JB);
        // The lower JBGZ shows that the old pay is not carried over.
        Assert.True(down.JBGZ < comm.GetGZ_GWY_JBGZ(20, 3));
        // Above the new post's highest grade: down to that grade.
        Assert.Equal(14, comm.ZWBD(Info("公务员", "县处级正职", 12, 2), BD(0, "县处级副职")).JB);

        BDInfo worker = comm.ZWBD(Info("机关技术工人", "高级工", 12, 0), BD(0, "技师"));
        // The worker's JB goes from 12 to 8 and JBGZ becomes 798. Stepping back down to 高级工 gives
        // 12 again.
        Assert.Equal("技师 8 798", worker.ZJ + " " + worker.JB + " " + worker.JBGZ);
        Assert.Equal(12, comm.ZWBD(Info("机关技术工人", "技师", 8, 0), BD(0, "高级工")).JB);

        BDInfo sy = comm.ZWBD(Info("事业管理人员", "九级职员岗位", 3, 0), BD(0, "八级职员岗位"));
        // JB goes from 3 to 8, and JBQKNX becomes 2009, the year after RZSJ's year.
        Assert.Equal("八级职员岗位 8 2009", sy.ZJ + " " + sy.JB + " " + sy.JBQKNX);

        // A post outside the identity's list ends the change with the post as it was.
        Task<BDInfo> other = Task.Run(() => comm.ZWBD(Info("公务员", "科员", 24, 1), BD(0, "技师")));
        Assert.True(other.Wait(10000));
        Assert.Equal("科员", other.Result.ZJ);
    }

    [Fact]
    public void GradeAndStepChangesKeepTheirBounds()
    {
        FZCJSBD up = new FZCJSBD { BDType = 1, AddAction = 0, AddSubValue = 3, JBAction = 0, RZSJ = new DateTime(2008, 3, 1), Reason = "获奖" };
        BDInfo gwy = comm.JBBD(Info("公务员", "科员", 20, 4), up);
        // Adding 3 would take JB from 20 to 17, but the result stops at 18. Memo keeps the Reason
        // passed in.
        Assert.Equal("18 增加3级别 获奖", gwy.JB + " " + gwy.Reason + " " + gwy.Memo);   // 科员's highest grade is 18
        Assert.True(gwy.JBGZ > comm.GetGZ_GWY_JBGZ(20, 4));

        FZCJSBD down = new FZCJSBD { BDType = 1, AddAction = 1, AddSubValue = 9, JBAction = 1, RZSJ = new DateTime(2008, 3, 1) };
        BDInfo dc = comm.JBBD(Info("公务员", "科员", 20, 4), down);
        // With JBAction 1, DC drops from 4 but stops at 1, and JB stays at 20.
        Assert.Equal("20.1 减少9档次", dc.JB + "." + dc.DC + " " + dc.Reason);
        down.JBAction = 0;
        // With JBAction 0, the same subtraction applies to JB instead, and it stops at 26.
        Assert.Equal(26, comm.JBBD(Info("公务员", "科员", 20, 4), down).JB);   // 科员's lowest grade is 26

        up.JBAction = 1;
        // For both worker identities, adding raises JB (11 to 14) and subtracting lowers it,
        // stopping at 1. The reason's label depends on the identity.
        Assert.Equal("14 增加3岗位", Describe(comm.JBBD(Info("机关技术工人", "高级工", 11, 0), up)));
        down.JBAction = 1;
        Assert.Equal("1 减少9薪级", Describe(comm.JBBD(Info("事业普通工人", "普通工", 5, 0), down)));
    }

    static string Describe(BDInfo info)
    {
        return info.JB + " " + info.Reason;
    }

    [Fact]
    public void EducationChangeRaisesOnlyToTheNewLevelsPostAndGrade()
    {
        FZCJSBD xl = new FZCJSBD { BDType = 2, WHCD = "博士研究生", RZSJ = new DateTime(2008, 3, 1) };
        BDInfo gl = comm.XLBD(Info("事业管理人员", "十级职员岗位", 2, 0), xl);
        // The post jumps to the education's post, JB goes from 2 to 14, and JBQKNX takes RZSJ's
        // year.
        Assert.Equal("七级职员岗位 14 2008 学历变动", gl.ZJ + " " + gl.JB + " " + gl.JBQKNX + " " + gl.Reason);
        // The post moves up while JB 15 is kept.
        Assert.Equal("十级专业技术岗位 15", Post(comm.XLBD(Info("事业专业技术人员", "十二级专业技术岗位", 15, 0), xl)));

        BDInfo gwy = comm.XLBD(Info("公务员", "办事员", 27, 1), new FZCJSBD { WHCD = "大学本科", RZSJ = new DateTime(2008, 3, 1) });
        // Going from 27.1 to 24.1 also clears CanGD.
        Assert.Equal("科员 24.1 False", gwy.ZJ + " " + gwy.JB + "." + gwy.DC + " " + gwy.CanGD);
        // A post already at or above the education's level is left unchanged, and so is a worker's
        // post.
        Assert.Equal("乡科级正职 20", Post(comm.XLBD(Info("公务员", "乡科级正职", 20, 3), xl)));
        Assert.Equal("初级工 6", Post(comm.XLBD(Info("机关技术工人", "初级工", 2, 0), xl)));
        // No step of the grade pays more: step 1, as Get_GWY_JBDC_Upper gives.
        Assert.Equal(1, comm.GetMinDC_GWY(27, 100000));
    }

    static string Post(BDInfo info)
    {
        return info.ZJ + " " + info.JB;
    }

    [Fact]
    public void ConversionChoosesAmongTheThreeCandidates()
    {
        List<TGJG> list;
        // JG gives JB.DC for 公务员 and a single number for the other identities. TGType tells which
        // candidate won: 0 for the post's own, 1 for the lower post's, 2 for the education's.
        Assert.Equal("26.3 0", Chosen(comm.GetTGJG_GWY("科员", 2, "", 0, 10, "初中", out list)));
        Assert.Equal(3, list.Count);
        // The lower post's grade is as high: its result raised one grade.
        Assert.Equal("18.7 1", Chosen(comm.GetTGJG_GWY("乡科级正职", 5, "乡科级副职", 12, 33, "初中", out list)));
        // The education grade pays more: it is used.
        Assert.Equal("23.1 2", Chosen(comm.GetTGJG_GWY("办事员", 1, "", 0, 1, "硕士研究生", out list)));

        Assert.Equal("12 0", Chosen(comm.GetTGJG_JGJG("高级工", 5, "中级工", 12, 33, "初中", out list)));
        // One year as 高级工 against thirty as 中级工 picks the lower post's candidate, raised to 14
        // with JBGZ 833.
        TGJG jg = comm.GetTGJG_JGJG("高级工", 1, "中级工", 30, 33, "初中", out list);
        Assert.Equal("14 1 833", Chosen(jg) + " " + jg.JBGZ);
        Assert.Equal("6 2", Chosen(comm.GetTGJG_JGPG("普通工", 1, "硕士研究生", out list)));

        Assert.Equal("27 1", Chosen(comm.GetTGJG_SYGL("七级职员岗位", 1, "六级职员岗位", 1, 33, "初中", out list)));
        Assert.Equal("14 2", Chosen(comm.GetTGJG_SYZY("十三级专业技术岗位", 1, "", 0, 1, "博士研究生", out list)));
        Assert.Equal("24 0", Chosen(comm.GetTGJG_SYJG("技术工三级", 5, "技术工四级", 12, 33, "初中", out list)));
        // GetTGJG_SYPG takes only the total year count and the education, with no posts.
        Assert.Equal("11 0", Chosen(comm.GetTGJG_SYPG(33, "初中", out list)));
    }

    static string Chosen(TGJG jg)
    {
        return jg.JG + " " + jg.TGType;
    }
}

/// <summary>
/// 职务（岗位）对应的级别范围
/// 公务员：MaxJB为该职务的最高级别（数字最小），MinJB为最低级别（数字最大）；
/// 事业人员：MinJB为该岗位的起点薪级；其余职务均为0
/// </summary>
public class JBMaxMin
{
    /// <summary>
    /// Maps a post name to its level range by exact string match; a name with no case leaves both
    /// values at 0. For example, 县处级正职 gives MaxJB 12 and MinJB 18, so levels 12 to 18 belong to
    /// that post, and the smaller number is the higher level.
    /// </summary>
    public JBMaxMin(string ZJ)
    {
        switch (ZJ)
        {
            //公务员职务与级别的对应关系（2006年）
            case "省部级正职": MaxJB = 4; MinJB = 8; break;
            case "省部级副职": MaxJB = 6; MinJB = 10; break;
            case "厅局级正职": MaxJB = 8; MinJB = 13; break;
            case "厅局级副职": MaxJB = 10; MinJB = 15; break;
            case "县处级正职": MaxJB = 12; MinJB = 18; break;
            case "县处级副职": MaxJB = 14; MinJB = 20; break;
            case "乡科级正职": MaxJB = 16; MinJB = 22; break;
            case "乡科级副职": MaxJB = 17; MinJB = 24; break;
            case "科员": MaxJB = 18; MinJB = 26; break;
            case "办事员": MaxJB = 19; MinJB = 27; break;
            //事业管理人员岗位的起点薪级
            case "一级职员岗位": MinJB = 46; break;
            case "二级职员岗位": MinJB = 39; break;
            case "三级职员岗位": MinJB = 31; break;
            case "四级职员岗位": MinJB = 26; break;
            case "五级职员岗位": MinJB = 21; break;
            case "六级职员岗位": MinJB = 17; break;
            case "七级职员岗位": MinJB = 12; break;
            case "八级职员岗位": MinJB = 8; break;
            case "九级职员岗位": MinJB = 4; break;
            case "十级职员岗位": MinJB = 1; break;
            //事业专业技术人员岗位的起点薪级
            case "一级专业技术岗位": MinJB = 38; break;
            case "二级专业技术岗位": MinJB = 31; break;
            case "三级专业技术岗位": MinJB = 25; break;
            case "四级专业技术岗位": MinJB = 22; break;
            case "五级专业技术岗位": MinJB = 20; break;
            case "六级专业技术岗位": MinJB = 18; break;
            case "七级专业技术岗位": MinJB = 16; break;
            case "八级专业技术岗位": MinJB = 14; break;
            case "九级专业技术岗位": MinJB = 12; break;
            case "十级专业技术岗位": MinJB = 11; break;
            case "十一级专业技术岗位": MinJB = 9; break;
            case "十二级专业技术岗位": MinJB = 8; break;
            case "十三级专业技术岗位": MinJB = 1; break;
            //事业工人岗位的起点薪级
            case "技术工一级": MinJB = 26; break;
            case "技术工二级": MinJB = 20; break;
            case "技术工三级": MinJB = 14; break;
            case "技术工四级": MinJB = 8; break;
            case "技术工五级": MinJB = 2; break;
            case "普通工": MinJB = 1; break;
        }
    }

    /// <summary>
    /// 最高级别
    /// </summary>
    public int MaxJB { get; set; }
    /// <summary>
    /// 最低级别（事业人员为起点薪级）
    /// </summary>
    public int MinJB { get; set; }
}

/*
 * Holds one row of salary state from a start date: identity, post, level and step, the two pay
 * amounts, the 10% amount and the data used for rolling. SetGZ fills in the pay. It first calls
 * SetJBGZ, which sets the two amounts by identity through Common, and then SetJH10, which derives
 * the 10% from them; reversing these two calls would compute the 10% from stale amounts. Clone
 * makes a memberwise copy. Every member is a value type, an enum or a string, so the copy shares
 * nothing that can be changed.
 */
using System;

/// <summary>
/// 某一时间起的工资情况（测算结果中的一行）
/// </summary>
public class BDInfo : ICloneable
{
    public BDInfo(string ZXSJ, string RYSF, string ZJ, bool LD, bool JH)
    {
        // Convert.ToDateTime parses the text with the current culture, so text it cannot parse
        // makes the constructor throw.
        this.ZXSJ = Convert.ToDateTime(ZXSJ);
        this.RYSF = RYSF;
        this.ZJ = ZJ;
        SFLD = LD;
        SFJH = JH;
    }

    /// <summary>
    /// 起薪时间
    /// </summary>
    public DateTime ZXSJ { get; set; }
    public string RYSF { get; set; }
    public string ZJ { get; set; }
    public string WHCD { get; set; }
    /// <summary>
    /// 是否领导（公务员）
    /// </summary>
    public bool SFLD { get; set; }
    /// <summary>
    /// 是否教护（事业专业技术人员）
    /// </summary>
    public bool SFJH { get; set; }
    /// <summary>
    /// 级别（工人为岗位，事业为薪级）
    /// </summary>
    public int JB { get; set; }
    /// <summary>
    /// 档次（公务员）
    /// </summary>
    public int DC { get; set; }
    /// <summary>
    /// 职务工资（工人为技术等级工资，事业为岗位工资）
    /// </summary>
    public int ZWGZ { get; set; }
    /// <summary>
    /// 级别工资（工人为岗位工资，事业为薪级工资）
    /// </summary>
    public int JBGZ { get; set; }
    /// <summary>
    /// 10%工资（教护人员）
    /// </summary>
    public int JH10 { get; set; }
    /// <summary>
    /// 级别（岗位、薪级）起考年限
    /// </summary>
    public int JBQKNX { get; set; }
    /// <summary>
    /// 档次起考年份
    /// </summary>
    public int DCQKNF { get; set; }
    /// <summary>
    /// 是否还可以滚动
    /// </summary>
    public bool CanGD { get; set; }
    /// <summary>
    /// The enum names only the values 1 and 2, so the default 0 is not one of its members.
    /// </summary>
    public ZWBDOption ZWBDOpt { get; set; }
    public string Reason { get; set; }
    public string Memo { get; set; }

    public object Clone()
    {
        return MemberwiseClone();
    }

    /// <summary>
    /// 按人员身份设置结果表中的两项工资
    /// </summary>
    public void SetJBGZ()
    {
        Common comm = new Common();
        // An identity that matches no case leaves ZWGZ and JBGZ at their old values.
        switch (RYSF)
        {
            case "公务员":
                ZWGZ = comm.GetGZ_GWY_ZWGZ(ZJ, SFLD);          //职务工资
                JBGZ = comm.GetGZ_GWY_JBGZ(JB, DC);            //级别工资
                break;
            case "机关技术工人":
            case "机关普通工人":
                ZWGZ = comm.GetGZ_JGJG_JSDJGZ(ZJ);             //技术等级工资
                JBGZ = comm.GetGZ_JGGR_GWGZ(ZJ, JB);           //岗位工资
                break;
            case "事业管理人员":
            case "事业专业技术人员":
                ZWGZ = comm.GetGZ_SY_GWGZ(ZJ);                 //岗位工资
                // Management and professional staff pass 0 as the second argument, while both
                // worker groups below pass 1.
                JBGZ = comm.GetGZ_SY_XJ(JB, 0);                //薪级工资
                break;
            case "事业技术工人":
            case "事业普通工人":
                ZWGZ = comm.GetGZ_SY_GWGZ(ZJ);
                JBGZ = comm.GetGZ_SY_XJ(JB, 1);
                break;
        }
    }

    /// <summary>
    /// 设置10%工资：事业专业技术人员中的教护人员为两项工资之和的10%，其余为0
    /// </summary>
    public void SetJH10()
    {
        // Reset first, so a row copied from a 教护 row and then changed to another identity or to
        // SFJH false does not keep the old amount.
        JH10 = 0;
        if (RYSF == "事业专业技术人员" && SFJH)
        {
            // Integer division truncates: 930 + 505 = 1435 gives 143, and 930 + 528 = 1458 gives
            // 145.
            JH10 = (ZWGZ + JBGZ) / 10;
        }
    }

    /// <summary>
    /// 设置工资
    /// </summary>
    public void SetGZ()
    {
        SetJBGZ();
        SetJH10();
    }
}

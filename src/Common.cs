/*
 * Works out wage-reform placements and later wage changes for staff of several identity
 * categories: 公务员, 机关 technical and ordinary workers, and 事业 managers, technical staff and
 * workers. The record-changing methods ZZDJ, XLBD, ZWBD and JBBD each clone the previous BDInfo,
 * set its effective time ZXSJ, reason and memo, and adjust post ZJ, grade JB and step DC through
 * the lookup helpers; each then calls SetGZ on the copy. The lookup helpers build SQL text against
 * the standard tables and run it through DbHelperOleDb, returning "", 0 or 1 when nothing is
 * found. The IsXXX timing checks compare the current year with the stored JBQKNX or DCQKNF, pushed
 * back by one year for each year with a missing assessment. 公务员 placements travel as "级别.档次"
 * strings, and GetJJJG_GWY_JBDC promotes by subtracting one from the grade, so a smaller JB number
 * is the higher grade.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 工资套改计算的公共方法
/// </summary>
public class Common
{
    /// <summary>
    /// Each post array runs from the highest post at index 0 down to the lowest, and ZWBD,
    /// ZWBD1_GWY and XLBD compare indices, so reordering an array changes which way a post change
    /// is treated as promotion or demotion.
    /// </summary>
    string[] arrGWYZJ = new string[] { "省部级正职", "省部级副职", "厅局级正职", "厅局级副职", "县处级正职", "县处级副职", "乡科级正职", "乡科级副职", "科员", "办事员" };
    /// <summary>
    /// Shared by both 机关 worker categories, 机关技术工人 and 机关普通工人.
    /// </summary>
    string[] arrJGGRZJ = new string[] { "高级技师", "技师", "高级工", "中级工", "初级工", "普通工" };
    string[] arrGLRYZJ = new string[] { "一级职员岗位", "二级职员岗位", "三级职员岗位", "四级职员岗位", "五级职员岗位", "六级职员岗位", "七级职员岗位", "八级职员岗位", "九级职员岗位", "十级职员岗位" };
    string[] arrZYJSRYZJ = new string[] { "一级专业技术岗位", "二级专业技术岗位", "三级专业技术岗位", "四级专业技术岗位", "五级专业技术岗位", "六级专业技术岗位", "七级专业技术岗位", "八级专业技术岗位", "九级专业技术岗位", "十级专业技术岗位", "十一级专业技术岗位", "十二级专业技术岗位", "十三级专业技术岗位" };
    /// <summary>
    /// Shared by both 事业 worker categories; its last entry 普通工 also appears at the end of
    /// arrJGGRZJ.
    /// </summary>
    string[] arrSYGRZJ = new string[] { "技术工一级", "技术工二级", "技术工三级", "技术工四级", "技术工五级", "普通工" };

    /// <summary>
    /// The instance holds no state except the five post arrays, so one Common can serve any number
    /// of calculations.
    /// </summary>
    public Common()
    {
    }

    /// <summary>
    /// 将字符串中的单引号转义，用于拼接SQL语句
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    private static string SqlText(string str)
    {
        // A null input becomes "", so callers can splice the result into a SQL literal without a
        // null check.
        if (str == null)
        {
            return "";
        }
        // Doubles each single quote so the value can sit between quotes in the SQL text; for
        // example a'b becomes a''b.
        return str.Replace("'", "''");
    }

    /// <summary>
    /// 获取指定行对象中列值的字符串
    /// </summary>
    /// <param name="strRowName">列名</param>
    /// <param name="row">行对象</param>
    /// <returns>指定列的值</returns>
    public string GetRowStr(string strRowName, DataRow row)
    {
        // Returns "" both for a null row and for a DBNull cell, because DBNull.ToString() gives an
        // empty string; a column name the table lacks makes the DataRow indexer throw.
        string strRet = "";
        if (row != null)
        {
            strRet = row[strRowName].ToString();
        } 
        return strRet;
    }

    /// <summary>
    /// 转正定级
    /// </summary>
    /// <param name="infoOld"></param>
    /// <returns></returns>
    public BDInfo ZZDJ(BDInfo infoOld)
    {
        #region 生成BDInfo
        // Works on a clone so that infoOld, the record the caller holds, keeps its values.
        BDInfo info = (BDInfo)infoOld.Clone();     //info开始是infoOld的拷贝
        // The post comes from the education table under the GetRYSF_English2 code, which keeps
        // 事业管理人员 (SYGL) and 事业专业技术人员 (SYZY) apart, because GetZJ_XLY_ByWHCD reads a different
        // column for each.
        info.ZJ = GetZJ_XLY_ByWHCD(infoOld.WHCD, GetRYSF_English2(infoOld.RYSF));
        // Confirmation takes effect one year after the previous effective time.
        info.ZXSJ = infoOld.ZXSJ.AddYears(1);
        info.Reason = "转正定级";           //原因是转正定级

        // The grade lookup uses the GetRYSF_English code instead, where both 事业 office categories
        // share "SY", the code GetTGJG_ByWHCD understands.
        string strJBDC = GetJB_XLY_ByWHCD(infoOld.WHCD, GetRYSF_English(infoOld.RYSF));
        // For 公务员 the lookup yields "级别.档次", which is split into JB and DC; for every other
        // category it yields one number that becomes JB.
        if (infoOld.RYSF == "公务员")   //若是公务员
        {
            info.JB = Get_GWY_JB(strJBDC);
            info.DC = Get_GWY_JBDC(strJBDC);
        }
        else                            //若是事业，工人
        {
            // An empty lookup result makes Convert.ToInt32 throw here, so the education level must
            // exist in the table for the person's category.
            info.JB = Convert.ToInt32(strJBDC);
        }
        // Both years come from the month before ZXSJ: ZXSJ 2008-01-01 gives 2007, while ZXSJ
        // 2008-03-01 gives 2008.
        info.JBQKNX = info.ZXSJ.AddMonths(-1).Year;              //级别套改年限                          
        info.DCQKNF = info.ZXSJ.AddMonths(-1).Year;              //档次套改年限
        info.Memo = "转正定级";         //备注
        // SetGZ runs last, after JB, DC and ZJ are final, so the wage reflects the new placement.
        info.SetGZ();                   // 设置工资


        #endregion

        return info;
    }

    /// <summary>
    /// 学历变动
    /// </summary>
    /// <param name="infoOld"></param>
    /// <param name="_FZCJSBD"></param>
    /// <returns></returns>
    public BDInfo XLBD(BDInfo infoOld, FZCJSBD _FZCJSBD)
    {
        // Works on a clone so the caller's infoOld stays unchanged; the change record supplies
        // both the new education level WHCD and the date RZSJ.
        BDInfo info = (BDInfo)infoOld.Clone();     //info开始是infoOld的拷贝                                             
        info.Reason = "学历变动";                    //原因属性要赋值

        //注意：由于学历发生了变动，所以info要进行调整。
        //首先处理BDInfo中的学历类型{研究生，本科，大学专科，中专，大专，高中，初中， 小学}
        //数据库中文化程度字段{研究生，本科，专科，中专，高中，初中，小学，文盲}  

        info.ZXSJ = new DateTime(_FZCJSBD.RZSJ.AddMonths(1).Year, _FZCJSBD.RZSJ.AddMonths(1).Month, 1);    //有记录的都要发生改变
        // The post that the new education level grants, looked up by the category code that
        // GetZJ_XLY_ByWHCD knows (SYGL/SYZY for 事业 staff), as in ZZDJ.
        string strJBDC1 = GetZJ_XLY_ByWHCD(_FZCJSBD.WHCD, GetRYSF_English2(info.RYSF));                      //查询学历变动后的资格
        // With an unknown RYSF the array stays empty, GetArrayIndex returns -1 for everything, and
        // the post test below never replaces ZJ.
        string[] arr = new string[0];
        switch (infoOld.RYSF)               //判定人员的身份，以确定选择的数组
        {
            case "公务员": arr = arrGWYZJ; break;
            case "机关技术工人":
            case "机关普通工人": arr = arrJGGRZJ; break;
            case "事业管理人员": arr = arrGLRYZJ; break;
            case "事业专业技术人员": arr = arrZYJSRYZJ; break;
            case "事业技术工人":
            case "事业普通工人": arr = arrSYGRZJ; break;
        }

        // The post is replaced only when the education post is in the array and sits before the
        // current post, that is, it is higher; for example a 科员 (index 8) gaining 乡科级副职 (index 7)
        // is raised, while a lower or equal education post changes nothing.
        if (GetArrayIndex(strJBDC1, arr) >= 0 && GetArrayIndex(infoOld.ZJ, arr) > GetArrayIndex(strJBDC1, arr))      //学历变动会出现降低职务类别的可能性
        {
            info.ZJ = strJBDC1;
        }

        //学历变动对于职务类别而言，基本上只会上升，不会下降的。
        //如果是公务员，那么在职务类别上升是，需要对级别和档次进行调整。

        if (infoOld.RYSF == "公务员")
        {
            // Education grade and step for 公务员 as "级别.档次", with its wage, grade number and step
            // number taken apart for the comparisons below.
            string strJBDC2 = GetJB_XLY_ByWHCD(_FZCJSBD.WHCD, GetRYSF_English(info.RYSF));       //查询学历变动后的级别档次
            int iJBGZ = GetGZ_GWY_JBGZ(strJBDC2);                                                //新级别档次下的工资值
            int iJB = Get_GWY_JB(strJBDC2);                                                      //级别
            int iDC = Get_GWY_JBDC(strJBDC2);                                                    //档次

            //此时info的级别没有发生进行，档次可能要增高
            if (info.JB > iJB)   //在学历变低了，那么对应的级别也会间下降
            {
                // This branch runs when the education grade number is smaller than the current
                // one, so the person moves to the higher grade the education grants.
                info.JB = iJB;                //进行同意设置
                // The grade-change year becomes the year of the change date, restarting the
                // five-year count that IsJSJB checks.
                info.JBQKNX = _FZCJSBD.RZSJ.Year;        //套改年限（即为发生变动的时间）
                // CanGD false makes IsGunDong return false from now on, so no rolling promotion
                // follows this change.
                info.CanGD = false;           //现在级别和之前的已经发生变动了，此时没有滚动级别
                if (info.JBGZ > iJBGZ)        //学历变低，级别降低了，会出现info档次的工资值已经小于新级别的基础工资值了
                {
                    // When the old wage is above the wage of the education placement, the step
                    // becomes the smallest step in the new grade that pays more than infoOld.JBGZ;
                    // otherwise DC is left as it was.
                    info.DC = GetMinDC_GWY(info.JB, infoOld.JBGZ);      //找到一个档次，使工资值大于info的工资值（使之大于，这是最优方案）
                    info.DCQKNF = _FZCJSBD.RZSJ.Year;                   //套改年限等于发生变动的年份
                }
            }
            else if (info.JB == iJB)     //若级别刚好是匹配的，那么只需要设置为新级别下的档次即可
            {
                // Equal grades: the step is taken straight from the education placement, whether
                // it is above or below the current step.
                info.DC = iDC;
                info.DCQKNF = _FZCJSBD.RZSJ.Year;        //套改年限等于发生变动的年份
            }
            else if (GetGZ_GWY_JBGZ(info.JB, info.DC) < iJBGZ)  //若只是档次变动，但级别依然不变
            {
                // The current grade is already higher, so only the step rises: to the smallest
                // step in the current grade paying more than the education wage, and only when the
                // current wage is lower than that wage.
                info.DC = GetMinDC_GWY(info.JB, iJBGZ);    //保持级别不变找到一个档次，使工资值大于info的工资值（使之大于，这是最优方案）
                info.DCQKNF = _FZCJSBD.RZSJ.Year;                   //套改年限等于发生变动的年份
            }
           
        }
        //若是其他人员，只需对级别进行比较，计算
        else     //不是公务员，则是事业和工人没有任何的档次，只会发生级别的变动
        {
            #region 其他人员
            // For 事业 staff and workers the lookup yields one number; a larger number is the higher
            // level for these categories, so JB only ever moves up here.
            string strJBDC1_common = GetJB_XLY_ByWHCD(_FZCJSBD.WHCD, GetRYSF_English(info.RYSF));   //查询学历发生变动时的资格
            // Convert.ToInt32 throws when the lookup returns "", as for an education level missing
            // from the table.
            int _JB = Convert.ToInt32(strJBDC1_common);                                    //得到新的级别
            if (info.JB < _JB)
            {
                info.JB = _JB;
                // Restarts the count that IsJSXJ and IsJSGW use for the next regular rise.
                info.JBQKNX = _FZCJSBD.RZSJ.Year;        //套改年限（即为发生变动的时间）
            }
            #endregion 
        }


        info.Memo = "取得新学历";

        // SetGZ runs after ZJ, JB and DC are final so the wage matches the adjusted placement.
        info.SetGZ();
        return info;
    }

    /// <summary>
    /// 人员身份转换成相应的大写的英文
    /// </summary>
    /// <param name="strSF_CN"></param>
    /// <returns></returns>
    public string GetRYSF_English(string strSF_CN)
    {
        // Maps an identity name to the code used by GetTGJG_ByWHCD, GetJB_XLY_ByWHCD and
        // GetGZ_SYQ; both 事业 office categories map to "SY", and an unknown name yields "".
        string strRet = "";
        switch (strSF_CN)
        {
            case "公务员":
                strRet = "GWY";
                break;
            case "机关技术工人":
                strRet = "JGJG";
                break;
            case "机关普通工人":
                strRet = "JGPG";
                break;
            case "事业管理人员":
            case "事业专业技术人员":
                strRet = "SY";
                break;
            case "事业技术工人":
                strRet = "SYJG";
                break;
            case "事业普通工人":
                strRet = "SYPG";
                break;
            default:
                {
                    break;
                }
        }
        return strRet;
    }

    /// <summary>
    /// 人员身份转换成相应的英文
    /// </summary>
    /// <param name="strSF_CN"></param>
    /// <returns></returns>
    public string GetRYSF_English2(string strSF_CN)
    {
        // Same mapping as GetRYSF_English except that 事业管理人员 and 事业专业技术人员 get separate codes SYGL
        // and SYZY, which GetZJ_XLY_ByWHCD needs to pick the post column; an unknown name yields
        // "".
        string strRet = "";
        switch (strSF_CN)
        {
            case "公务员":
                strRet = "GWY";
                break;
            case "机关技术工人":
                strRet = "JGJG";
                break;
            case "机关普通工人":
                strRet = "JGPG";
                break;
            case "事业管理人员":
                strRet = "SYGL";
                break;
            case "事业专业技术人员":
                strRet = "SYZY";
                break;
            case "事业技术工人":
                strRet = "SYJG";
                break;
            case "事业普通工人":
                strRet = "SYPG";
                break;
            default:
                {
                    break;
                }
        }
        return strRet;
    }

    /// <summary>
    /// 职务变动，包括任职，免职
    /// </summary>
    /// <param name="infoOld"></param>
    /// <param name="_FZCJSBD"></param>
    /// <returns></returns>
    public BDInfo ZWBD(BDInfo infoOld, FZCJSBD _FZCJSBD)
    {
        //推算职务变动产生的人员基本上只会任职，不会免职。
        //当然，如果改变了级别，则必定发生了任职。有可能免职

        BDInfo info = (BDInfo)infoOld.Clone();   //info开始是infoOld的拷贝
        // Starts from a clone; the new post is reached one step at a time by ZWBD1_GWY, which
        // edits this clone in place.
        info.Reason = "职务变动";                //原因属性要赋值
        info.Memo = "职务变动";
        // Takes effect on the first day of the month after the appointment date RZSJ: 2008-05-20
        // gives 2008-06-01, and 2008-12-15 gives 2009-01-01.
        info.ZXSJ = new DateTime(_FZCJSBD.RZSJ.AddMonths(1).Year, _FZCJSBD.RZSJ.AddMonths(1).Month, 1);   //职务变动之后，再任职变动后一个月自动生效

        // The two flags are copied unchanged from the change record.
        info.SFLD = _FZCJSBD.IsLD;
        info.SFJH = _FZCJSBD.IsJH;

        string[] arr = new string[0];
        switch (infoOld.RYSF)               //判定人员的身份，以确定选择的数组
        {
            case "公务员": arr = arrGWYZJ; break;
            case "机关技术工人":
            case "机关普通工人": arr = arrJGGRZJ; break;
            case "事业管理人员": arr = arrGLRYZJ; break;
            case "事业专业技术人员": arr = arrZYJSRYZJ; break;
            case "事业技术工人":
            case "事业普通工人": arr = arrSYGRZJ; break;
        }

        //比较此时人员的职务类别和职务变动后提交的职务类别的大小
        string strOld = infoOld.ZJ;               //变动前的职务类别
        // Only two directions exist; a target equal to the current post never enters the loop.
        int iOption = 0;                          //0职务晋升；1职务降低
        // A larger index means a lower post, so a target after the current post marks a demotion;
        // for example 乡科级正职 (6) to 科员 (8) sets 1.
        if (GetArrayIndex(strOld, arr) < GetArrayIndex(_FZCJSBD.ZJ, arr))
        {
            iOption = 1;   //变动后的职务在数组中位置靠后，即职务降低
        }        

        // Each call moves ZJ exactly one entry in arr toward the target. The loop ends when ZJ
        // equals _FZCJSBD.ZJ; a target that is not in arr leaves the post unchanged.
        while (info.ZJ != _FZCJSBD.ZJ && GetArrayIndex(_FZCJSBD.ZJ, arr) >= 0)   //在计算出来的结果info的和给定的_FZCJSBD.ZJ之间还存在差距，要进行迭代。
        {

            // Each call moves one post; 科员 (8) to 乡科级正职 (6) takes two calls, through 乡科级副职 (7),
            // and each step recomputes JB and DC from the previous step's result.
            ZWBD1_GWY(info, iOption);          //调用函数,得到1步变动之后的值
        }

        // Wage is set once, after the last step, rather than per step.
        info.SetGZ();
        info.Memo = "职务变动";
        return info;
    }

    /// <summary>
    /// 根据职务变动中，职务晋升或者职务降低的情况计算一次之后产生的职务，级别，档次，等数据
    /// 适合于专职人员，即非领导人员
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iOption">0表示职务晋升；1表示职务降低</param>
    /// <returns></returns>
    private BDInfo ZWBD1_GWY(BDInfo _info, int iOption)
    {
        // The array is picked again from the record's own RYSF, so this method can also be called
        // on its own with any BDInfo.
        string[] arr = new string[0];
        switch (_info.RYSF)               //判定人员的身份，以确定选择的数组
        {
            case "公务员": arr = arrGWYZJ; break;
            case "机关技术工人":
            case "机关普通工人": arr = arrJGGRZJ; break;
            case "事业管理人员": arr = arrGLRYZJ; break;
            case "事业专业技术人员": arr = arrZYJSRYZJ; break;
            case "事业技术工人":
            case "事业普通工人": arr = arrSYGRZJ; break;
        }//arr为任职的数组

        // The current post's index; ZJ itself is only replaced at the end, so the worker branches
        // below still see the old post.
        int iOldZJIndex = GetArrayIndex(_info.ZJ, arr);        //获取基础职务类别再数组中的下标       
        int iNewZJIndex = iOldZJIndex; //记录当前的职务类型
        string strNewZJ = "";    //新职务类型
        JBMaxMin jbMax = null;
        string strJBDC = "";

        #region 职务晋升处理
        if (iOption == 0)  //职务晋升
        {
            //若是一级，不能再上一级了
            if (iOldZJIndex > 0)
            {
                // At index 0, the top post, the index stays put and the post does not change.
                iNewZJIndex = iOldZJIndex - 1; //职务晋升，记录新的职务类型应该是iOldZJIndex-1
            }
            strNewZJ = arr[iNewZJIndex];
            // Only MinJB of the new post is read in the promotion branch.
            jbMax = new JBMaxMin(strNewZJ);

            #region  公务员
            if (_info.RYSF == "公务员")
            {
                int iOldJB = _info.JB;     //晋升前的职务的级别
                int iOldDC = _info.DC;     //晋升前的职务的档次
                DateTime dtOldZXSJ = _info.ZXSJ;     //晋升之前的最新时间
                // Year of the month before ZXSJ, used as the grade and step change year in this
                // branch.
                int iOldYear = dtOldZXSJ.AddMonths(-1).Year; //上一年份

                // Example: JB 20 and new post MinJB 17 gives 19 > 17, so the grade jumps straight
                // to 17; with JB 18 the test 17 > 17 fails and the one-grade path below is taken.
                if (_info.JB - 1 > jbMax.MinJB)       //晋升后的级别不会大于新职务的最小级别，晋升之后不会发生滚动，只会同一级别之内变动，或者变到最小级别
                {
                    int iNewJB = jbMax.MinJB;
                    int iJbGz = GetGZ_GWY_JBGZ(_info.JB, _info.DC);
                    // Step in the target grade is the smallest whose wage exceeds the current
                    // wage, so the jump never lowers pay when such a step exists.
                    int iDC = Get_GWY_JBDC_Upper(iNewJB, iJbGz);
                    strJBDC = iNewJB.ToString() + "." + iDC;

                    _info.JBQKNX = iOldYear;         //套改年限以当前ZXSJ的前一年为准
                    // After a jump to the post's minimum grade, rolling is blocked by IsGunDong.
                    _info.CanGD = false;             //标识为不能滚动
                    _info.ZWBDOpt = ZWBDOption.ZWBD2JB;  //职务变动中，级别跨2个级别，设置这个值，方便后续的套改使用  ,若是跨2级，标识为2JB
                }
                else//晋升后的级别保持不变，变动的只是职务
                {
                    // One grade up, to the smallest step in JB-1 whose wage exceeds the current
                    // wage; the "级别.档次" string is split just below.
                    strJBDC = GetJJJG_GWY_JBDC(_info.JB, _info.DC); //获取晋升后的级别和档次
                    _info.ZWBDOpt = ZWBDOption.ZWBD1JB;  //职务变动中，级别跨1个级别，设置这个值，方便后续的套改使用   //若是跨1级，标识1JB
                }
                _info.JB = Get_GWY_JB(strJBDC);
                _info.DC = Get_GWY_JBDC(strJBDC);

                // IsCDC is true only when the rise exceeds one step's pay gap of the old grade,
                // and then the step clock restarts from iOldYear.
                if (IsCDC(_info.JB, _info.DC, iOldJB, iOldDC))   //比较工资情况
                {
                    _info.DCQKNF = iOldYear;        //若晋升之后，工资有增高，那么就认为发生了档次的套改，档次确定的年份为前一年
                }
            }
            #endregion

            #region 工人   //机关工人和事业工人没有档次，只有级别
            else if (_info.RYSF == "机关技术工人" || _info.RYSF == "机关普通工人")
            {
                // Uses the old post name (ZJ is not yet updated) to find the next technical level
                // and the cheapest 岗位 there paying more than now; if none is found JB stays.
                int iNewJB = GetJJJG_JGJG_GW(_info.ZJ, _info.JB);   //获取晋升后的级别
                _info.JB = iNewJB;
            }
            #endregion

            #region  事业
            else //事业
            {
                int iNewJB = _info.JB;
                // 事业 staff rise only when JB is below the new post's MinJB; otherwise JB is kept
                // and only ZJ changes at the end.
                if (_info.JB < jbMax.MinJB)
                {
                    iNewJB = jbMax.MinJB;   //事业没有档次，所以只需判断级别即可
                    _info.JB = iNewJB;
                    // New grade year is one more than the year of the month before ZXSJ: ZXSJ
                    // 2009-01-01 gives 2008 + 1 = 2009.
                    _info.JBQKNX = _info.ZXSJ.AddMonths(-1).Year + 1;       //新级别套改年限
                }
            }
            #endregion
        }
        #endregion

        #region 职务降低
        else if (iOption == 1)  //职务降低
        {
            if (iOldZJIndex < arr.Length)
            {
                // A demotion moves the post one entry down the array.
                iNewZJIndex = iOldZJIndex + 1; //职务降低，记录新的职务类型应该是iOldZJIndex+1
            }
            strNewZJ = arr[iNewZJIndex];

            if (_info.RYSF == "公务员")
            {                
                // The new post's MaxJB bounds how far down the grade may go.
                jbMax = new JBMaxMin(strNewZJ);
                // Mirrors promotion. When the grade one lower would still be above the new post's
                // highest grade MaxJB, the grade is set to MaxJB with the highest step whose wage
                // is below the current wage.
                if (_info.JB + 1 < jbMax.MaxJB)   //降低后的级别不会大于新职务的最大级别，降低之后不会发生滚动，只会同一级别之内变动，或者变到最大级别
                {
                    int iNewJB = jbMax.MaxJB;
                    int iJbGz = GetGZ_GWY_JBGZ(_info.JB, _info.DC);
                    // Step chosen is the largest whose wage is below the current wage, the mirror
                    // of the promotion path.
                    int iDC = Get_GWY_JBDC_Lower(iNewJB, iJbGz);

                    strJBDC = iNewJB.ToString() + "." + iDC;
                }
                else//降低后的级别保持不变，变动的只是职务
                {
                    // One grade down, to the largest-wage step in JB+1 that pays less than now; an
                    // empty result splits to JB 0 and DC 0.
                    strJBDC = GetJJJD_GWY_JBDC(_info.JB, _info.DC); //获取降低后的级别和档次
                }
                _info.JB = Get_GWY_JB(strJBDC);
                _info.DC = Get_GWY_JBDC(strJBDC);
            }
            else if (_info.RYSF == "机关技术工人" || _info.RYSF == "机关普通工人")
            {
                // Uses the old post to find the next lower technical level and its highest-paid 岗位
                // below the current wage; JB stays if none is found. 事业 staff get no JB change on
                // demotion.
                int iNewJB2 = GetJJJD_JGJG_GW(_info.ZJ, _info.JB);   //获取降低后的级别
                _info.JB = iNewJB2;
            }
        }
        #endregion
        // ZJ moves one post in every branch, including 事业 demotion, so the caller's loop condition
        // advances each call.
        _info.ZJ = arr[iNewZJIndex];    //无论什么情况，最终在任职变动中的职务应该是一步变动之后产生的新的职务

        return _info;
    }

    /// <summary>
    /// 专门修改1级别
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iOption">0，等待进1级，减少1级；1，等待减1级，增加1级</param>
    /// <returns></returns>
    public BDInfo JBBD1_GWY(BDInfo _info, int iOption)
    {
        #region 暂时只支持职务变动，不支持单独级别变动
        // Option 0 moves one grade up, option 1 one grade down, each choosing the step by wage;
        // any other option leaves strJBDC empty, which splits to JB 0 and DC 0.
        string strJBDC = "";
        if (iOption == 0) //等待进1级，减少1级
        {
            strJBDC = GetJJJG_GWY_JBDC(_info.JB, _info.DC);
        }
        else if (iOption == 1)//等待减1级，增加1级
        {
            strJBDC = GetJJJD_GWY_JBDC(_info.JB, _info.DC);
        }
        // A lookup with no matching step also returns "", giving JB 0 and DC 0, so callers rely on
        // the next grade having a suitable step.
        _info.JB = Get_GWY_JB(strJBDC);
        _info.DC = Get_GWY_JBDC(strJBDC);
        #endregion
        return _info;
    }

    /// <summary>
    /// 级别变动
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iOption">0是减级，即iAddValue的值是正是负，都加上负的；1，是加级，即iAddValue的值是正是负，都加上正的</param>
    /// <param name="iAddValue"></param>
    /// <returns></returns>
    public BDInfo JBBD_GWY(BDInfo _info, int iOption, int iAddValue)
    {
        // The wage before the change is captured first because the new step is chosen by
        // comparison with it.
        int iOldJBGZ = GetGZ_GWY_JBGZ(_info.JB, _info.DC);

        if (iOption == 0)  //减级，即iAddValue的值是正是负，都加上负的
        {
            // Option 0 subtracts iAddValue from the grade number.
            _info.JB = _info.JB - iAddValue;
            int iJBMinofZW = new JBMaxMin(_info.ZJ).MaxJB;
            // The post's MaxJB is a floor on the grade number here: JB 20 with iAddValue 2 gives
            // 18, and if MaxJB is 19 the result is 19.
            if (_info.JB < iJBMinofZW) //若调整后的级别小于职务规定的级别，则级别只能是职务规定的级别
            {
                _info.JB = iJBMinofZW;
            }
            // Step becomes the smallest in the new grade whose wage exceeds the old wage, or 1 if
            // the helper returns null.
            _info.DC = Get_GWY_JBDC_Upper(_info.JB, iOldJBGZ);
        }
        else if (iOption == 1)  //加级，即iAddValue的值是正是负，都加上正的
        {
            // Option 1 adds iAddValue, capped at the post's MinJB: JB 20 plus 2 gives 22, and with
            // MinJB 21 the result is 21.
            _info.JB = _info.JB + iAddValue;
            int iJBMaxofZW = new JBMaxMin(_info.ZJ).MinJB;
            if (_info.JB > iJBMaxofZW)
            {
                _info.JB = iJBMaxofZW;
            }
            // Step becomes the largest in the new grade whose wage is below the old wage, or 1 if
            // the helper returns null; any option other than 0 or 1 leaves the record unchanged.
            _info.DC = Get_GWY_JBDC_Lower(_info.JB, iOldJBGZ);
        }
        return _info;
    }

    /// <summary>
    /// 档次变动（事业和工人为级别变动）
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iOption">0，增加；1，减少</param>
    /// <param name="iAddValue"></param>
    public BDInfo DCBD_GWY_GR_SY(BDInfo _info, int iOption, int iAddValue)
    {
        #region 支持增加减少变量的情况
        // For 公务员 the step moves; for every other category JB moves, since those categories have
        // no step.
        if (iOption == 0) //等待进档，增加档次
        {
            if (_info.RYSF == "公务员")
            {
                // No upper bound is applied when raising, so DC or JB can pass the top of the wage
                // table.
                _info.DC += iAddValue;
            }
            else //事业和工人增加级别即可
            {
                _info.JB += iAddValue;
            }
        }
        else if (iOption == 1)//降档，即档次加上负值-iOption
        {
            if (_info.RYSF == "公务员")
            {
                _info.DC -= iAddValue;    //iAddValuem默认的是正值，所以这里必须进行负变换
                // Lowering stops at 1: DC 2 minus 3 gives -1, which becomes 1.
                if (_info.DC < 1)   //不能小于1
                {
                    _info.DC = 1;
                }
            }
            else  //非公务员，降低档次即可
            {
                _info.JB -= iAddValue;
                // The same floor of 1 applies to JB for non-公务员.
                if (_info.JB < 1)   //不能小于1
                {
                    _info.JB = 1;
                }
            }

        }
        #endregion
        return _info;
    }

    /// <summary>
    /// 普通级别、档次变动
    /// </summary>
    /// <param name="infoOld"></param>
    /// <param name="_FZCJSBD"></param>
    /// <returns></returns>
    public BDInfo JBBD(BDInfo infoOld, FZCJSBD _FZCJSBD)
    {
        // Starts from a clone so the caller's infoOld is untouched; the helpers called below
        // change this copy in place.
        BDInfo info = (BDInfo)infoOld.Clone();   //info开始是infoOld的拷贝

        string strReason = "";
        if (_FZCJSBD.AddAction == 0)     //增加
        {
            strReason = "增加";
        }
        else                            //减少
        {
            strReason = "减少";
        }
        // Builds the reason text from the action and amount; for example AddAction 0, AddSubValue
        // 2 and a step change for 公务员 give 增加2档次. Any AddAction other than 0 is written as 减少
        // here.
        strReason += _FZCJSBD.AddSubValue.ToString();

        if (_FZCJSBD.JBAction == 0)   //级别类
        {
            strReason += "级别";
        }
        else //档次类
        {
            switch (infoOld.RYSF)
            {
                case "公务员": strReason += "档次"; break;
                case "机关技术工人":
                case "机关普通工人": strReason += "岗位"; break;
                default:
                    {
                        // Any other identity containing 事业 gets 薪级; an identity matching nothing
                        // gets no unit word.
                        if (infoOld.RYSF.Contains("事业"))
                        {
                            strReason += "薪级";
                        }
                        break;
                    }
            }
        }

        // Takes effect on the first day of the month after RZSJ.
        info.ZXSJ = new DateTime(_FZCJSBD.RZSJ.AddMonths(1).Year, _FZCJSBD.RZSJ.AddMonths(1).Month, 1);   //有记录的都要发生改变

        info.Reason = strReason;                     //原因属性要赋值

        if (infoOld.RYSF == "公务员")      //公务员
        {
            // Only 公务员 distinguish grade changes from step changes.
            if (_FZCJSBD.JBAction == 0)   //级别类
            {
                // The return value is not needed because JBBD_GWY changes info itself.
                JBBD_GWY(info, _FZCJSBD.AddAction, _FZCJSBD.AddSubValue);
            }
            else           //档次类
            {
                DCBD_GWY_GR_SY(info, _FZCJSBD.AddAction, _FZCJSBD.AddSubValue);
            }
        }
        else  //事业和工人
        {
            // Non-公务员 always go through DCBD_GWY_GR_SY, which moves JB, whatever JBAction says.
            DCBD_GWY_GR_SY(info, _FZCJSBD.AddAction, _FZCJSBD.AddSubValue);
        }
        // The memo is set after SetGZ and is taken from the change record's own reason, not from
        // strReason.
        info.SetGZ();
        info.Memo = _FZCJSBD.Reason;
        return info;
    }

    /// <summary>
    /// 判断可以滚动XXX 年的情况
    /// </summary>
    /// <param name="_tgInfo">2006 套改的情况</param>
    /// <param name="TGResult">2006 滚动上来以后得到 的程序结果</param>
    /// <param name="iFlag_XZJOrDZJ">0表示考虑现职级；1表示考虑低职级</param>
    /// <returns></returns>
    public int GetGundongYearCountIfCanGunDong(Info2006 _tgInfo, TGJG TGResult, int iFlag_XZJOrDZJ)
    {

        // Scans 2007 to 2010 and returns the first year offset (1 to 4) whose projected placement
        // meets the rolling test, or 0 if none does; listNDKH is not consulted here.
        int iYear = 0;//首先初始为0

        for (int i = 2007; i < 2011; i++)      //FOR循环，向过计算可以有几年
        {
            // The January value does not depend on i, so it is the same in every iteration.
            string jgXZJNow = GetTGJG_GWY(_tgInfo.ZJ, _tgInfo.ZJNX, _tgInfo.TGNX);//现职级在当前年份下，1月1日的值
            // Both tenures grow by the years since 2006; for i = 2008 the post tenure ZJNX and
            // placement tenure TGNX each rise by 2 before the table lookup.
            string jgXZJTGNow = GetTGJG_GWY(_tgInfo.ZJ, _tgInfo.ZJNX + (i - 2006), _tgInfo.TGNX + (i - 2006));//现职级在当前年份下，12月份的级别档次
            string jgDZJTGNow = GetTGJG_GWY(_tgInfo.DZJ, _tgInfo.DZJNX + (i - 2006), _tgInfo.TGNX + (i - 2006));//低职级在当前年份下，12月份的级别档次

            int jbFirstXZJ = Get_GWY_JB(jgXZJNow);
            int jbNowXZJ = Get_GWY_JB(jgXZJTGNow);
            int jbNowDZJ = Get_GWY_JB(jgDZJTGNow);

            //1，当前职务无低责级职务，任用时和12月利用工资进行比较
            //（1）情况一：如果XRZXZWJB<JBXZJTG，则滚动成功
            //（2）情况二：如果XRZXZWJB>=JBXZJTG，且存在DZJ,若JBDZJTG<=JBMonth，则滚动成功
            if (iFlag_XZJOrDZJ == 0)//如果是现职级主导
            {
                // A projected grade number below the starting grade number means the grade has
                // risen within the tenure bands, which qualifies at once.
                if (jbNowXZJ < jbFirstXZJ)//这个是必须的
                {
                    return i - 2006;//则此时到达滚动条件，可以滚动，返回i
                }

                // With a low post present, it qualifies when the projected low-post grade number
                // is at or below the reform result's JB.
                if (!string.IsNullOrEmpty(_tgInfo.DZJ.Trim()))//情况二对应的结果
                {
                    if (jbNowDZJ <= TGResult.JB)
                    {
                        return i - 2006;//则此时到达滚动条件，可以滚动，返回i
                    }
                }
            }//低职级主导
            else if (iFlag_XZJOrDZJ == 1)
            {
                // Mode 1 uses only the low-post test.
                if (jbNowDZJ <= TGResult.JB)
                {
                    return i - 2006;//则此时到达滚动条件，可以滚动，返回i
                }
            }
        }

        return iYear;
    }

    /// <summary>
    /// 获取某一个起止范围内的缺失考核的情况
    /// </summary>
    /// <param name="listNDKH"></param>
    /// <param name="iYearStart"></param>
    /// <param name="iYearEnd"></param>
    /// <returns></returns>
    public int GetBCZYearCount(List<Maticsoft.Model.tbNDKH> listNDKH, int iYearStart, int iYearEnd)
    {
        // Counts records whose year lies in the inclusive range and whose result is 称职以下 or 不参加考核;
        // for range 2006-2008 with 2007 不参加考核 and 2009 称职以下 the count is 1. Two records for one
        // year both count.
        int iCount = 0;
        foreach (Maticsoft.Model.tbNDKH model in listNDKH)
        {
            if (model.fYear >= iYearStart && model.fYear <= iYearEnd)
            {
                if (model.fKHJG == "称职以下" || model.fKHJG == "不参加考核")
                {
                    iCount++;
                }
            }
        }
        return iCount;
    }

    /// <summary>
    /// 判断现在可不可以滚动
    /// </summary>
    /// <param name="iYear">当前的年份，滚动开始于2007年</param>
    /// <param name="_tgInfo">2006的套改结果</param>
    /// <param name="TGResult">2006的滚动结果</param>
    /// <returns></returns>
    public bool IsGunDong(BDInfo _info, Info2006 _tgInfo, TGJG TGResult, int iYear, List<Maticsoft.Model.tbNDKH> listNDKH)
    {
        //要注意：滚动只发生在公务员人群中
        #region 判断不进行滚动的条件
        if (_info.RYSF != "公务员")   //专技和工人不存在滚动的情况
        {
            // Each refusal below returns before any table lookup is made.
            return false;
        }

        //若iYear的值大于2010   
        if (iYear > 2010)             //2006+4年=2010：说明开始滚动之后不可能发生滚动的情况
        {
            // Rolling is only considered for the years up to 2010.
            return false;
        }

        //若不可以滚动的标识符为false CanGD==false
        if (!_info.CanGD)       //已经发生了滚动   //可以判定如果发生了滚动，则不存在后续的额外滚动的情况
        {
            return false;
        }
        #endregion
        // ZWBDOpt 0 is a record that no post change has marked; ZWBD1_GWY sets ZWBD1JB or ZWBD2JB
        // otherwise.
        if ((int)_info.ZWBDOpt == 0)//未因职务变动跨级别的情况
        {
            // Start placement uses the 2006 tenures unchanged; the two lookups after it add the
            // years elapsed since 2006.
            string jgXZJNow = GetTGJG_GWY(_tgInfo.ZJ, _tgInfo.ZJNX, _tgInfo.TGNX);//总的套改档次为现职级，且为起始年份下的当前级别
            string jgXZJTGNow = GetTGJG_GWY(_tgInfo.ZJ, _tgInfo.ZJNX + (iYear - 2006), _tgInfo.TGNX + (iYear - 2006));//现职级在当前年份下，12月份的级别档次
            string jgDZJTGNow = GetTGJG_GWY(_tgInfo.DZJ, _tgInfo.DZJNX + (iYear - 2006), _tgInfo.TGNX + (iYear - 2006));//低职级在当前年份下，12月份的级别档次

            int jbFirstXZJ = Get_GWY_JB(jgXZJNow);
            int jbNowXZJ = Get_GWY_JB(jgXZJTGNow);
            int jbNowDZJ = Get_GWY_JB(jgDZJTGNow);

            if (jbNowXZJ < jbFirstXZJ)  //公务员的级别保持上升趋势，级数越小级别越高
            {
                // True only in the exact year equal to the first qualifying offset plus the
                // missed-assessment years from 2006 to iYear-1; for example an offset of 2 and one
                // missed year give true in 2009 only.
                if (iYear - 2006 ==GetGundongYearCountIfCanGunDong(_tgInfo, TGResult,0)+GetBCZYearCount(listNDKH,2006,iYear-1))  
                {
                    return true;//则此时到达滚动条件，可以滚动
                }
            }
            else if (!string.IsNullOrEmpty(_tgInfo.DZJ.Trim()))
            {
                // Low-post route, checked only when the current-post grade did not rise and a low
                // post exists.
                if (jbNowDZJ <= TGResult.JB)
                {
                    if (iYear - 2006 == GetGundongYearCountIfCanGunDong(_tgInfo, TGResult, 1)+GetBCZYearCount(listNDKH,2006,iYear-1))
                    {
                        return true;//则此时到达滚动条件，可以滚动
                    }
                }
            }
        }
        else if (_info.ZWBDOpt == ZWBDOption.ZWBD1JB)//表示跨1个级别
        {
            // After a one-grade post change only the current-post route is checked; a record
            // marked ZWBD2JB falls through to false.
            string jgXZJNow = GetTGJG_GWY(_tgInfo.ZJ, _tgInfo.ZJNX, _tgInfo.TGNX);//总的套改档次为现职级，且为起始年份下的当前级别
            string jgXZJTGNow = GetTGJG_GWY(_tgInfo.ZJ, _tgInfo.ZJNX + (iYear - 2006), _tgInfo.TGNX + (iYear - 2006));//现职级在当前年份下，12月份的级别档次

            int jbFirstXZJ = Get_GWY_JB(jgXZJNow);
            int jbNowXZJ = Get_GWY_JB(jgXZJTGNow);

            if (jbNowXZJ < jbFirstXZJ)  //公务员的级别保持上升趋势，级数越小级别越高
            {
                if (iYear - 2006 == GetGundongYearCountIfCanGunDong(_tgInfo, TGResult, 0) + GetBCZYearCount(listNDKH, 2006, iYear - 1))
                {
                    return true;//则此时到达滚动条件，可以滚动
                }
            }
            
        }
        return false;         //默认的返回值
    }

    /// <summary>
    /// 判断当前的时间是不是技术档次变动的时间
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iYear"></param>
    /// <returns></returns>
    public bool IsJSDC(BDInfo _info, int iYear, List<Maticsoft.Model.tbNDKH> listNDKH)
    {
        //不是公务员的直接返回false
        if (_info.RYSF != "公务员")
        {
            return false;
        }

        //公务员两年一次               
        if (iYear - _info.DCQKNF == 2+GetBCZYearCount(listNDKH, _info.DCQKNF, iYear-1))  //_info.DCQKNF表示档次发生变动的年份，这使为了后续的满足当前日期的减去之前日期的条件
        {
            // Reached when the years since the last step change equal two plus the
            // missed-assessment years from DCQKNF to iYear-1; DCQKNF 2008 with a miss in 2009
            // gives true in 2011.
            return true;
        }
        return false;
    }

    /// <summary>
    /// 判断当前的时间是不是事业人员薪级变动的时间
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iYear"></param>
    /// <returns></returns>
    public bool IsJSXJ(BDInfo _info, int iYear, List<Maticsoft.Model.tbNDKH> listNDKH)
    {
        // Any identity containing 事业 qualifies, so managers, technical staff and workers in 事业 all
        // rise yearly.
        if (_info.RYSF.IndexOf("事业") == -1)
        {
            return false;
        }
        //事业一年一次
        if (iYear - _info.JBQKNX == 1 + GetBCZYearCount(listNDKH, _info.JBQKNX, iYear - 1))  //_info.JBQKNX表示级别发生变动的年份，这使为了后续的满足当前日期的减去之前日期的条件
        {
            // Reached when the years since JBQKNX equal one plus the missed years from JBQKNX to
            // iYear-1: JBQKNX 2008 with no misses gives true in 2009.
            return true;
        }
        return false;
    }

    /// <summary>
    /// 判断当前的时间是不是工人岗位变动的时间
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iYear"></param>
    /// <returns></returns>
    public bool IsJSGW(BDInfo _info, int iYear, List<Maticsoft.Model.tbNDKH> listNDKH)
    {
        // Only 机关 workers qualify; the cycle is two years plus missed years counted from JBQKNX to
        // iYear-1.
        if (_info.RYSF == "机关技术工人" || _info.RYSF == "机关普通工人")
        {
            //工人两年一次
            if (iYear - _info.JBQKNX == 2 + GetBCZYearCount(listNDKH, _info.JBQKNX, iYear - 1))  //_info.JBQKNX表示级别发生变动的年份，这使为了后续的满足当前日期的减去之前日期的条件
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 判断当前的时间是不是级别变动的时间
    /// </summary>
    /// <param name="_info"></param>
    /// <param name="iYear"></param>
    /// <returns></returns>
    public bool IsJSJB(BDInfo _info, int iYear, List<Maticsoft.Model.tbNDKH> listNDKH)
    {
        // Only 公务员 have a regular grade rise, and only from 2011 onward.
        if (_info.RYSF != "公务员")
        {
            return false;
        }
        if (iYear < 2011)
        {
            return false;
        }

        //公务员五年一次
        if (iYear - _info.JBQKNX == 5+GetBCZYearCount(listNDKH, _info.JBQKNX, iYear - 1))  //_info.JBQKNX表示级别发生变动的年份，这使为了后续的满足当前日期的减去之前日期的条件
        {
            // Reached when the years since JBQKNX equal five plus the missed years: JBQKNX 2007
            // with no misses gives true in 2012.
            return true;
        }
        return false;
    }

    /// <summary>
    /// 级别正常晋升，基础上晋升一级
    /// </summary>
    /// <param name="_info"></param>
    /// <returns></returns>
    public BDInfo ZCJS_JB(BDInfo _info)
    {
        // The old grade and step are kept so IsCDC can compare wages after the promotion.
        int iOldJB = _info.JB;
        int iOldDC = _info.DC;

        // One grade up with the step chosen by wage; JBBD1_GWY changes this same object.
        _info = JBBD1_GWY(_info, 0);//调用滚动过来的进级
        #region 修改备注信息发生套改的年份
        // The grade year here is ZXSJ.Year itself, unlike ZZDJ which uses the year of the month
        // before ZXSJ.
        _info.JBQKNX = _info.ZXSJ.Year;
        // The step year restarts only when the raise is larger than one step's gap in the old
        // grade.
        if (IsCDC(_info.JB, _info.DC, iOldJB, iOldDC))
        {
            _info.DCQKNF = _info.ZXSJ.Year;
        }
        #endregion
        _info.Reason = "正常晋升级别";
        return _info;
    }

    /// <summary>
    /// 级别正常晋升，滚动之后的进级
    /// </summary>
    /// <param name="_info"></param>
    /// <returns></returns>
    public BDInfo ZCJS_GD(BDInfo _info)
    {
        // Same promotion as ZCJS_JB; the difference is the reason text and that rolling is then
        // blocked.
        int iOldJB = _info.JB;
        int iOldDC = _info.DC;

        _info = JBBD1_GWY(_info, 0);//调用滚动过来的进级
        #region 修改备注信息发生套改的年份
        _info.JBQKNX = _info.ZXSJ.Year;
        if (IsCDC(_info.JB, _info.DC, iOldJB, iOldDC))
        {
            _info.DCQKNF = _info.ZXSJ.Year;
        }
        // Once a roll has happened, IsGunDong returns false for this record.
        _info.CanGD = false;    //现在人员及本次滚动之后，发生了套改，不能再进行滚动
        #endregion
        _info.Reason = "滚动级别";
        return _info;

    }

    /// <summary>
    /// 级别晋升，即档次晋升
    /// </summary>
    /// <param name="_info"></param>
    /// <returns></returns>
    public BDInfo ZCJS_DC(BDInfo _info)
    {
        // Raises the step by one with no check against the top step of the grade.
        _info.DC = _info.DC + 1;
        _info.DCQKNF = _info.ZXSJ.Year;//档次的晋升年份为ZXSJ
        _info.Reason = "正常晋升档次";
        return _info;
    }

    /// <summary>
    /// 岗位晋升
    /// </summary>
    /// <param name="_info"></param>
    /// <returns></returns>
    public BDInfo ZCJS_GW(BDInfo _info)
    {
        // Raises the worker's 岗位 by one and restarts the two-year count that IsJSGW uses.
        _info.JB = _info.JB + 1;
        _info.JBQKNX = _info.ZXSJ.Year;
        _info.Reason = "正常晋升岗位";
        return _info;
    }

    /// <summary>
    /// 薪级晋升
    /// </summary>
    /// <param name="_info"></param>
    /// <returns></returns>
    public BDInfo ZCJS_XJ(BDInfo _info)
    {
        // Raises the 薪级 by one and restarts the yearly count that IsJSXJ uses.
        _info.JB = _info.JB + 1;
        _info.JBQKNX = _info.ZXSJ.Year;
        _info.Reason = "正常晋升薪级";
        return _info;
    }

    /// <summary>
    /// 得到一个元素在数组中的下标
    /// </summary>
    /// <param name="strElement"></param>
    /// <param name="strArr"></param>
    /// <returns></returns>
    public int GetArrayIndex(string strElement, string[] strArr)
    {
        // Returns the first exact, case-sensitive match, or -1 when the element is absent; callers
        // treat -1 as "not in the list".
        int iRet = -1;
        for (int i = 0; i < strArr.Length; i++)
        {
            if (strArr[i] == strElement)
            {
                return i;
            }
        }
        return iRet;
    }

    /// <summary>
    /// 从模型队列中获取（指定时间范围内的）时间排序的队列
    /// </summary>
    /// <param name="dtLower">时间大于等于起始时间</param>
    /// <param name="dtUpper">时间小于此时间</param>
    /// <param name="_FZCJSBDList"></param>
    /// <returns></returns>
    public List<FZCJSBD> GetFZCJSBDInfo(DateTime dtLower, DateTime dtUpper, List<FZCJSBD> _FZCJSBDList)
    {
        // Keeps records with RZSJ in the half-open range [dtLower, dtUpper), so a record exactly
        // at dtUpper belongs to the next range.
        List<FZCJSBD> modelList = new List<FZCJSBD>();

        foreach (FZCJSBD model in _FZCJSBDList)
        {
            if (model.RZSJ < dtUpper && model.RZSJ >= dtLower)
            {
                modelList.Add(model);
            }
        }

        // Sorts ascending by RZSJ; List.Sort is not stable, so records with equal RZSJ may come
        // out in any order.
        modelList.Sort(delegate(FZCJSBD x, FZCJSBD y) { return x.RZSJ.CompareTo(y.RZSJ); });

        return modelList;
    }

    #region 套改结果计算

    /// <summary>
    /// 套改公务员
    /// </summary>
    /// <param name="strXZJ"></param>
    /// <param name="iXZJNX"></param>
    /// <param name="strDZJ"></param>
    /// <param name="iDZJNX"></param>
    /// <param name="iTGNX"></param>
    /// <param name="strWHCD"></param>
    /// <returns></returns>
    public TGJG GetTGJG_GWY(string strXZJ, int iXZJNX, string strDZJ, int iDZJNX, int iTGNX, string strWHCD, out List<TGJG> listModel_TG)
    {
        //生成TGJG的模型
        TGJG model = new TGJG();   //用于记录根据现职级 现职级年限 所生成的最终结论
        // Builds three candidate placements, from the current post, the low post and education,
        // and a recommended model; TGType records which source won (0 current post, 1 low post, 2
        // education).
        TGJG modelXZJ = new TGJG();  //用于记录根据现职级 现职级年限 所生成的结论
        TGJG modelDZJ = new TGJG();  //用于记录根据低职级 低职级年限 所生成的结论
        TGJG modelWHCD = new TGJG(); //用于记录根据文化程度 获取的的结论

        // The list always receives three entries in the order current post, low post, education,
        // so callers can read them by position.
        listModel_TG = new List<TGJG>(3);//listTGJG首先是三个模型的排序

        #region listTGJG放置三个模型

        #region 获取基础职务类别现职级，并生成空模型
        //直接获取获取基础职务类别现职级指定年限的级别档次
        string jgXZJ = GetTGJG_GWY(strXZJ, iXZJNX, iTGNX);
        // An empty lookup result gives grade 0 and, in the wage lookup below, wage 0.
        int jbXZJ = Get_GWY_JB(jgXZJ);//将修改后的级别（如2.3）转换成<级别>(如2)--做判断--
        int jbgzXZJ1 = GetGZ_GWY_JBGZ(jgXZJ);//获取指定级别的工资
        //获取基础职务类别，利用现职级算出的“当下提交”的套改结果
        modelXZJ.JB = jbXZJ;
        modelXZJ.DC = Get_GWY_JBDC(jgXZJ);
        modelXZJ.JBGZ = jbgzXZJ1;
        modelXZJ.JG = jgXZJ;

        //以下为计算结果
        //以下为计算根据参加套改人员的参数而和工资政策而生成的最优推荐方案model
        model.TGType = 0;
        model.JB = jbXZJ;
        model.DC = Get_GWY_JBDC(jgXZJ);
        model.JG = jgXZJ;
        model.JBGZ = jbgzXZJ1;
        #endregion
        #region 获取基础职务类别低职级，并生成空模型
        // Without a low post, modelDZJ stays an empty TGJG and the recommendation stays on the
        // current-post result.
        if (strDZJ != "")//若具有低职务--同时执行以下步骤
        {
            //直接获取获取基础职务类别低职级指定年限的级别档次
            string jgDZJ = GetTGJG_GWY(strDZJ, iDZJNX, iTGNX);
            int jbDZJ = Get_GWY_JB(jgDZJ);
            int jbgzDZJ2 = GetGZ_GWY_JBGZ(jgDZJ);

            //获取基础职务类别，利用低职级算出的“当下提交”的套改结果
            modelDZJ.JG = jgDZJ;
            modelDZJ.JB = Get_GWY_JB(jgDZJ);
            modelDZJ.DC = Get_GWY_JBDC(jgDZJ);
            modelDZJ.JBGZ = GetGZ_GWY_JBGZ(jgDZJ);

            //现职级的级别不高于低职级的级别，或者现职级级别较高但工资较低时，按低职级的结果进一级
            if (jbXZJ >= jbDZJ || (jbXZJ < jbDZJ && jbgzXZJ1 < jbgzDZJ2))
            {
                // Chosen when the current-post grade number is not smaller than the low-post one,
                // or is smaller but pays less; for example 22 against 21 promotes the low-post
                // result 21.x to grade 20.
                string jgDZJ1 = GetJJJG_GWY_JBDC(jgDZJ);//在获取低职级提交的结果后，获取低职级提交的结果的晋级的结果

                //最优推荐方案model同样根据低职级对应的进级的结果产生
                model.TGType = 1;//返回类型为“级别滚动”
                model.JG = jgDZJ1;
                model.JB = Get_GWY_JB(jgDZJ1);
                model.DC = Get_GWY_JBDC(jgDZJ1);
                model.JBGZ = GetGZ_GWY_JBGZ(jgDZJ1);
            }
        }
        #endregion 
        #region 根据文化程度获取结果，并生成空模型

        //无论是否存在低职级，都是需要生成学历级别结果的

        //直接比较档次表获取根据学历得到的级别档次
        string strWHJBDC1 = GetTGJG_ByWHCD(strWHCD, "GWY");
        int iJB1 = Get_GWY_JB(strWHJBDC1);
        int iJBGZ1 = GetGZ_GWY_JBGZ(strWHJBDC1);

        //获取基础职务类别，利用学历算出的“当下提交”的套改结果
        modelWHCD.JG = strWHJBDC1;
        modelWHCD.JB = iJB1;
        modelWHCD.DC = Get_GWY_JBDC(strWHJBDC1);
        modelWHCD.JBGZ = iJBGZ1;

        // The recommendation already holds a higher grade than education but pays less, so the
        // education result is promoted one grade and used instead.
        if (model.JB < iJB1 && model.JBGZ < iJBGZ1)//若在学历情况下的档次大于现职级/低职级下的档次
        {
            string strWHJBDC2 = GetJJJG_GWY_JBDC(strWHJBDC1);    //则进一级

            //学历情况下赋值
            model.JB = Get_GWY_JB(strWHJBDC2);
            model.JBGZ = GetGZ_GWY_JBGZ(strWHJBDC2);
            //和工资
            model.JG = strWHJBDC2;
            model.DC = Get_GWY_JBDC(strWHJBDC2);
            model.TGType = 2;//返回类型为“学历为起始”
        }
        else if (model.JB >= iJB1 && model.JBGZ < iJBGZ1)//若在学历情况下的档次小于现职级/低职级下的档次
        {
            // Education gives the same or a higher grade and pays more, so it is used as it
            // stands.
            model.TGType = 2;//返回类型为“学历为起始”
            model.JB = iJB1;
            model.DC = Get_GWY_JBDC(strWHJBDC1);
            model.JBGZ = iJBGZ1;
            model.JG = strWHJBDC1;//学历情况下相关值的赋值
        }
        else if (model.JB > iJB1 && model.JBGZ > iJBGZ1)//若在学历情况下的档次大于于现职级/低职级下的档次--会导致降级
        {
            // Education gives a higher grade but a lower wage, so the grade is taken from
            // education and the step is the smallest in that grade paying more than the current
            // recommendation; equal wages reach none of these branches and leave the model
            // unchanged.
            model.TGType = 2;//返回类型为“学历为起始”
            //级别赋值
            model.JB = iJB1;            
            //档次赋值
            model.DC = Get_GWY_JBDC_Upper(iJB1, model.JBGZ);
            //工资赋值
            model.JBGZ = GetGZ_GWY_JBGZ(model.JB, model.DC);
            //结论赋值
            model.JG = model.JB.ToString() + "." + model.DC;
        }
        #endregion
        #endregion

        #region

        // modelDZJ is added even when it was never filled, keeping the list at three entries.
        listModel_TG.Add(modelXZJ);
        listModel_TG.Add(modelDZJ);
        listModel_TG.Add(modelWHCD);
        #endregion listTGJG放置三个模型

        return model;
    }

    /// <summary>
    /// 区分机关技术工人和机关普通工人，事业技术工人和事业普通工人之间的区别
    /// </summary>
    /// <param name="strXZJ"></param>
    /// <param name="iXZJNX"></param>
    /// <param name="strDZJ"></param>
    /// <param name="iDZJNX"></param>
    /// <param name="iTGNX"></param>
    /// <param name="strWHCD"></param>
    /// <param name="listModel_TG"></param>
    /// <returns></returns>
    public TGJG GetTGJG_JGJG(string strXZJ, int iXZJNX, string strDZJ, int iDZJNX, int iTGNX, string strWHCD, out List<TGJG> listModel_TG)
    {
        //生成TGJG的模型
        TGJG model = new TGJG();   //用于记录根据现职级 现职级年限 所生成的最终结论
        // Worker version of the three-way placement: candidates are 岗位 numbers, and the low post
        // and education win only on higher wage.
        TGJG modelXZJ = new TGJG();  //用于记录根据现职级 现职级年限 所生成的结论
        TGJG modelDZJ = new TGJG();  //用于记录根据低职级 低职级年限 所生成的结论
        TGJG modelWHCD = new TGJG(); //用于记录根据文化程度 获取的的结论

        listModel_TG = new List<TGJG>(3);//listTGJG首先是三个模型的排序

        #region listTGJG放置三个模型

        #region 获取基础职务类别现职级，并生成空模型
        //直接获取获取基础职务类别现职级指定年限的级别档次
        string jgXZJ = GetTGJG_JGJG(strXZJ, iXZJNX, iTGNX);//岗位：比如“1”岗
        // The lookup yields a bare 岗位 number; an empty result makes Convert.ToInt32 throw.
        int jbXZJ = Convert.ToInt32(jgXZJ);//将岗位转换成整数--做判断--
        // The wage is keyed by the post name together with the 岗位 number.
        int jbgzXZJ1 = GetGZ_JGGR_GWGZ(strXZJ, jbXZJ);//获取指定岗位下的岗位工资

        //获取机关工人职务类别，利用现职级算出的“当下提交”的套改结果
        modelXZJ.JBGZ = jbgzXZJ1;
        modelXZJ.JG = jgXZJ;
        modelXZJ.JB = jbXZJ;

        //以下为计算结果
        //以下为计算根据参加套改人员的参数而和工资政策而生成的最优推荐方案model
        model.TGType = 0;
        model.JBGZ = jbgzXZJ1;
        model.JB = jbXZJ;
        model.JG = jgXZJ;

        #endregion
        #region 获取基础职务类别低职级，并生成空模型
        if (strDZJ != "")//若具有低职务--同时执行以下步骤
        {
            //直接获取获取基础职务类别低职级指定年限的级别档次
            string jgDZJ = GetTGJG_JGJG(strDZJ, iDZJNX, iTGNX);
            int jbDZJ = Convert.ToInt32(jgDZJ);
            int jbgzDZJ2 = GetGZ_JGGR_GWGZ(strDZJ, jbDZJ);

            //获取基础职务类别，利用低职级算出的“当下提交”的套改结果
            modelDZJ.JG = jgDZJ;
            modelDZJ.JB = jbDZJ;
            modelDZJ.JBGZ = jbgzDZJ2;

            // Only wages are compared here, not 岗位 numbers.
            if (jbgzXZJ1 < jbgzDZJ2)//现职级的岗位工资小于低职级的岗位工资
            {
                // Moves to the next technical level above the low post and takes its cheapest 岗位
                // paying more than the low-post wage.
                int jgDZJ1 = GetJJJG_JGJG_GW(strDZJ, jbDZJ);//在获取低岗位提交的结果后，获取低岗位提交的结果的晋级的结果

                //最优推荐方案model同样根据低职级对应的进级的结果产生
                model.TGType = 1;//返回类型为“级别滚动”
                model.JG = jgDZJ1.ToString();
                model.JB = jgDZJ1;
                // This wage is looked up under the current post name with the promoted 岗位 number.
                model.JBGZ = GetGZ_JGGR_GWGZ(strXZJ, jgDZJ1);
            }
        }
        #endregion 
        #region 根据文化程度获取结果，并生成空模型

        //无论是否存在低职级，都是需要生成学历级别结果的

        //直接比较档次表获取根据学历得到的级别档次
        string strWHJBDC1 = GetTGJG_ByWHCD(strWHCD, "JGJG");
        int iJB1 = Convert.ToInt32(strWHJBDC1);
        // The education wage is always read under 初级工, whatever the current post.
        int iJBGZ1 = GetGZ_JGGR_GWGZ("初级工", iJB1);
        //获取基础职务类别，利用学历算出的“当下提交”的套改结果
        modelWHCD.JG = strWHJBDC1;
        modelWHCD.JB = iJB1;
        modelWHCD.JBGZ = iJBGZ1;

        // Education replaces the recommendation only when its wage is strictly higher.
        if (model.JBGZ < iJBGZ1)//若在学历情况下的工资大于现职级/低职级下的工资
        {
            model.TGType = 2;//返回类型为“学历为起始”

            model.JG = strWHJBDC1;//对级别进行赋值//其余两项都使iJB1计算得来的
            model.JB = iJB1;
            model.JBGZ = iJBGZ1;
        }

        #endregion
        #endregion

        #region

        listModel_TG.Add(modelXZJ);
        listModel_TG.Add(modelDZJ);
        listModel_TG.Add(modelWHCD);
        #endregion listTGJG放置三个模型
        return model;
    }

    /// <summary>
    /// 指定年份的机关普通工人与学历对应级别比较之后的套改结果
    /// </summary>
    /// <param name="strXZJ"></param>
    /// <param name="iTGNX"></param>
    /// <param name="strWHCD"></param>
    /// <param name="listModel_TG"></param>
    /// <returns></returns>
    public TGJG GetTGJG_JGPG(string strXZJ, int iTGNX, string strWHCD, out List<TGJG> listModel_TG)
    {
        //生成TGJG的模型
        TGJG model = new TGJG();   //用于记录根据现职级 现职级年限 所生成的最终结论
        // Ordinary workers have no low post, so modelDZJ always stays empty.
        TGJG modelXZJ = new TGJG();  //用于记录根据现职级 现职级年限 所生成的结论
        TGJG modelDZJ = new TGJG();  //用于记录根据低职级 低职级年限 所生成的结论
        TGJG modelWHCD = new TGJG(); //用于记录根据文化程度 获取的的结论

        listModel_TG = new List<TGJG>(3);//listTGJG首先是三个模型的排序

        #region listTGJG放置三个模型

        #region 获取基础职务类别现职级，并生成空模型
        //直接获取获取基础职务类别现职级指定年限的级别档次
        string jgXZJ = GetTGJG_JGPG(strXZJ, 1, iTGNX);//机关普通工人无论其维护情况如何，都只会存在一年1级的情况
        // Tenure is fixed at 1 in the lookup above, so only the reform tenure iTGNX affects the
        // current-post 岗位.
        int jbXZJ = Convert.ToInt32(jgXZJ);//将岗位转换成整数--做判断--
        int jbgzXZJ1 = GetGZ_JGGR_GWGZ(strXZJ, jbXZJ);//获取指定岗位下的岗位工资

        //获取机关工人职务类别，利用现职级算出的“当下提交”的套改结果
        modelXZJ.JBGZ = jbgzXZJ1;
        modelXZJ.JG = jgXZJ;
        modelXZJ.JB = jbXZJ;

        //以下为计算结果
        //以下为计算根据参加套改人员的参数而和工资政策而生成的最优推荐方案model
        model.TGType = 0;
        model.JBGZ = jbgzXZJ1;
        model.JB = jbXZJ;
        model.JG = jgXZJ;

        #endregion
        #region 根据文化程度获取结果，并生成空模型

        //无论是否存在低职级，都是需要生成学历级别结果的

        //直接比较档次表获取根据学历得到的级别档次
        string strWHJBDC1 = GetTGJG_ByWHCD(strWHCD, "JGPG");
        int iJB1 = Convert.ToInt32(strWHJBDC1);
        // The education wage is always read under 普通工.
        int iJBGZ1 = GetGZ_JGGR_GWGZ("普通工", iJB1);

        //获取基础职务类别，利用学历算出的“当下提交”的套改结果
        modelWHCD.JG = strWHJBDC1;
        modelWHCD.JB = iJB1;
        modelWHCD.JBGZ = iJBGZ1;

        // Here the 岗位 numbers are compared rather than wages; equal numbers keep the current-post
        // result.
        if (iJB1 > model.JB)//若在学历情况下的档次大于现职级/低职级下的档次
        {
            model.TGType = 2;//返回类型为“学历为起始”

            model.JG = strWHJBDC1;//对级别进行赋值//其余两项都使iJB1计算得来的
            model.JB = iJB1;
            model.JBGZ = iJBGZ1;
        }

        #endregion
        #endregion

        #region

        listModel_TG.Add(modelXZJ);
        listModel_TG.Add(modelDZJ);
        listModel_TG.Add(modelWHCD);
        #endregion listTGJG放置三个模型
        return model;
    }

    /// <summary>
    /// 指定年份的管理人员与学历对应级别比较之后的套改结果
    /// </summary>
    /// <param name="strXZJ"></param>
    /// <param name="iXZJNX"></param>
    /// <param name="strDZJ"></param>
    /// <param name="iDZJNX"></param>
    /// <param name="iTGNX"></param>
    /// <param name="strWHCD"></param>
    /// <param name="listModel_TG"></param>
    /// <returns></returns>
    public TGJG GetTGJG_SYGL(string strXZJ, int iXZJNX, string strDZJ, int iDZJNX, int iTGNX, string strWHCD, out List<TGJG> listModel_TG)
    {
        //生成TGJG的模型
        TGJG model = new TGJG();   //用于记录根据现职级 现职级年限 所生成的最终结论
        // 事业 manager version: each candidate is a 薪级 number and the highest number wins.
        TGJG modelXZJ = new TGJG();  //用于记录根据现职级 现职级年限 所生成的结论
        TGJG modelDZJ = new TGJG();  //用于记录根据低职级 低职级年限 所生成的结论
        TGJG modelWHCD = new TGJG(); //用于记录根据文化程度 获取的的结论

        listModel_TG = new List<TGJG>(3);//listTGJG首先是三个模型的排序

        #region listTGJG放置三个模型

        #region 获取基础职务类别现职级，并生成空模型
        //直接获取获取基础职务类别现职级指定年限的职员岗级
        string jgXZJ = GetTG_SYGL(strXZJ, iXZJNX, iTGNX);//薪级：比如“1”级
        int jbXZJ = Convert.ToInt32(jgXZJ);//将薪级转换成整数--做判断--
        // Code 0 reads the manager and technical-staff column of the 薪级 wage table.
        int jbgzXZJ1 = GetGZ_SY_XJ(jbXZJ, 0);//获取指定职员岗级下的薪级工资

        //获取事业管理人员职务类别，利用现职级算出的“当下提交”的套改结果
        modelXZJ.JBGZ = jbgzXZJ1;
        modelXZJ.JG = jgXZJ;
        modelXZJ.JB = jbXZJ;

        #endregion
        #region 获取基础职务类别低职级，并生成空模型
        // The defaults 0 and "" stand when there is no low post, so the low post cannot win unless
        // every candidate is 0.
        int jbDZJ = 0;
        string jgDZJ = "";
        int jbgzDZJ2 = 0;
        if (!string.IsNullOrEmpty(strDZJ))
        {
            //直接获取获取基础职务类别低职级指定年限的职员岗级
            jgDZJ = GetTG_SYGL(strDZJ, iDZJNX, iTGNX);
            jbDZJ = Convert.ToInt32(jgDZJ);
            jbgzDZJ2 = GetGZ_SY_XJ(jbDZJ, 0);

            //获取基础职务类别，利用低职级算出的“当下提交”的套改结果
            modelDZJ.JG = jgDZJ;
            modelDZJ.JB = jbDZJ;
            modelDZJ.JBGZ = jbgzDZJ2;
        }
        #endregion
        #endregion

        #region 根据文化程度获取结果，并生成空模型

        //无论是否存在低职级，都是需要生成学历级别结果的

        //直接比较档次表获取根据学历得到的级别档次
        int jbWHCD = Convert.ToInt32(GetTGJG_ByWHCD(strWHCD, "SY"));
        string jgWHCD = jbWHCD.ToString();
        int jbgzWHCD = GetGZ_SY_XJ(jbWHCD, 0);

        //获取基础职务类别，利用学历算出的“当下提交”的套改结果
        modelWHCD.JG = jgWHCD;
        modelWHCD.JB = jbWHCD;
        modelWHCD.JBGZ = jbgzWHCD;
        #endregion

        #region 选择合适的model前置工作
        // Highest 薪级 of the three; for example current 12, low 14, education 10 gives 14 and
        // TGType 1.
        int iMaxJB = jbXZJ > jbDZJ ? jbXZJ : jbDZJ;
        iMaxJB = iMaxJB > jbWHCD ? iMaxJB : jbWHCD;
        #endregion

        #region 计算结果
        // Ties go to the first check that matches: current post, then low post, then education.
        if (jbXZJ == iMaxJB)
        {
            model.TGType = 0;
            //以下为计算结果
            //以下为计算根据参加套改人员的参数而和工资政策而生成的最优推荐方案model
            model.JG = jgXZJ;
            model.JB = jbXZJ;
            model.JBGZ = jbgzXZJ1;
        }
        else if (jbDZJ == iMaxJB)
        {
            model.TGType = 1;
            model.JG = jgDZJ;
            model.JB = jbDZJ;
            model.JBGZ = jbgzDZJ2;
        }
        else if (jbWHCD == iMaxJB)
        {
            model.TGType = 2;
            model.JG = jgWHCD;
            model.JB = jbWHCD;
            model.JBGZ = jbgzWHCD;
        }
        #endregion

        #region  listTGJG放置三个模型
        listModel_TG.Add(modelXZJ);
        listModel_TG.Add(modelDZJ);
        listModel_TG.Add(modelWHCD);
        #endregion listTGJG放置三个模型
        return model;
    }

    /// <summary>
    /// 指定年份的专技人员与学历对应级别比较之后的套改结果
    /// </summary>
    /// <param name="strXZJ"></param>
    /// <param name="iXZJNX"></param>
    /// <param name="strDZJ"></param>
    /// <param name="iDZJNX"></param>
    /// <param name="iTGNX"></param>
    /// <param name="strWHCD"></param>
    /// <param name="listModel_TG"></param>
    /// <returns></returns>
    public TGJG GetTGJG_SYZY(string strXZJ, int iXZJNX, string strDZJ, int iDZJNX, int iTGNX, string strWHCD, out List<TGJG> listModel_TG)
    {
        //生成TGJG的模型
        TGJG model = new TGJG();   //用于记录根据现职级 现职级年限 所生成的最终结论
        // Same selection as GetTGJG_SYGL, using the technical-staff standard code "JS" for the
        // tenure lookups.
        TGJG modelXZJ = new TGJG();  //用于记录根据现职级 现职级年限 所生成的结论
        TGJG modelDZJ = new TGJG();  //用于记录根据低职级 低职级年限 所生成的结论
        TGJG modelWHCD = new TGJG(); //用于记录根据文化程度 获取的的结论

        listModel_TG = new List<TGJG>(3);//listTGJG首先是三个模型的排序

        #region listTGJG放置三个模型

        #region 获取基础职务类别现职级，并生成空模型
        //直接获取获取基础职务类别现职级指定年限的薪级
        string jgXZJ = GetTG_SYZY(strXZJ, iXZJNX, iTGNX);//薪级：比如“1”级
        int jbXZJ = Convert.ToInt32(jgXZJ);//将薪级转换成整数--做判断--
        // Code 0 reads the same wage column as for managers.
        int jbgzXZJ1 = GetGZ_SY_XJ(jbXZJ, 0);//获取指定薪级下的薪级工资

        //获取事业专技人员职务类别，利用现职级算出的“当下提交”的套改结果
        modelXZJ.JBGZ = jbgzXZJ1;
        modelXZJ.JG = jgXZJ;
        modelXZJ.JB = jbXZJ;

        #endregion
        #region 获取基础职务类别低职级，并生成空模型
        int jbDZJ = 0;
        string jgDZJ = "";
        int jbgzDZJ2 = 0;
        if (strDZJ != "")
        {
            //直接获取获取基础职务类别低职级指定年限的薪级
            jgDZJ = GetTG_SYZY(strDZJ, iDZJNX, iTGNX);
            jbDZJ = Convert.ToInt32(jgDZJ);
            jbgzDZJ2 = GetGZ_SY_XJ(jbDZJ, 0);

            //获取基础职务类别，利用低职级算出的“当下提交”的套改结果
            modelDZJ.JG = jgDZJ;
            modelDZJ.JB = jbDZJ;
            modelDZJ.JBGZ = jbgzDZJ2;
        }
        #endregion
        #endregion

        #region 根据文化程度获取结果，并生成空模型

        //无论是否存在低职级，都是需要生成学历级别结果的

        //直接比较档次表获取根据学历得到的级别档次
        int jbWHCD = Convert.ToInt32(GetTGJG_ByWHCD(strWHCD, "SY"));
        string jgWHCD = jbWHCD.ToString();
        int jbgzWHCD = GetGZ_SY_XJ(jbWHCD, 0);

        //获取基础职务类别，利用学历算出的“当下提交”的套改结果
        modelWHCD.JG = jgWHCD;
        modelWHCD.JB = jbWHCD;
        modelWHCD.JBGZ = jbgzWHCD;
        #endregion

        #region 选择合适的model前置工作
        // Highest 薪级 wins, ties resolved in the order current post, low post, education.
        int iMaxJB = jbXZJ > jbDZJ ? jbXZJ : jbDZJ;
        iMaxJB = iMaxJB > jbWHCD ? iMaxJB : jbWHCD;
        #endregion

        #region 计算结果
        if (jbXZJ == iMaxJB)
        {
            model.TGType = 0;
            //以下为计算结果
            //以下为计算根据参加套改人员的参数而和工资政策而生成的最优推荐方案model
            model.JG = jgXZJ;
            model.JB = jbXZJ;
            model.JBGZ = jbgzXZJ1;
        }
        else if (jbDZJ == iMaxJB)
        {
            model.TGType = 1;
            model.JG = jgDZJ;
            model.JB = jbDZJ;
            model.JBGZ = jbgzDZJ2;
        }
        else if (jbWHCD == iMaxJB)
        {
            model.TGType = 2;
            model.JG = jgWHCD;
            model.JB = jbWHCD;
            model.JBGZ = jbgzWHCD;
        }
        #endregion

        #region  listTGJG放置三个模型
        listModel_TG.Add(modelXZJ);
        listModel_TG.Add(modelDZJ);
        listModel_TG.Add(modelWHCD);
        #endregion listTGJG放置三个模型
        return model;
    }

    /// <summary>
    /// 指定年份的普通技术工与学历对应级别比较之后的套改结果
    /// </summary>
    /// <param name="strXZJ"></param>
    /// <param name="iXZJNX"></param>
    /// <param name="strDZJ"></param>
    /// <param name="iDZJNX"></param>
    /// <param name="iTGNX"></param>
    /// <param name="strWHCD"></param>
    /// <param name="listModel_TG"></param>
    /// <returns></returns>
    public TGJG GetTGJG_SYJG(string strXZJ, int iXZJNX, string strDZJ, int iDZJNX, int iTGNX, string strWHCD, out List<TGJG> listModel_TG)
    {
        //生成TGJG的模型
        TGJG model = new TGJG();   //用于记录根据现职级 现职级年限 所生成的最终结论
        // 事业 technical worker version: the highest level number among the three candidates wins.
        TGJG modelXZJ = new TGJG();  //用于记录根据现职级 现职级年限 所生成的结论
        TGJG modelDZJ = new TGJG();  //用于记录根据低职级 低职级年限 所生成的结论
        TGJG modelWHCD = new TGJG(); //用于记录根据文化程度 获取的的结论

        listModel_TG = new List<TGJG>(3);//listTGJG首先是三个模型的排序

        #region listTGJG放置三个模型

        #region 获取基础职务类别现职级，并生成空模型
        //直接获取获取基础职务类别现职级指定年限的岗位等级
        string jgXZJ = GetTG_SYGR(strXZJ, iXZJNX, iTGNX);//薪级：比如“1”级
        int jbXZJ = Convert.ToInt32(jgXZJ);//将薪级转换成整数--做判断--
        // Code 1 reads the worker column of the 薪级 wage table.
        int jbgzXZJ1 = GetGZ_SY_XJ(jbXZJ, 1);//获取指定薪级下的薪级工资

        //获取事业工人职务类别，利用现职级算出的“当下提交”的套改结果
        modelXZJ.JBGZ = jbgzXZJ1;
        modelXZJ.JG = jgXZJ;
        modelXZJ.JB = jbXZJ;

        #endregion
        #region 获取基础职务类别低职级，并生成空模型
        int jbDZJ = 0;
        string jgDZJ = "";
        int jbgzDZJ2 = 0;
        if (!string.IsNullOrEmpty(strDZJ))
        {
            //直接获取获取基础职务类别低职级指定年限的岗位等级
            jgDZJ = GetTG_SYGR(strDZJ, iDZJNX, iTGNX);
            jbDZJ = Convert.ToInt32(jgDZJ);
            jbgzDZJ2 = GetGZ_SY_XJ(jbDZJ, 1);

            //获取基础职务类别，利用低职级算出的“当下提交”的套改结果
            modelDZJ.JG = jgDZJ;
            modelDZJ.JB = jbDZJ;
            modelDZJ.JBGZ = jbgzDZJ2;
        }
        #endregion
        #endregion

        #region 根据文化程度获取结果，并生成空模型

        //无论是否存在低职级，都是需要生成学历级别结果的

        //直接比较档次表获取根据学历得到的级别档次
        string jgWHCD = GetTGJG_ByWHCD(strWHCD, "SYJG");
        int jbWHCD = Convert.ToInt32(jgWHCD);
        int jbgzWHCD = GetGZ_SY_XJ(jbWHCD, 1);

        //获取基础职务类别，利用学历算出的“当下提交”的套改结果
        modelWHCD.JG = jgWHCD;
        modelWHCD.JB = jbWHCD;
        modelWHCD.JBGZ = jbgzWHCD;
        #endregion

        #region  选择合适的model前置工作
        // Ties again favour the current post, then the low post, then education.
        int iMaxJB = jbXZJ > jbDZJ ? jbXZJ : jbDZJ;
        iMaxJB = iMaxJB > jbWHCD ? iMaxJB : jbWHCD;
        #endregion

        #region 计算结果
        if (jbXZJ == iMaxJB)
        {
            model.TGType = 0;
            //以下为计算结果
            //以下为计算根据参加套改人员的参数而和工资政策而生成的最优推荐方案model
            model.JG = jgXZJ;
            model.JB = jbXZJ;
            model.JBGZ = jbgzXZJ1;
        }
        else if (jbDZJ == iMaxJB)
        {
            model.TGType = 1;
            model.JG = jgDZJ;
            model.JB = jbDZJ;
            model.JBGZ = jbgzDZJ2;
        }
        else if (jbWHCD == iMaxJB)
        {
            model.TGType = 2;
            model.JG = jgWHCD;
            model.JB = jbWHCD;
            model.JBGZ = jbgzWHCD;
        }
        #endregion

        #region  listTGJG放置三个模型
        listModel_TG.Add(modelXZJ);
        listModel_TG.Add(modelDZJ);
        listModel_TG.Add(modelWHCD);
        #endregion listTGJG放置三个模型
        return model;
    }

    /// <summary>
    /// 指定年份的普通工与学历对应级别比较之后的套改结果
    /// </summary>
    /// <param name="iTGNX"></param>
    /// <param name="strWHCD"></param>
    /// <param name="listModel_TG"></param>
    /// <returns></returns>
    public TGJG GetTGJG_SYPG(int iTGNX, string strWHCD, out List<TGJG> listModel_TG)
    {
        //生成TGJG的模型
        TGJG model = new TGJG();   //用于记录根据现职级 现职级年限 所生成的最终结论
        // Ordinary 事业 workers are placed from a fixed post 普通工 with tenure 1, so only iTGNX and
        // education vary.
        TGJG modelXZJ = new TGJG();  //用于记录根据现职级 现职级年限 所生成的结论
        TGJG modelDZJ = new TGJG();  //用于记录根据低职级 低职级年限 所生成的结论
        TGJG modelWHCD = new TGJG(); //用于记录根据文化程度 获取的的结论

        listModel_TG = new List<TGJG>(3);//listTGJG首先是三个模型的排序

        #region listTGJG放置三个模型

        #region 获取基础职务类别现职级，并生成空模型
        //直接获取获取基础职务类别现职级指定年限的岗位等级
        string jgXZJ = GetTG_SYGR("普通工", 1, iTGNX);//薪级：比如“1”级
        int jbXZJ = Convert.ToInt32(jgXZJ);//将薪级转换成整数--做判断--
        int jbgzXZJ1 = GetGZ_SY_XJ(jbXZJ, 1);//获取指定薪级下的薪级工资

        //获取事业工人职务类别，利用现职级算出的“当下提交”的套改结果
        modelXZJ.JBGZ = jbgzXZJ1;
        modelXZJ.JG = jgXZJ;
        modelXZJ.JB = jbXZJ;

        #endregion
        #region 根据文化程度获取结果，并生成空模型

        //无论是否存在低职级，都是需要生成学历级别结果的

        //直接比较档次表获取根据学历得到的级别档次
        string jgWHCD = GetTGJG_ByWHCD(strWHCD, "SYPG");
        int jbWHCD = Convert.ToInt32(jgWHCD);
        int jbgzWHCD = GetGZ_SY_XJ(jbWHCD, 1);

        //获取基础职务类别，利用学历算出的“当下提交”的套改结果
        modelWHCD.JG = jgWHCD;
        modelWHCD.JB = jbWHCD;
        modelWHCD.JBGZ = jbgzWHCD;
        #endregion
        #endregion

        #region  选择合适的model前置工作
        // Only two candidates compete; on a tie the current-post result wins.
        int iMaxJB = jbXZJ > jbWHCD ? jbXZJ : jbWHCD;
        #endregion

        #region 计算结果
        if (jbXZJ == iMaxJB)
        {
            model.TGType = 0;
            //以下为计算结果
            //以下为计算根据参加套改人员的参数而和工资政策而生成的最优推荐方案model
            model.JG = jgXZJ;
            model.JB = jbXZJ;
            model.JBGZ = jbgzXZJ1;
        }

        else if (jbWHCD == iMaxJB)
        {
            model.TGType = 2;
            model.JG = jgWHCD;
            model.JB = jbWHCD;
            model.JBGZ = jbgzWHCD;
        }
        #endregion

        #region  listTGJG放置三个模型
        // modelDZJ is never filled here but is still added so the list keeps three entries.
        listModel_TG.Add(modelXZJ);
        listModel_TG.Add(modelDZJ);
        listModel_TG.Add(modelWHCD);
        #endregion listTGJG放置三个模型
        return model;
    }

    /// <summary>
    /// 获取机关公务员，指定年份各自面对应“当前套改业务的套改结果”,此处进入滚动判断
    /// </summary>
    /// <param name="strZJ"></param>
    /// <param name="iRZNX"></param>
    /// <param name="iTGNX"></param>
    /// <returns></returns>
    public string GetTGJG_GWY(string strZJ, int iRZNX, int iTGNX)
    {
        // Uses standard code GWY; the result is a "级别.档次" string or "".
        return GetTGJG_JG(strZJ, iRZNX, iTGNX, "GWY");
    }

    /// <summary>
    /// 机关技术工人，指定年份各自面对应“当前套改业务的套改结果”,此处进入滚动判断--只需定位到岗位+工资就可以了
    /// </summary>
    /// <param name="strZJ"></param>
    /// <param name="iRZNX"></param>
    /// <param name="iTGNX"></param>
    /// <returns></returns>
    public string GetTGJG_JGJG(string strZJ, int iRZNX, int iTGNX)
    {
        // Uses standard code JGJG; the result is a 岗位 number as text or "".
        return GetTGJG_JG(strZJ, iRZNX, iTGNX, "JGJG");
    }

    /// <summary>
    /// 机关普通工人，指定年份各自面对应“当前套改业务的套改结果”,此处进入滚动判断
    /// </summary>
    /// <param name="strZJ"></param>
    /// <param name="iRZNX"></param>
    /// <param name="iTGNX"></param>
    /// <returns></returns>
    public string GetTGJG_JGPG(string strZJ, int iRZNX, int iTGNX)
    {
        // Uses standard code JGPG.
        return GetTGJG_JG(strZJ, iRZNX, iTGNX, "JGPG");
    }

    /// <summary>
    /// 事业单位管理人员，指定年份各自面对应“当前套改业务的套改结果”,此处进入滚动判断
    /// </summary>
    /// <param name="strZJ"></param>
    /// <param name="iRZNX"></param>
    /// <param name="iTGNX"></param>
    /// <returns></returns>
    public string GetTG_SYGL(string strZJ, int iRZNX, int iTGNX)
    {

        // Uses the 事业 standard code GL for managers.
        return GetTG_SY(strZJ, iRZNX, iTGNX, "GL");
    }

    /// <summary>
    /// 事业单位专业技术人员，指定年份各自面对应“当前套改业务的套改结果”,此处进入滚动判断
    /// </summary>
    /// <param name="strZJ"></param>
    /// <param name="iRZNX"></param>
    /// <param name="iTGNX"></param>
    /// <returns></returns>
    public string GetTG_SYZY(string strZJ, int iRZNX, int iTGNX)
    {
        // Uses the 事业 standard code JS for technical staff.
        return GetTG_SY(strZJ, iRZNX, iTGNX, "JS");
    }

    /// <summary>
    /// 事业单位工人，指定年份各自面对应“当前套改业务的套改结果”,此处进入滚动判断
    /// </summary>
    /// <param name="strZJ"></param>
    /// <param name="iRZNX"></param>
    /// <param name="iTGNX"></param>
    /// <returns></returns>
    public string GetTG_SYGR(string strZJ, int iRZNX, int iTGNX)
    {

        // Uses the 事业 standard code GQ for workers.
        return GetTG_SY(strZJ, iRZNX, iTGNX, "GQ");
    }

    /// <summary>
    /// 获取  “机关人员”在职务+任职年限为iRZNX+套改年限iTGNX时所在的岗位，级档
    /// 这个步骤只是为了获取现职级和低职级的  最终的套改结果
    /// </summary>
    /// <param name="strZJ">职务类别</param>
    /// <param name="iRZNX">任职年限</param>
    /// <param name="iTGNX">套改年限</param>
    /// <param name="strType">套改标准类别</param>
    /// <returns>级别和档次，未找到时为空字符串</returns>
    public string GetTGJG_JG(string strZJ, int iRZNX, int iTGNX, string strType)
    {
        //根据套改年限和任职年限获取档次：employeesavepara（职位类别，在职年限，套改年限*/
        string strSql1 = "SELECT TGHJB from GB_GZCHGBZ_TG where TGBZLB='" + SqlText(strType) + "' and zwlb='" + SqlText(strZJ) + "'";

        // A row matches when both tenures fall inside its bands, inclusive at each end; for
        // example tenure 5 and reform tenure 12 match a row whose RZNX band contains 5 and whose
        // TGNX band contains 12.
        strSql1 = strSql1 + " and RZNXlow<=" + iRZNX;//水平测试

        // The integer tenures go into the SQL text as numbers; only the string values pass through
        // SqlText.
        strSql1 = strSql1 + " and " + iRZNX + "<=RZNXhigh  and TGNXlow<=" + iTGNX + " and " + iTGNX + "<=TGNXhigh";

        object o1 = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql1);

        if (o1 != null)
        {
            // A non-null result is returned as text; nothing found yields "".
            return o1.ToString();
        }
        return "";

    }

    /// <summary>
    /// 获取事业单位人员在职务+任职年限为iRZNX+套改年限iTGNX时的薪级
    /// </summary>
    /// <param name="strZJ"></param>
    /// <param name="iRZNX"></param>
    /// <param name="iTGNX"></param>
    /// <param name="strType"></param>
    /// <returns></returns>
    public string GetTG_SY(string strZJ, int iRZNX, int iTGNX, string strType)
    {
        //根据套改年限和任职年限获取薪级
        string strSql1 = "SELECT GZDJ from SY_XJGZTGB_TG where RWLB='" + SqlText(strType) + "' and GWDJ='" + SqlText(strZJ) + "'";

        // Same inclusive two-band match as GetTGJG_JG, against the 事业 table keyed by RWLB and
        // GWDJ.
        strSql1 = strSql1 + " and RZNXlow<=" + iRZNX;//水平测试

        strSql1 = strSql1 + " and " + iRZNX + "<=RZNXhigh  and TGNXlow<=" + iTGNX + " and " + iTGNX + "<=TGNXhigh";

        object o1 = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql1);

        if (o1 != null)
        {
            return o1.ToString();
        }
        return "";

    }

    #endregion

    #region 学历对应的标准

    /// <summary>
    /// 根据文化程度获取对应的套改结果（公务员为“级别.档次”，其余为岗位或薪级）
    /// </summary>
    /// <param name="strWHCD">文化程度</param>
    /// <param name="strSF">人员身份的英文</param>
    /// <returns></returns>
    public string GetTGJG_ByWHCD(string strWHCD, string strSF)
    {
        // The code picks the table and column; GWY selects the whole row because its result
        // combines two columns.
        string strRet = "";
        string strSql = "";
        switch (strSF)
        {
            case "GWY":
                strSql = "select * from GB_XLYRYGZBZ";
                break;
            case "JGJG":
                strSql = "select JG_DJGWDC from GB_XLYRYGZBZ";
                break;
            case "JGPG":
                strSql = "select PG_DJXJ from GB_XLYRYGZBZ";
                break;
            case "SY":
                strSql = "select XDJXJ from SY_XLYRYGZBZ";
                break;
            case "SYJG":
                strSql = "select JG_DJXJ from SY_XLYRYGZBZ";
                break;
            case "SYPG":
                strSql = "select PG_DJXJ from SY_XLYRYGZBZ";
                break;
        }
        // The education level is added as a quoted, escaped literal in every case.
        strSql = strSql + "  where whcd='" + SqlText(strWHCD) + "'";

        if (strSF == "GWY")
        {
            DataTable dt = Maticsoft.DBUtility.DbHelperOleDb.Query(strSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                // Builds "级别.档次" from XDJJB and XDJDC; a missing row leaves strRet "".
                string strJB = GetRowStr("XDJJB", row);
                string strDC = GetRowStr("XDJDC", row);
                strRet = strJB + "." + strDC;
            }
        }
        else
        {
            // Other codes read one value; a null result leaves "".
            object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
            if (obj != null)
            {
                strRet = obj.ToString();
            }
        }
        return strRet;
    }

    /// <summary>
    /// 根据文化程度获取对应的职务（岗位）
    /// </summary>
    /// <param name="strWHCD">文化程度</param>
    /// <param name="strSF">人员身份的英文</param>
    /// <returns></returns>
    public string GetZJ_XLY_ByWHCD(string strWHCD, string strSF)
    {
        // Uses the GetRYSF_English2 codes, with separate columns for 事业 managers (SYGL) and
        // technical staff (SYZY).
        string strRet = "";
        string strSql = "";
        switch (strSF)
        {
            case "GWY":
                strSql = "select XDJZW from GB_XLYRYGZBZ";
                break;
            case "JGJG":
                strSql = "select JG_DJZW from GB_XLYRYGZBZ";
                break;
            case "JGPG":
                strSql = "select PG_DJZW from GB_XLYRYGZBZ";
                break;
            case "SYGL":
                strSql = "select GL_DJGW from SY_XLYRYGZBZ";
                break;
            case "SYZY":
                strSql = "select JS_DJGW from SY_XLYRYGZBZ";
                break;
            case "SYJG":
                strSql = "select JG_DJGW from SY_XLYRYGZBZ";
                break;
            case "SYPG":
                strSql = "select PG_DJGW from SY_XLYRYGZBZ";
                break;
        }
        strSql = strSql + "  where whcd='" + SqlText(strWHCD) + "'";

        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            strRet = obj.ToString();
        }
        return strRet;
    }

    /// <summary>
    /// 根据文化程度获取对应的级别（档次）
    /// </summary>
    /// <param name="strWHCD"></param>
    /// <param name="strSF"></param>
    /// <returns></returns>
    public string GetJB_XLY_ByWHCD(string strWHCD, string strSF)
    {
        // Same lookup as GetTGJG_ByWHCD, so it expects the GetRYSF_English codes.
        return GetTGJG_ByWHCD(strWHCD, strSF);
    }

    /// <summary>
    /// 根据文化程度获取试用期（学徒期、熟练期）工资的说明
    /// </summary>
    /// <param name="strWHCD"></param>
    /// <param name="strSF"></param>
    /// <returns></returns>
    public string GetGZ_SYQ(string strWHCD, string strSF)
    {
        // Returns a text description rather than a number: 公务员 and 事业 office staff get one
        // probation wage, workers get apprentice and skilled-period values; no row gives "".
        string strRet = "";
        string strSql = "";
        switch (strSF)
        {
            case "GWY":
                strSql = "select SYQGZ from GB_XLYRYGZBZ";
                break;
            case "JGJG":
                strSql = "select JG_XTQGZ,JG_SLQGZ from GB_XLYRYGZBZ";
                break;
            case "JGPG":
                strSql = "select PG_XTQGZ,PG_SLQGZ from GB_XLYRYGZBZ";
                break;
            case "SY":
                strSql = "select SYQGZ from SY_XLYRYGZBZ";
                break;
            case "SYJG":
                strSql = "select JG_XTQGZ,JG_SLQGZ from SY_XLYRYGZBZ";
                break;
            case "SYPG":
                strSql = "select PG_XTQGZ,PG_SLQGZ from SY_XLYRYGZBZ";
                break;
        }
        strSql = strSql + "  where whcd='" + SqlText(strWHCD) + "'";

        DataTable dt = Maticsoft.DBUtility.DbHelperOleDb.Query(strSql).Tables[0];
        if (dt.Rows.Count > 0)
        {
            DataRow row = dt.Rows[0];
            switch (strSF)
            {
                case "GWY":
                    strRet = "试用期工资：" + GetRowStr("SYQGZ", row);
                    break;
                case "JGJG":
                    strRet = "学徒期：" + GetRowStr("JG_XTQGZ", row) + ",熟练期：" + GetRowStr("JG_SLQGZ", row);
                    break;
                case "JGPG":
                    strRet = "学徒期：" + GetRowStr("PG_XTQGZ", row) + ",熟练期：" + GetRowStr("PG_SLQGZ", row);
                    break;
                case "SY":
                    strRet = "试用期工资：" + GetRowStr("SYQGZ", row);
                    break;
                case "SYJG":
                    strRet = "学徒期：" + GetRowStr("JG_XTQGZ", row) + ",熟练期：" + GetRowStr("JG_SLQGZ", row);
                    break;
                case "SYPG":
                    strRet = "学徒期：" + GetRowStr("PG_XTQGZ", row) + ",熟练期：" + GetRowStr("PG_SLQGZ", row);
                    break;
            }
        }
        return strRet;
    }

    #endregion

    #region 工资查询

    /// <summary>
    /// 获取公务员指定级别档次的级别工资
    /// </summary>
    /// <param name="iJB"></param>
    /// <param name="iDC"></param>
    /// <returns></returns>
    public int GetGZ_GWY_JBGZ(int iJB, int iDC)
    {
        // Returns 0 when the grade and step have no row, so callers comparing wages treat a
        // missing step as the lowest pay.
        int iRet = 0;
        string strSql = "select gz from GB_JBGZBZ where JB=" + iJB.ToString() + " and DC=" + iDC.ToString();
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            iRet = Convert.ToInt32(obj);
        }
        return iRet;
    }

    /// <summary>
    /// 获取公务员指定“级别.档次”的级别工资
    /// </summary>
    /// <param name="strJBDC"></param>
    /// <returns></returns>
    public int GetGZ_GWY_JBGZ(string strJBDC)
    {
        // Splits "级别.档次", for example "17.3" into grade 17 and step 3; an unparsable string gives
        // 0 and 0.
        int iJB = Get_GWY_JB(strJBDC);
        int iDC = Get_GWY_JBDC(strJBDC);
        return GetGZ_GWY_JBGZ(iJB, iDC);
    }

    /// <summary>
    /// 获取公务员职务工资
    /// </summary>
    /// <param name="strZJ">职务类别</param>
    /// <param name="bIsLD">是否领导职务</param>
    /// <returns></returns>
    public int GetGZ_GWY_ZWGZ(string strZJ, bool bIsLD)
    {
        // Reads the leader column LDZW or the non-leader column FLDZW for the post; no row gives
        // 0.
        int iRet = 0;
        string strSql = "";
        if (bIsLD)
        {
            strSql = "select LDZW from GB_ZWBZ where ZWLB='" + SqlText(strZJ) + "'";
        }
        else
        {
            strSql = "select FLDZW from GB_ZWBZ where ZWLB='" + SqlText(strZJ) + "'";
        }
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            iRet = Convert.ToInt32(obj);
        }
        return iRet;
    }

    /// <summary>
    /// 获取机关工人指定技术等级和岗位下的岗位工资
    /// </summary>
    /// <param name="strJSDJ">技术等级</param>
    /// <param name="iGW">岗位</param>
    /// <returns></returns>
    public int GetGZ_JGGR_GWGZ(string strJSDJ, int iGW)
    {
        // The table's dc column holds the worker's 岗位 number; no row gives 0.
        int iRet = 0;
        string strSql = string.Format("SELECT gwgz from gb_gqgzbz where jsdj='{0}' and dc={1}", SqlText(strJSDJ), iGW);
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            iRet = Convert.ToInt32(obj.ToString());
        }
        return iRet;
    }

    /// <summary>
    /// 获取机关技术工人技术等级工资
    /// </summary>
    /// <param name="strJSDJ"></param>
    /// <returns></returns>
    public int GetGZ_JGJG_JSDJGZ(string strJSDJ)
    {
        // Fixed amounts per technical level; 普通工 and any unknown level both give 0.
        int iRet = 0;
        switch (strJSDJ)
        {
            case "高级技师":
                iRet = 410;
                break;
            case "技师":
                iRet = 270;
                break;
            case "高级工":
                iRet = 195;
                break;
            case "中级工":
                iRet = 155;
                break;
            case "初级工":
                iRet = 125;
                break;
            case "普通工":
                iRet = 0;
                break;
        }
        return iRet;
    }

    /// <summary>
    /// 获取事业单位薪级工资
    /// </summary>
    /// <param name="iXJ">薪级</param>
    /// <param name="iRYSF">0表示管理和专技人员；1表示工人</param>
    /// <returns></returns>
    public int GetGZ_SY_XJ(int iXJ, int iRYSF)
    {
        // Code 0 reads GLXJGZ and code 1 reads GQXJGZ for the given 薪级; no row gives 0.
        int iRet = 0;
        string strSql = "";
        if (iRYSF == 0)
        {
            strSql = "select GLXJGZ from SY_XJGZBZ where XJ=" + iXJ;
        }
        else if (iRYSF == 1)
        {
            strSql = "select GQXJGZ from SY_XJGZBZ where XJ=" + iXJ;
        }
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            iRet = Convert.ToInt32(obj.ToString());
        }
        return iRet;
    }

    /// <summary>
    /// 获取事业单位岗位工资
    /// </summary>
    /// <param name="strZJ"></param>
    /// <returns></returns>
    public int GetGZ_SY_GWGZ(string strZJ)
    {
        // Looks up the 事业 post wage by post name; no row gives 0.
        int iRet = 0;
        string strSql = "SELECT GWGZ FROM SY_GWGZBZ where ZYJSGW='" + SqlText(strZJ) + "'";
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            iRet = Convert.ToInt32(obj.ToString());
        }
        return iRet;
    }

    /// <summary>
    /// 获取指定级别下一个档次的工资差
    /// </summary>
    /// <param name="iJB"></param>
    /// <returns></returns>
    public int GetGZ_DC(int iJB)
    {
        // The difference between steps 2 and 1 of the grade serves as one step's pay gap.
        return GetGZ_GWY_JBGZ(iJB, 2) - GetGZ_GWY_JBGZ(iJB, 1);
    }

    /// <summary>
    /// 判断新的级别档次和原来的级别档次相比，工资增加是否超过一个档次的工资差
    /// </summary>
    /// <param name="iNewJB"></param>
    /// <param name="iNewDC"></param>
    /// <param name="iOldJB"></param>
    /// <param name="iOldDC"></param>
    /// <returns></returns>
    public bool IsCDC(int iNewJB, int iNewDC, int iOldJB, int iOldDC)
    {
        // True when the wage rise exceeds the old grade's step gap: old 1000, new 1100 and a gap
        // of 80 give 100 > 80, so true; a rise equal to the gap gives false.
        if (GetGZ_GWY_JBGZ(iNewJB, iNewDC) - GetGZ_GWY_JBGZ(iOldJB, iOldDC) <= GetGZ_DC(iOldJB))
        {
            return false;
        }
        return true;
    }

    #endregion

    #region 级别档次计算

    /// <summary>
    /// 从“级别.档次”中获取级别
    /// </summary>
    /// <param name="strJBDC"></param>
    /// <returns></returns>
    public int Get_GWY_JB(string strJBDC)
    {
        // Needs a dot after at least one character: "17.3" gives 17, while "17" and ".3" both give
        // 0; a non-numeric part makes Convert.ToInt32 throw.
        int iRet = 0;
        if (strJBDC.Length > 0 && strJBDC.IndexOf(".") > 0)
        {
            string strJB = strJBDC.Substring(0, strJBDC.IndexOf("."));
            if (!string.IsNullOrEmpty(strJB))
            {
                iRet = Convert.ToInt32(strJB);
            }
        }
        return iRet;
    }

    /// <summary>
    /// 从“级别.档次”中获取档次
    /// </summary>
    /// <param name="strJBDC"></param>
    /// <returns></returns>
    public int Get_GWY_JBDC(string strJBDC)
    {
        // Takes the text after the first dot: "17.3" gives 3, "17." gives 0, and a string without
        // a dot gives 0.
        int iRet = 0;
        if (strJBDC.Length > 0 && strJBDC.IndexOf(".") > 0)
        {
            string strDC = strJBDC.Substring(strJBDC.IndexOf(".") + 1);
            if (!string.IsNullOrEmpty(strDC))
            {
                iRet = Convert.ToInt32(strDC);
            }
        }
        return iRet;
    }

    /// <summary>
    /// 获取指定级别下，工资大于给定工资的最小档次
    /// </summary>
    /// <param name="iJB"></param>
    /// <param name="iJBGZLower"></param>
    /// <returns></returns>
    public int Get_GWY_JBDC_Upper(int iJB, int iJBGZLower)
    {
        // Smallest step in the grade whose wage is above the given wage; 1 is returned when the
        // helper returns null.
        string strSql = "SELECT MIN(DC) FROM GB_JBGZBZ WHERE JB=" + iJB + " AND GZ>" + iJBGZLower;
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            return Convert.ToInt32(obj);
        }
        return 1;
    }

    /// <summary>
    /// 获取指定级别下，工资小于给定工资的最大档次
    /// </summary>
    /// <param name="iJB"></param>
    /// <param name="iJBGZLower"></param>
    /// <returns></returns>
    public int Get_GWY_JBDC_Lower(int iJB, int iJBGZLower)
    {
        // Largest step in the grade whose wage is below the given wage; 1 is returned when the
        // helper returns null.
        string strSql = "SELECT max(DC) FROM GB_JBGZBZ WHERE JB=" + iJB + " AND GZ<" + iJBGZLower;
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            return Convert.ToInt32(obj);
        }
        return 1;
    }

    /// <summary>
    /// 公务员晋升一个级别后的级别档次
    /// </summary>
    /// <param name="iJB"></param>
    /// <param name="iDC"></param>
    /// <returns></returns>
    public string GetJJJG_GWY_JBDC(int iJB, int iDC)
    {
        // Promotion to grade iJB-1, taking the lowest-paid step there that pays more than now:
        // (18, 3) becomes "17.x"; no such step gives "".
        string strRet = "";
        int iJBGZ = GetGZ_GWY_JBGZ(iJB, iDC);
        int iNewJB = iJB - 1;
        string strSql = "select top 1 dc from GB_JBGZBZ where jb=" + iNewJB + " and gz>" + iJBGZ + " order by gz asc";
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            strRet = iNewJB.ToString() + "." + obj.ToString();
        }
        return strRet;
    }

    /// <summary>
    /// 公务员晋升一个级别后的级别档次
    /// </summary>
    /// <param name="strJBDC"></param>
    /// <returns></returns>
    public string GetJJJG_GWY_JBDC(string strJBDC)
    {
        // String form of the promotion; "18.3" is split and passed to the integer overload.
        return GetJJJG_GWY_JBDC(Get_GWY_JB(strJBDC), Get_GWY_JBDC(strJBDC));
    }

    /// <summary>
    /// 公务员降低一个级别后的级别档次
    /// </summary>
    /// <param name="iJB"></param>
    /// <param name="iDC"></param>
    /// <returns></returns>
    public string GetJJJD_GWY_JBDC(int iJB, int iDC)
    {
        // Demotion to grade iJB+1, taking the highest-paid step there that pays less than now; no
        // such step gives "".
        string strRet = "";
        int iJBGZ = GetGZ_GWY_JBGZ(iJB, iDC);
        int iNewJB = iJB + 1;
        string strSql = "select top 1 dc from GB_JBGZBZ where jb=" + iNewJB + " and gz<" + iJBGZ + " order by gz desc";
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            strRet = iNewJB.ToString() + "." + obj.ToString();
        }
        return strRet;
    }

    /// <summary>
    /// 公务员降低一个级别后的级别档次
    /// </summary>
    /// <param name="strJBDC"></param>
    /// <returns></returns>
    public string GetJJJD_GWY_JBDC(string strJBDC)
    {
        // String form of the demotion, split and passed to the integer overload.
        return GetJJJD_GWY_JBDC(Get_GWY_JB(strJBDC), Get_GWY_JBDC(strJBDC));
    }

    /// <summary>
    /// 机关工人技术等级晋升后的岗位
    /// </summary>
    /// <param name="strJSDJ"></param>
    /// <param name="iGW"></param>
    /// <returns></returns>
    public int GetJJJG_JGJG_GW(string strJSDJ, int iGW)
    {
        // Moves to the next technical level and takes its cheapest 岗位 paying more than now; if
        // none exists the current 岗位 is returned.
        int iRet = iGW;
        int iGWGZ = GetGZ_JGGR_GWGZ(strJSDJ, iGW);
        string strUpper = GetJSDJ_Upper(strJSDJ);
        string strSql = "SELECT top 1 dc from gb_gqgzbz where jsdj='" + SqlText(strUpper) + "' and gwgz>" + iGWGZ + " order by GWGZ asc";
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            iRet = Convert.ToInt32(obj.ToString());
        }
        return iRet;
    }

    /// <summary>
    /// 机关工人技术等级降低后的岗位
    /// </summary>
    /// <param name="strJSDJ"></param>
    /// <param name="iGW"></param>
    /// <returns></returns>
    public int GetJJJD_JGJG_GW(string strJSDJ, int iGW)
    {
        // Moves to the next lower technical level and takes its best-paid 岗位 paying less than now;
        // if none exists the current 岗位 is returned.
        int iRet = iGW;
        int iGWGZ = GetGZ_JGGR_GWGZ(strJSDJ, iGW);
        string strLower = GetJSDJ_Lower(strJSDJ);
        string strSql = "SELECT top 1 dc from gb_gqgzbz where jsdj='" + SqlText(strLower) + "' and gwgz<" + iGWGZ + " order by GWGZ desc";
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        if (obj != null)
        {
            iRet = Convert.ToInt32(obj.ToString());
        }
        return iRet;
    }

    /// <summary>
    /// 获取上一个技术等级
    /// </summary>
    /// <param name="strJSDJ"></param>
    /// <returns></returns>
    public string GetJSDJ_Upper(string strJSDJ)
    {
        // 高级技师 maps to itself at the top; 普通工 and unknown levels give "".
        string strRet = "";
        switch (strJSDJ)
        {
            case "初级工":
                strRet = "中级工";
                break;
            case "中级工":
                strRet = "高级工";
                break;
            case "高级工":
                strRet = "技师";
                break;
            case "技师":
                strRet = "高级技师";
                break;
            case "高级技师":
                strRet = "高级技师";
                break;
        }
        return strRet;
    }

    /// <summary>
    /// 获取下一个技术等级
    /// </summary>
    /// <param name="strJSDJ"></param>
    /// <returns></returns>
    public string GetJSDJ_Lower(string strJSDJ)
    {
        // 初级工 maps to itself at the bottom; 普通工 and unknown levels give "".
        string strRet = "";
        switch (strJSDJ)
        {
            case "初级工":
                strRet = "初级工";
                break;
            case "中级工":
                strRet = "初级工";
                break;
            case "高级工":
                strRet = "中级工";
                break;
            case "技师":
                strRet = "高级工";
                break;
            case "高级技师":
                strRet = "技师";
                break;
        }
        return strRet;
    }

    /// <summary>
    /// 获取指定级别下，工资大于给定工资的最小档次
    /// </summary>
    /// <param name="iJB"></param>
    /// <param name="iGZ"></param>
    /// <returns></returns>
    public int GetMinDC_GWY(int iJB, int iGZ)
    {
        // Same rule as Get_GWY_JBDC_Upper: the smallest step whose wage exceeds the given wage.
        string strSql = "SELECT min(DC) from GB_JBGZBZ where jb=" + iJB + " and GZ>" + iGZ;
        // 没有工资大于给定工资的档次时，与Get_GWY_JBDC_Upper一样取1档
        object obj = Maticsoft.DBUtility.DbHelperOleDb.GetSingle(strSql);
        return obj != null ? Convert.ToInt32(obj.ToString()) : 1;
    }

    #endregion

    #region 套改结果模型

    /// <summary>
    /// Builds a 公务员 result from a "级别.档次" string, filling grade, step and the wage looked up for
    /// them.
    /// </summary>
    private TGJG Get_Model_TGJG_GWY(string strJG)
    {
        return new TGJG() { JG = strJG, JB = Get_GWY_JB(strJG), DC = Get_GWY_JBDC(strJG), JBGZ = GetGZ_GWY_JBGZ(strJG) };
    }

    /// <summary>
    /// Fills an existing 公务员 result in place from a "级别.档次" string.
    /// </summary>
    private void Set_Model_TGJG_GWY(TGJG modelTGJG, string strJG)
    {
        modelTGJG.JG = strJG;
        modelTGJG.JB = Get_GWY_JB(strJG);
        modelTGJG.DC = Get_GWY_JBDC(strJG);
        modelTGJG.JBGZ = GetGZ_GWY_JBGZ(strJG);
    }

    /// <summary>
    /// Builds a 机关 worker result from a 岗位 number string; DC and JBGZ are left unset, and "" makes
    /// Convert.ToInt32 throw.
    /// </summary>
    private TGJG Get_Model_TGJG_JGGR(string strJG)
    {
        return new TGJG() { JG = strJG, JB = Convert.ToInt32(strJG) };
    }

    /// <summary>
    /// Fills an existing 机关 worker result in place, setting only JG and JB.
    /// </summary>
    private void Set_Model_TGJG_JGGR(TGJG modelTGJG, string strJG)
    {
        modelTGJG.JG = strJG;
        modelTGJG.JB = Convert.ToInt32(strJG);
    }

    #endregion
}

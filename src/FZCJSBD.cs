using System;

/// <summary>
/// 工改后的一项变动（职级、级别/岗位/薪级、学历）
/// </summary>
public class FZCJSBD
{
    /// <summary>
    /// 变动类型：0职级变动；1级别（档次、岗位、薪级）变动；2学历变动
    /// </summary>
    public int BDType { get; set; }
    public string RYSF { get; set; }
    /// <summary>
    /// 变动时间（任职时间、取得学历时间）
    /// </summary>
    public DateTime RZSJ { get; set; }
    /// <summary>
    /// 变动后的职级
    /// </summary>
    public string ZJ { get; set; }
    public bool IsLD { get; set; }
    public bool IsJH { get; set; }
    public string Reason { get; set; }
    /// <summary>
    /// 0增加（高定）；1降低（低定）
    /// </summary>
    public int AddAction { get; set; }
    /// <summary>
    /// 增减值
    /// </summary>
    public int AddSubValue { get; set; }
    /// <summary>
    /// 0级别类；1档次类（事业和工人均为级别变动）
    /// </summary>
    public int JBAction { get; set; }
    /// <summary>
    /// 新取得的学历
    /// </summary>
    public string WHCD { get; set; }
}

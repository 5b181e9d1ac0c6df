/// <summary>
/// 2006年套改时录入的人员信息
/// </summary>
public class Info2006
{
    /// <summary>
    /// 人员身份
    /// </summary>
    public string RYSF { get; set; }
    /// <summary>
    /// 时任职级
    /// </summary>
    public string ZJ { get; set; }
    /// <summary>
    /// 任现职级年限
    /// </summary>
    public int ZJNX { get; set; }
    /// <summary>
    /// 低一职级，""表示没有低职级
    /// </summary>
    public string DZJ { get; set; }
    /// <summary>
    /// 任低职级年限
    /// </summary>
    public int DZJNX { get; set; }
    /// <summary>
    /// 套改学历
    /// </summary>
    public string WHCD { get; set; }
    /// <summary>
    /// 套改年限
    /// </summary>
    public int TGNX { get; set; }
}

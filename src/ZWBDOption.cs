/// <summary>
/// 职务变动中级别跨越的情况，0（默认）表示未因职务变动跨级别
/// </summary>
public enum ZWBDOption
{
    /// <summary>
    /// 跨1个级别
    /// </summary>
    ZWBD1JB = 1,
    /// <summary>
    /// 跨2个级别（直接到新职务的最低级别）
    /// </summary>
    ZWBD2JB = 2
}

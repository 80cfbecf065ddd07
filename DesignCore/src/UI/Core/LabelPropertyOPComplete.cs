namespace DesignCore.UI.Core
{
    /// <summary>
    /// 完成从数据库读取打印标签的数据
    /// </summary>
    public delegate void LabelPropertyOPComplete();
}

/*
 * Static fields hold state shared process-wide. They cover the DPI used for unit conversion, the
 * output mode, copies per label and a stop flag for printing, the ruler unit, the loaded data
 * tables, the arrow-key step and four corner flags. OnToolBoxStatusChange lets code in this
 * assembly raise an event that the main window subscribes to.
 */
using System.Data;

namespace DesignCore
{
    /// <summary>
    /// 全局参数与状态
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// 屏幕分辨率，毫米与像素换算用
        /// </summary>
        public static int _Dpi = 96;

        /// <summary>
        /// 当前输出目标（屏幕、打印、打印预览）
        /// </summary>
        public static enumOutputMode OutputMode = enumOutputMode.OutputMode_Screen;

        /// <summary>
        /// 当前打印任务每张标签的份数
        /// </summary>
        public static int PrintCopiesQty = 1;

        /// <summary>
        /// 停止打印
        /// </summary>
        public static bool StopPrint = false;

        /// <summary>
        /// 标尺单位
        /// </summary>
        public static enumRuleUnit RuleUnitType = enumRuleUnit.MM;

        /// <summary>
        /// 当前标签已载入的数据源表（表名 = 数据源名称）
        /// </summary>
        public static DataSet CurrentLabelDataSourcesList = new DataSet();

        /// <summary>
        /// 方向键微调步长
        /// </summary>
        public static int KeyboardSmallMoveSize = 1;

        public static bool IsShowLeftTopAline = false;
        public static bool IsShowRightTopAline = false;
        public static bool IsShowLeftBottomAline = false;
        public static bool IsShowRightBottomAline = false;

        /// <summary>
        /// 设计器要求主窗口刷新工具箱状态时发生（主窗口订阅）
        /// </summary>
        public static event System.EventHandler ToolBoxStatusChange;

        /// <summary>
        /// With no subscribers the call does nothing. Subscribers always receive EventArgs.Empty
        /// and the sender passed in.
        /// </summary>
        internal static void OnToolBoxStatusChange(object sender)
        {
            if (ToolBoxStatusChange != null) ToolBoxStatusChange(sender, System.EventArgs.Empty);
        }
    }
}

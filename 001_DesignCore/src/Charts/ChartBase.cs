using System;
using System.Runtime.Serialization;

namespace DesignCore.Charts
{
    /// <summary>
    /// 图形、文本、图片对象的基类
    /// </summary>
    [Serializable]
    public class ChartBase : DesignItemBase
    {
        public ChartBase()
        {
        }

        public ChartBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}

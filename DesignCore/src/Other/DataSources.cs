/*
 * A serializable list of DataSource entries plus a text field naming where the data comes from.
 * SetDataSourceForUseNot clears every entry's IsUse so a caller can then mark exactly one, as
 * SetPrintDBSource does.
 */
using System;
using System.Collections.Generic;

namespace DesignCore.Other
{
    /// <summary>
    /// 模板的数据源集合
    /// </summary>
    [Serializable]
    public class DataSources : List<DataSource>
    {
        private string _dataSourceFrom = "内部定义数据源";
        /// <summary>
        /// "内部定义数据源"：打印前按定义重新读取；"外部定义数据源"：数据表已由调用者提供
        /// </summary>
        public string DataSourceFrom
        {
            get { return _dataSourceFrom; }
            set { _dataSourceFrom = value; }
        }

        public void SetDataSourceForUseNot()
        {
            foreach (DataSource ds in this)
                ds.IsUse = false;
        }
    }
}

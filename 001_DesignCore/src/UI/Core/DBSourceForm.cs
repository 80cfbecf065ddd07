using System;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.UI.Core
{
    /// <summary>
    /// 数据源列表管理
    /// </summary>
    public class DBSourceForm : Form
    {
        private string _joinInModule = "模板设计接入";
        public string JoinInModule
        {
            get { return _joinInModule; }
            set { _joinInModule = value; }
        }

        public DataSources DataSourceList { get; set; }

        public DataSource CurrentDataSource { get; set; }

        public DBSourceForm()
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * Groups what a printing template file stores: the design objects, the Label page and print
 * settings, and the data source list. Each part starts as a new instance, so a fresh template has
 * no null members, and each setter accepts a replacement as given.
 */
using System;

namespace DesignCore.Other
{
    /// <summary>
    /// 打印模板文件的内容
    /// </summary>
    [Serializable]
    public class PrintingTemplate
    {
        private DesignItems _designItems = new DesignItems();
        public DesignItems DesignItems
        {
            get { return _designItems; }
            set { _designItems = value; }
        }

        private Label _label = new Label();
        public Label Label
        {
            get { return _label; }
            set { _label = value; }
        }

        private DataSources _dataSourceList = new DataSources();
        public DataSources DataSourceList
        {
            get { return _dataSourceList; }
            set { _dataSourceList = value; }
        }
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.Control
{
    /// <summary>
    /// 标签设计工作区
    /// </summary>
    public class LabelDesigner : UserControl
    {
        public event DesignItemChange OnDesignItemChange;

        private DesignItems _designItemsList = new DesignItems();
        public DesignItems DesignItemsList
        {
            get { return _designItemsList; }
            set { _designItemsList = value; }
        }

        /// <summary>
        /// 复制的对象
        /// </summary>
        public DesignItems copyDesignItems = new DesignItems();

        private DesignCore.Other.Label _labelInfo = new DesignCore.Other.Label();
        public DesignCore.Other.Label LabelInfo
        {
            get { return _labelInfo; }
            set { _labelInfo = value; }
        }

        private DataSources _dataSourceList = new DataSources();
        public DataSources DataSourceList
        {
            get { return _dataSourceList; }
            set { _dataSourceList = value; }
        }

        private float _zoom = 1f;
        public float Zoom
        {
            get { return _zoom; }
            set { _zoom = value; }
        }

        private enumDesignTool _currentDesignTool = enumDesignTool.选择;
        public enumDesignTool CurrentDesignTool
        {
            get { return _currentDesignTool; }
            set { _currentDesignTool = value; }
        }

        private DesignItemBase _currentSelectedDesignItem = null;
        public DesignItemBase CurrentSelectedDesignItem
        {
            get { return _currentSelectedDesignItem; }
            set { _currentSelectedDesignItem = value; }
        }

        private bool _isDrawSelectRectangle = false;
        public bool IsDrawSelectRectangle
        {
            get { return _isDrawSelectRectangle; }
            set { _isDrawSelectRectangle = value; }
        }

        /// <summary>
        /// 通知主窗口刷新工具箱状态
        /// </summary>
        public void ChangeToolBoxStatus()
        {
            Const.OnToolBoxStatusChange(this);
        }

        public void SetPrintDBSource(string dataSourceName, DataTable dt)
        {
            throw new NotImplementedException();
        }

        public void AutoSetItemsDBSourceRelevanceForItemName(string dataSourceName)
        {
            throw new NotImplementedException();
        }
    }
}

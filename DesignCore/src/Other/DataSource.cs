/*
 * Holds the settings for one data source a design can read from. These cover where the data lives
 * (a file path and separator, or a database server, port, name, table and login), which columns it
 * offers and which one is used, an optional script, and the position of the record being shown.
 * Every property is a plain get/set pair over a private field with a non-null default. That lets
 * an instance be created empty and then filled in by XML serialization. Clone returns a copy whose
 * column dictionary is not shared with the original.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

 
namespace DesignCore.Other
{
    [Serializable]
    public class DataSource 
    {
        #region  数据源属性   xml序列化被序列化类的属性必须是可读可写。(set和get都要有，否则序列化就会出错)

        private string _dataSourceName = "";
        public string DataSourceName
        {
            get { return _dataSourceName; }
            set { _dataSourceName = value; }
        }

        private string _dataSourceAliasName = "";
        public string DataSourceAliasName
        {
            get { return _dataSourceAliasName; }
            set { _dataSourceAliasName = value; }

        }

        /// <summary>
        /// Kept as free text, and nothing in this class checks it against the other fields, so file
        /// and database settings can sit in one instance side by side.
        /// </summary>
        private string _dataSourceType = "";
        public string DataSourceType
        {
            get { return _dataSourceType; }
            set { _dataSourceType = value; }
        }

        private string _dataSourceFilePath = "";
        public string DataSourceFilePath
        {
            get { return _dataSourceFilePath; }
            set { _dataSourceFilePath = value; }
        }

        private string _separatorType = "";
        public string SeparatorType
        {
            get { return _separatorType; }
            set { _separatorType = value; }

        }

        /// <summary>
        /// Kept apart from SeparatorType; both are plain strings and neither is validated here.
        /// </summary>
        private string _separator = "";
        public string Separator
        {
            get { return _separator; }
            set { _separator = value; }
        }

        private bool _isFirstRowColumnName = false;
        public bool IsFirstRowColumnName
        {
            get { return _isFirstRowColumnName; }
            set { _isFirstRowColumnName = value; }

        }

        private string _dbServerName = "";
        public string DBServerName
        {
            get { return _dbServerName; }
            set { _dbServerName = value; }
        }

        /// <summary>
        /// The port is kept as a string, so this class enforces no numeric range on it.
        /// </summary>
        private string _dbServerPort = "";
        public string DBServerPort
        {
            get { return _dbServerPort; }
            set { _dbServerPort = value; } 

        }

        private string _dataBaseName = "";
        public string DataBaseName
        {
            get { return _dataBaseName; }
            set { _dataBaseName = value; }

        }

        private string _dataBaseTableName = "";
        public string DataBaseTableName
        {
            get { return _dataBaseTableName; }
            set { _dataBaseTableName = value; }
        }

        private string _userName = "";
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }

        }

        private string _passWord = "";
        public string PassWord
        {
            get { return _passWord; }
            set { _passWord = value; }
        }

        /// <summary>
        /// The setter stores the given dictionary itself, so a caller that keeps a reference to it
        /// still shares it with this object; only Clone makes a separate copy.
        /// </summary>
        private Dictionary<string, string> _dataSourceColumnsList = new Dictionary<string, string>();
        public Dictionary<string, string> DataSourceColumnsList
        {
            get { return _dataSourceColumnsList; }
            set { _dataSourceColumnsList = value; }

        }

        private string _useDataSourceColumn = "";
        /// <summary>
        /// Names a column from DataSourceColumnsList, but nothing here checks that the name is one
        /// of its keys.
        /// </summary>
        public string UseDataSourceColumn
        {
            get { return _useDataSourceColumn; }
            set { _useDataSourceColumn = value; }
        }

        private bool _isSaveUserAndPass = false;
        public  bool IsSaveUserAndPass
        {
            get { return _isSaveUserAndPass; }
            set { _isSaveUserAndPass = value; }
        }

        private bool _isUseCustomSQL = false;
        public bool IsUseCustomSQL
        {
            get { return _isUseCustomSQL; }
            set { _isUseCustomSQL = value; }
        }

        //当前显示的数据索引
        private int _CurrentDataIndex = 1;
        /// <summary>
        /// Starts at 1 while TotalCount starts at 0, and neither setter limits the index against
        /// the total.
        /// </summary>
        public int CurrentDataIndex
        {
            get { return _CurrentDataIndex; }
            set { _CurrentDataIndex = value; }
        }

        //总长度
        private int _TotalCount = 0;
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }

        //是否使用数据源
        private bool _IsUse = false;
        public bool IsUse
        {
            get { return _IsUse; }
            set { _IsUse = value; }
        }

        //脚本信息
        private string _script = "";
        public string Script
        {
            get { return _script; }
            set { _script = value; }
        }

        //通知数据绘制了一张图片
        private bool _isSignPrinted = false;
        public bool IsSignPrinted
        {
            get { return _isSignPrinted; }
            set { _isSignPrinted = value; }
        }

        #endregion
         
        //克隆函数(深拷贝)
        public virtual object Clone()
        {
            // MemberwiseClone copies every field; strings and bools need nothing more, since a
            // string cannot be changed in place.
            DataSource obj = (DataSource)this.MemberwiseClone();
            // The dictionary is the only field that can be changed in place, so the copy gets a
            // new dictionary with the same entries; a null list stays null.
            obj._dataSourceColumnsList = _dataSourceColumnsList == null ? null : new Dictionary<string, string>(_dataSourceColumnsList);
            return obj;
        }

    }
}

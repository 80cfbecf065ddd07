using System;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.UI.DataCheck
{
    public class DataCheckParametersSetForm : Form
    {
        public SystemParameterInfoManage _systemParameterInfoManage;

        public DataCheckParametersSetForm()
        {
            throw new NotImplementedException();
        }
    }
}

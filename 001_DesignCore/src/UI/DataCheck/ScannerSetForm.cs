using System;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.UI.DataCheck
{
    public class ScannerSetForm : Form
    {
        public SystemParameterInfoManage _systemParameterInfoManage;

        public ScannerSetForm()
        {
            throw new NotImplementedException();
        }
    }
}

using System;
using System.Windows.Forms;
using DesignCore.Other;

namespace DesignCore.UI.DataCheck
{
    public class PlatformSetForm : Form
    {
        public SystemParameterInfoManage _systemParameterInfoManage;

        public PlatformSetForm()
        {
            throw new NotImplementedException();
        }
    }
}

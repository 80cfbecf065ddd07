using System;
using System.Windows.Forms;

namespace DesignCore.Other
{
    #region　附录：串口通信协议
    //Parity Replace
    //byte 类型
    //其验证不通过的字节中替换成的字节。 默认值为问号 (?)，即 ASCll 值为 63 的字节。 
    //ReceivedBytesThreshold
    //int 类型
    //触发 DataReceived 事件之前内部输入缓冲区中的字节数。 默认值为 1。
    //--------------------------------------------
    //DTR：Data Terminal Ready；
    //RTS：Requestto Send。作用！
    //逻辑的低状态： < -3V
    //逻辑的高状态: >+3V
    //端口电压= -12V at logic low, +12V at logic high，
    //RS232使用负逻辑：
    //Digital signal mark = -12V
    //Digital signal space = +12V
    //电阻接地， 约5000—7000欧姆
    #endregion
    /// <summary>
    /// 串口通信协议
    /// </summary>
    [Serializable]
    public class SerialCommunicationProtocol
    {
        /// <summary>
        /// Serializable: the field names are part of the serialized form, so renaming a field stops
        /// stored settings from reading back into it. Most defaults match
        /// System.IO.Ports.SerialPort's defaults.
        /// </summary>
        string _PortName = "COM1";
        /// <summary>
        /// 串口名
        /// </summary>
        public string PortName
        {
            get { return _PortName; }
            set { _PortName = value; }
        }

        int _BaudRate = 9600;
        /// <summary>
        /// 波特率
        /// </summary>
        public int BaudRate
        {
            get { return _BaudRate; }
            set { _BaudRate = value; }
        }

        int _DataBits = 8;
        /// <summary>
        /// 数据位
        /// </summary>
        public int DataBits
        {
            get { return _DataBits; }
            set { _DataBits = value; }
        }

        /// <summary>
        /// Holds the name of a System.IO.Ports.StopBits member as text, such as "One". Any other
        /// string is not one of the listed names.
        /// </summary>
        string _StopBits = "One";
        /// <summary>
        /// 停止位
        /// One
        /// OnePointFive
        /// Two
        /// </summary>
        public string StopBits
        {
            get { return _StopBits; }
            set { _StopBits = value; }
        }

        /// <summary>
        /// Holds the name of a System.IO.Ports.Parity member. It must be one of the five names
        /// listed.
        /// </summary>
        string _Parity = "None";
        /// <summary>
        /// 校验
        /// None
        /// Odd
        /// Even
        /// Mark
        /// Space
        /// </summary>
        public string Parity
        {
            get { return _Parity; }
            set { _Parity = value; }
        }

        /// <summary>
        /// -1 equals SerialPort.InfiniteTimeout, so a write waits with no limit. Other values are
        /// in milliseconds.
        /// </summary>
        int _WriteTimeout = -1;
        /// <summary>
        /// 写超时值
        ///超时可能会从不十分严格。系统时钟分辨率（10-15毫秒）。
        /// </summary>
        public int WriteTimeout
        {
            get { return _WriteTimeout; }
            set { _WriteTimeout = value; }
        }

        /// <summary>
        /// -1 equals SerialPort.InfiniteTimeout, so a read waits with no limit.
        /// </summary>
        int _ReadTimeout = -1;
        /// <summary>
        /// 读超时值
        ///超时可能会从不十分严格。系统时钟分辨率（10-15毫秒）。
        /// </summary>
        public int ReadTimeout
        {
            get { return _ReadTimeout; }
            set { _ReadTimeout = value; }
        }

        /// <summary>
        /// Holds the name of a System.IO.Ports.Handshake member. It must be one of the four names
        /// listed.
        /// </summary>
        string _Handshake = "None";
        /// <summary>
        /// 协议方式
        /// None
        /// RequestToSend
        /// RequestToSendXOnXOff
        /// XOnXOff
        /// </summary>
        public string Handshake
        {
            get { return _Handshake; }
            set { _Handshake = value; }
        }

        /// <summary>
        /// 63 is the ASCII code for '?', the same default SerialPort uses.
        /// </summary>
        byte _ParityReplace = 63;
        /// <summary>
        /// 接收到校验错误的数据后用于替换数据的字节（使用奇偶校验时）。
        /// </summary>
        public byte ParityReplace
        {
            get { return _ParityReplace; }
            set { _ParityReplace = value; }
        }

        /// <summary>
        /// DataReceived is raised once this many bytes are buffered. At 1 it is raised for every
        /// byte that arrives.
        /// </summary>
        int _ReceivedBytesThreshold = 1;
        /// <summary>
        /// 滑过符合在 DataReceived 事件的引发之前的字节数
        /// </summary>
        public int ReceivedBytesThreshold
        {
            get { return _ReceivedBytesThreshold; }
            set { _ReceivedBytesThreshold = value; }
        }

        bool _DTR = false;
        /// <summary>
        /// 获取或设置DTR引线（串行计量信号输出数据终端设备也就是有准备好的数据传输）
        /// Note also that opening a port via Open() can, in many cases, raise the DTR line. This also may be undesirable. 
        /// </summary>
        public bool DTR
        {
            get { return _DTR; }
            set { _DTR = value; }
        }

        bool _RTS = false;
        /// <summary>
        /// 获取或设置RTS
        /// </summary>
        public bool RTS
        {
            get { return _RTS; }
            set { _RTS = value; }
        }

        int _WriteBufferSize = 2048;
        /// <summary>
        /// 写缓冲区大小
        /// </summary>
        public int WriteBufferSize
        {
            get { return _WriteBufferSize; }
            set { _WriteBufferSize = value; }
        }

        int _ReadBufferSize = 4096;
        /// <summary>
        /// 读缓冲区大小
        /// </summary>
        public int ReadBufferSize
        {
            get { return _ReadBufferSize; }
            set { _ReadBufferSize = value; }
        }

        /// <summary>
        /// Defaults to true, unlike SerialPort, where DiscardNull defaults to false. Null bytes are
        /// therefore dropped unless this is turned off.
        /// </summary>
        bool _DiscardNull = true;
        /// <summary>
        /// 是否丢弃空字节（有可能串口中发送空字节过来）
        /// </summary>
        public bool DiscardNull
        {
            get { return _DiscardNull; }
            set { _DiscardNull = value; }
        }
    }
}

// Stand-in for the Windows Media Player ActiveX interop (AxWMPLib / WMPLib, made by AxImp and
// TlbImp from wmp.dll on Windows). Neither the control nor COM exists under Mono on Linux.
// It keeps only the members the program uses, records what it is asked to play, and plays
// nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WMPLib
{
    /// <summary>Player controls (play, stop).</summary>
    public interface IWMPControls
    {
        void play();
        void stop();
    }
}

namespace AxWMPLib
{
    /// <summary>Stand-in for the Windows Media Player control: records requests, plays nothing.</summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        /// <summary>Every URL that play() was called for, in order.</summary>
        public static readonly List<string> PlayedUrls = new List<string>();

        private readonly PlayerControls _controls;

        public AxWindowsMediaPlayer()
        {
            _controls = new PlayerControls(this);
        }

        public string URL { get; set; }

        public WMPLib.IWMPControls Ctlcontrols
        {
            get { return _controls; }
        }

        /// <summary>Persisted ActiveX state; kept only so designer code can assign it.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private class PlayerControls : WMPLib.IWMPControls
        {
            private readonly AxWindowsMediaPlayer _owner;

            public PlayerControls(AxWindowsMediaPlayer owner)
            {
                _owner = owner;
            }

            public void play()
            {
                lock (PlayedUrls) PlayedUrls.Add(_owner.URL);
                Console.WriteLine("AxWindowsMediaPlayer (stand-in): play " + _owner.URL);
            }

            public void stop()
            {
            }
        }
    }
}

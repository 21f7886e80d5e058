using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using SocketTools;

namespace PelsaRia
{
    internal static partial class SocketForm
    {
        public static List<uSwitcherSockets> gvaSwitchers = new List<uSwitcherSockets>();

        public partial class uSwitcherSockets
        {
            public bool tSwitcherConnection;

            public bool tLostConnect;

            public short iIndex;

            public short iMissedPolls;

            public byte[] bReceiveBuffer;

            public byte[] bDecodeBuffer;

            public int lRxBufIn;

            public int lRxBufOut;

            public int lDecodeCount;

            public string sIPAddress;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [AccessedThroughProperty("SwitcherSocket")]
            private SocketWrench _SwitcherSocket;

            public uSwitcherSockets()
            {
                this.tSwitcherConnection = false;
                this.tLostConnect = true;
                this.bReceiveBuffer = new byte[2500001];
                this.bDecodeBuffer = new byte[350001];
                this.SwitcherSocket = new SocketWrench();
            }

            public virtual SocketWrench SwitcherSocket
            {
                get => _SwitcherSocket;
                [MethodImpl(MethodImplOptions.Synchronized)]
                set
                {
                    EventHandler connectHandler = SwitcherSocket_OnConnect;
                    EventHandler disconnectHandler = SwitcherSocket_OnDisconnect;
                    EventHandler readHandler = SwitcherSocket_OnRead;
                    SocketWrench socket = this._SwitcherSocket;
                    if (socket != null)
                    {
                        socket.OnConnect -= connectHandler;
                        socket.OnDisconnect -= disconnectHandler;
                        socket.OnRead -= readHandler;
                    }
                    this._SwitcherSocket = value;
                    socket = this._SwitcherSocket;
                    if (socket != null)
                    {
                        socket.OnConnect += connectHandler;
                        socket.OnDisconnect += disconnectHandler;
                        socket.OnRead += readHandler;
                    }
                }
            }

            private void SwitcherSocket_OnConnect(object sender, EventArgs e)
            {
                this.tSwitcherConnection = true;
                Variables.gvaSwitcherInfo[this.iIndex].tConnected = true;
                Variables.gvaSwitcherInfo[this.iIndex].tStartup = true;
                Variables.gvaSwitcherInfo[this.iIndex].iStartupStep = 0;
                string sActivity = "Switcher Connection";
                bool tShow = true;
                FileAccess.DisplayActivity(ref sActivity, ref Variables.gvaSwitcherInfo[this.iIndex].sIPAddress, ref tShow);
            }

            private void SwitcherSocket_OnRead(object sender, EventArgs e)
            {
                byte[] bData = new byte[8193];
                int lCount = SwitcherSocket.Read(bData, bData.Length);
                for (int i = 0; i <= lCount - 1; i++)
                {
                    this.bReceiveBuffer[this.lRxBufIn] = bData[i];
                    this.lRxBufIn = (this.lRxBufIn + 1) % this.bReceiveBuffer.Length;
                }
            }

            private void SwitcherSocket_OnDisconnect(object sender, EventArgs e)
            {
                SwitcherSocket.Disconnect();
                this.tSwitcherConnection = false;
                Variables.gvaSwitcherInfo[this.iIndex].tConnected = false;
                Variables.gvaSwitcherInfo[this.iIndex].tStartup = true;
                Variables.gvaSwitcherInfo[this.iIndex].iStartupStep = 0;
                this.lRxBufIn = 0;
                this.lRxBufOut = 0;
                this.lDecodeCount = 0;
                this.tLostConnect = true;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PelsaRia.My;

namespace PelsaRia;

internal static class Variables
{
    // IP Variables
    public static bool bUpdate;
    public static bool gvtSwitcherReceive = false;
    public static short gviSwitcherCount;

    // TX Buffer Variables
    public static byte[] gvbTXBuffer;
    public static int gvlTXCount;
    public static byte[] gvbClientTXBuffer;
    public static int gvlClientTXCount;

    // RX Buffer Variables
    public static byte[] gvbReceiverBuffer = new byte[2500001];
    public static byte[] gvbDecodeBuffer = new byte[350001];
    public static int gvlRxBufIn;
    public static int gvlRxBufOut;
    public static int gvlDecodeCount;
    public static int gvlErrorCount;

    // Polling variables
    public static short gviPollCount;
    public static short gviAllowedMisses;

    // Log File Variables
    public static bool gvtLogFile;
    public static bool gvtLogError;
    public static int gvlMaxLog;

    // Member State Variables
    public static short gviCurrentQueueCount;
    public static short gviCurrentActiveCount;
    public static short[] gviCurrentQueue = new short[33];
    public static short[] gviCurrentActive = new short[13];

    public static MembersInfo[] gvaMembers = new MembersInfo[81];
    public static FaderInfo[] gvaFaders = new FaderInfo[5];
    public static uOptions[] gvaOptions = new uOptions[17];
    public static uPullDown[] gvaGainPullDowns = new uPullDown[6];
    public static KeyBoardInfo[] gvaKeys = new KeyBoardInfo[45];
    public static short[] gviSortOrder;
    public static short gviGainFaderUpdateDelay;
    public static uSwitcher[] gvaSwitcherInfo = new uSwitcher[5];
    public static List<uSwitcherAlphas> gvaSwitcherAlphas = new();

    public static uXPoint aCrosspoint;
    public static uProgramInfo gvaProgramInfo;
    public static uInfoRequestValues[] gvaInfoRequestValues;

    public static void InitVars()
    {
        gvaProgramInfo.sLocalPath = My.MyProject.Application.Info.DirectoryPath;

        var iLength = (short)Strings.Len(gvaProgramInfo.sLocalPath);

        // Ensure there is a trailing slash
        gvaProgramInfo.sLocalPath = Conversions.ToString(
            Operators.ConcatenateObject(
                gvaProgramInfo.sLocalPath,
                Interaction.IIf(
                    Operators.CompareString(Strings.Mid(gvaProgramInfo.sLocalPath, iLength, 1), @"\", false) == 0,
                    "",
                    @"\"
                )
            )
        );

        short b = 0;
        do
        {
            gvaMembers[b].sName = "Name " + Conversions.ToString(b + 1);
            b = (short)checked(b + 1);
        } while (b <= 79);

        gviSortOrder = new short[80];

        for (b = 0; b <= gviSwitcherCount - 1; b = (short)checked(b + 1))
        {
            gvaSwitcherInfo[b].InitSwitcher();
            InitSwitcher(b);
            gvaSwitcherInfo[b].tStartup = true;
            gvaSwitcherInfo[b].iStartupStep = 0;
            gvaSwitcherInfo[b].iAllowedMisses = 40;
        }

        gviAllowedMisses = 40;

        FileAccess.ReadConfigFile();
        Sessions.SortMembers();
        My.MyProject.Forms.frmMain.tmrPoll.Enabled = true;
    }

    public static void InitSwitcher(short iIndex)
    {
        ProjectData.ClearProjectError();

        try
        {
            gvaSwitcherInfo[iIndex].InitSwitcher();
            gvaSwitcherAlphas.Add(new uSwitcherAlphas());

            {
                var b = default(short);
                for (b = 0; b <= 31; b = (short)checked(b + 1))
                    gvaSwitcherAlphas[iIndex].aSystemAlphas.Add(new uSystemAlphas());
            }

            gvaSwitcherInfo[iIndex].iNumIn = 2000;
            gvaSwitcherInfo[iIndex].iNumOut = 2000;
            gvaSwitcherInfo[iIndex].aCrosspoint.Init(2000);
            gvaSwitcherInfo[iIndex].iTriggerState = new short[32768 + 1];
            gvaSwitcherInfo[iIndex].iInGains = new short[2000 + 1];
            gvaSwitcherInfo[iIndex].iOutGains = new short[2000 + 1];
            gvaSwitcherInfo[iIndex].iDSPOutputGain = new short[2000 + 1];
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string sMessage = "Configuration Error";
            string sTitle = "Poll Error";
            FileAccess.ErrorMessage(ref sMessage, ref sTitle);
            ProjectData.ClearProjectError();
        }
    }

    public static void RecordChannelBlockCount(short iIndex, short iSystem, short iChannelType, short iCount)
    {
        if (iSystem > 32) return;

        switch (iChannelType)
        {
            case 0:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iUserInputCount = iCount;
                break;
            case 1:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iBusInputCount = iCount;
                break;
            case 2:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iNetworkInputCount = iCount;
                break;
            case 3:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iFxInputCount = iCount;
                break;
            case 4:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iUserOutputCount = iCount;
                break;
            case 5:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iBusOutputCount = iCount;
                break;
            case 6:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iNetworkOutputCount = iCount;
                break;
            case 7:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iFixedOutputCount = iCount;
                break;
            case 8:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iOptoCount = iCount;
                break;
            case 9:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iRelayCount = iCount;
                break;
            case 10:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iTriggerCount = iCount;
                break;
            case 14:
            case 20:
            case 25:
            case 30:
            case 11:
            case 12:
            case 13:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            case 21:
            case 22:
            case 23:
            case 24:
                // no-op
                break;
        }
    }

    public static void RecordChannelBlockStart(short iIndex, short iSystem, short iChannelType, short iStart)
    {
        if (iSystem > 32) return;

        switch (iChannelType)
        {
            case 0:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iUserInputStart = iStart;
                break;
            case 1:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iBusInputStart = iStart;
                break;
            case 2:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iNetworkInputStart = iStart;
                break;
            case 3:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iFxInputStart = iStart;
                break;
            case 4:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iOutputChannelStart = iStart;
                break;
            case 5:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iBusOutputStart = iStart;
                break;
            case 6:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iNetworkOutputStart = iStart;
                break;
            case 7:
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iFixedOutputStart = iStart;
                break;
            case 8:
            case 9:
            case 10:
            case 14:
            case 20:
            case 25:
            case 30:
            case 11:
            case 12:
            case 13:
            case 15:
            case 16:
            case 17:
            case 18:
            case 19:
            case 21:
            case 22:
            case 23:
            case 24:
                // no-op
                break;
        }
    }

    public static void RecordChannelTypeCount(short iIndex, short iSystem, short iChannelType, short iCount)
    {
        if (iSystem > 32) return;

        switch (iChannelType)
        {
            case 10:  // Input Channels
            case 15:  // Input Channels
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iInputChannelCount = iCount;
                break;
            case 20:  // Output Channels
            case 25:  // Output Channels
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iOutputChannelCount = iCount;
                break;
            case 30:  // Opto Input Channels
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iOptoCount = iCount;
                break;
            case 40:  // Relay Output Channels
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iRelayCount = iCount;
                break;
            case 50:  // Event Trigger Channels
                gvaSwitcherInfo[iIndex].aSystems[iSystem].iTriggerCount = iCount;
                break;
            case 14:
                // no-op
                break;
        }
    }

    public static void InitInfoRequestValues()
    {
        short b = 0;
        gvaInfoRequestValues = new uInfoRequestValues[45];
        gvaInfoRequestValues[b].sLabel = "Source Alphas - Local System";
        gvaInfoRequestValues[b].iValue = 10;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Source Alphas - All Systems";
        gvaInfoRequestValues[b].iValue = 15;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Destination Alphas - Local System";
        gvaInfoRequestValues[b].iValue = 20;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Destination Alphas - All Systems";
        gvaInfoRequestValues[b].iValue = 25;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Opto Alphas - Local System";
        gvaInfoRequestValues[b].iValue = 30;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Opto Alphas - All Systems";
        gvaInfoRequestValues[b].iValue = 35;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Relay Alphas - Local System";
        gvaInfoRequestValues[b].iValue = 40;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Relay Alphas - All Systems";
        gvaInfoRequestValues[b].iValue = 45;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Event Trigger Alphas - Local System";
        gvaInfoRequestValues[b].iValue = 50;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Event Trigger Alphas - All Systems";
        gvaInfoRequestValues[b].iValue = 55;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Local Source Alphas";
        gvaInfoRequestValues[b].iValue = 11;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Local Destination Alphas";
        gvaInfoRequestValues[b].iValue = 21;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Location Alphas";
        gvaInfoRequestValues[b].iValue = 70;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Console Alphas - Local System";
        gvaInfoRequestValues[b].iValue = 80;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Console Alphas - All Systems";
        gvaInfoRequestValues[b].iValue = 81;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Source Links - Local System";
        gvaInfoRequestValues[b].iValue = 100;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Source Links - All Systems";
        gvaInfoRequestValues[b].iValue = 105;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Destination Links - Local System";
        gvaInfoRequestValues[b].iValue = 110;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Destination Links - All Systems";
        gvaInfoRequestValues[b].iValue = 115;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Source Channel Configuration";
        gvaInfoRequestValues[b].iValue = 130;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Destination Channel Configuration";
        gvaInfoRequestValues[b].iValue = 135;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Console Configuration";
        gvaInfoRequestValues[b].iValue = 230;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Panel Configuration";
        gvaInfoRequestValues[b].iValue = 190;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Crosspoint Map";
        gvaInfoRequestValues[b].iValue = 1;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Opto States";
        gvaInfoRequestValues[b].iValue = 245;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Relay States";
        gvaInfoRequestValues[b].iValue = 246;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Trigger States";
        gvaInfoRequestValues[b].iValue = 247;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Opto Config";
        gvaInfoRequestValues[b].iValue = 240;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Relay Config";
        gvaInfoRequestValues[b].iValue = 241;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Trigger Config";
        gvaInfoRequestValues[b].iValue = 242;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Panel Status and Version";
        gvaInfoRequestValues[b].iValue = 150;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "System Description";
        gvaInfoRequestValues[b].iValue = 140;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Button templates";
        gvaInfoRequestValues[b].iValue = 210;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Inhibit Maps";
        gvaInfoRequestValues[b].iValue = 8;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Input Display List";
        gvaInfoRequestValues[b].iValue = 120;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Output Display List";
        gvaInfoRequestValues[b].iValue = 125;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Location Mutes";
        gvaInfoRequestValues[b].iValue = 350;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Device ID";
        gvaInfoRequestValues[b].iValue = 155;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Network Configuration";
        gvaInfoRequestValues[b].iValue = 141;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Network Connection Info";
        gvaInfoRequestValues[b].iValue = 142;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Mix Minus Info";
        gvaInfoRequestValues[b].iValue = 235;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Input Trim Gains";
        gvaInfoRequestValues[b].iValue = 300;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Output Trim Gains";
        gvaInfoRequestValues[b].iValue = 310;

        b = (short)checked(b + 1);
        gvaInfoRequestValues[b].sLabel = "Mixer Output Levels";
        gvaInfoRequestValues[b].iValue = 311;

        b = (short)checked(b + 1);
    }

    public static void SystemStartup(short iIndex)
    {
        switch (gvaSwitcherInfo[iIndex].iStartupStep)
        {
            case 0:
                gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                break;

            case 1:
                Send.SendNumericInfoRequest(iIndex, 140, 0, 0);
                gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                break;

            case 2:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(140))
                {
                    Send.SendNumericInfoRequest(iIndex, 15, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 3:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(15))
                {
                    Send.SendNumericInfoRequest(iIndex, 25, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 4:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(25))
                {
                    Send.SendNumericInfoRequest(iIndex, 55, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 5:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(55))
                {
                    Send.SendNumericInfoRequest(iIndex, 1, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 6:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(1))
                {
                    Send.SendNumericInfoRequest(iIndex, 247, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 7:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(247))
                {
                    Send.SendNumericInfoRequest(iIndex, 300, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 8:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(300))
                {
                    Send.SendNumericInfoRequest(iIndex, 310, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 9:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(310))
                {
                    Send.SendNumericInfoRequest(iIndex, 311, 0, 0);
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 10:
                if (!gvaSwitcherInfo[iIndex].aOpenInfoRequests.FindRequest(311))
                {
                    gvaSwitcherInfo[iIndex].iStartupStep = (short)checked(gvaSwitcherInfo[iIndex].iStartupStep + 1);
                }
                break;

            case 11:
                gvaSwitcherInfo[iIndex].tStartup = false;
                break;
        }
    }

    public struct uSwitcher
    {
        public string sName;
        public string sIPAddress;
        public int lIPPort;
        public uint LocalProgramBus;
        public int iIndex;
        public short iType;
        public short iNumIn;
        public short iNumOut;
        public short iNumEvents;
        public short iSystemID;
        public short iClientID;
        public int iHandle;
        public byte[] bTxBuffer;
        public int lTXCount;
        public long lRecvCount;
        public long lDecCount;
        public uInfoRequests aOpenInfoRequests;
        public short iMissedPolls;
        public bool tNeedSysData;
        public bool tConnected;
        public bool tHaveDescription;
        public bool tSysDataRqst;
        public bool tAllowTimeout;
        public bool tStartup;
        public short iStartupStep;
        public short iAllowedMisses;
        public List<uAlphas> sSourceAlphas;
        public List<uAlphas> sDestinationAlphas;
        public short[] iTriggerState;   // (0 To 32768)
        public short[] iInGains;        // (0 To 2000)
        public short[] iOutGains;       // (0 To 2000)
        public short[] iDSPOutputGain;  // (0 To 2000)
        public uSystemInfo[] aSystems;  // (0 To 32)
        public uLocalSystem aLocalSystem;
        public uXPoint aCrosspoint;

        public void InitSwitcher()
        {
            lTXCount = 0;
            lRecvCount = 0;
            lDecCount = 0;
            iMissedPolls = 0;
            tNeedSysData = false;
            tAllowTimeout = true;
            tHaveDescription = false;
            tSysDataRqst = false;
            aSystems = new uSystemInfo[33];
        }

        public void Disconnect()
        {
            tAllowTimeout = false;
            tNeedSysData = false;
            tConnected = false;
            iIndex = 16383;
            iClientID = 16383;
        }

        public void LoadByte(byte bByte)
        {
            Array.Resize(ref bTxBuffer, lTXCount + 1);
            bTxBuffer[lTXCount] = bByte;
            lTXCount++;
        }
    }

    public struct uInfoRequestData
    {
        public CheckBox[] chkRequest;
        public void Init()
        {
            chkRequest = new CheckBox[1];
        }
    }

    public struct uInfoRequests
    {
        public byte bCount;
        public byte bMax;
        public short iWait;
        public bool tChange;
        public short[] iRequests;

        public void Init()
        {
            iRequests = new short[1];
        }

        public void AddRequest(short iRequest)
        {
            bool duplicate = FindRequest(iRequest);
            if (!duplicate)
            {
                for (short i = 1; i <= bMax; i++)
                {
                    if (iRequests[i] == 16383)
                    {
                        iRequests[i] = iRequest;
                        bCount++;
                        duplicate = true;
                        break;
                    }
                }

                if (!duplicate)
                {
                    bMax++;
                    Array.Resize(ref iRequests, bMax + 1);
                    iRequests[bMax] = iRequest;
                    bCount++;
                }

                tChange = true;
            }
        }

        public void RemoveRequest(short iRequest)
        {
            for (short i = 1; i <= bMax; i++)
            {
                if (iRequests[i] == iRequest)
                {
                    iRequests[i] = 16383;
                    if (bCount > 0)
                    {
                        bCount--;
                        tChange = true;
                    }
                    break;
                }
            }

            if (bCount == 0)
            {
                iRequests = new short[1];
                bMax = 0;
                iRequests[0] = 16383;
            }
        }

        public bool FindRequest(short iRequest)
        {
            bool isRequest = false;
            for (short i = 1; i <= bMax; i++)
            {
                if (iRequests[i] == iRequest) { isRequest = true; break; }
            }
            return isRequest;
        }

        public bool ClearRequest()
        {
            iRequests = new short[1];
            bMax = 0;
            iRequests[0] = 16383;
            bCount = 0;
            return true;
        }
    }

    public class Channel
    {
        private uint m_FullNumber = 0u;
        private ushort m_Channel = 0;
        private byte m_System = 0;
        private byte m_Type = 0;
        private ushort m_BlockStart = 0;
        private ushort m_Offset = 0;

        public uint FullNumber
        {
            get { return m_FullNumber; }
            set
            {
                m_FullNumber = value;
                m_Channel   = (ushort)(value & 0xFFFFu);
                m_System    = (byte)((value >> 16) & 0xFFu);
                m_Type      = (byte)((value >> 24) & 0xFFu);
            }
        }

        public ushort ChannelNumber
        {
            get { return m_Channel; }
            set
            {
                m_FullNumber = (m_FullNumber & 0xFFFF0000u) + value;
                m_Channel = value;
            }
        }

        public byte System
        {
            get { return m_System; }
            set
            {
                m_FullNumber = m_FullNumber & 0xFF00FFFFu;
                m_FullNumber += (uint)(value << 16);
                m_System = value;
            }
        }

        public byte Type
        {
            get { return m_Type; }
            set
            {
                m_FullNumber = m_FullNumber & 0x00FFFFFFu;
                m_FullNumber += (uint)value << 24;
                m_Type = value;
            }
        }

        public ushort BlockStart
        {
            get
            {
                m_BlockStart = GetChannelOffset();
                return m_BlockStart;
            }
        }

        public ushort ChannelBaseIndex
        {
            get
            {
                m_BlockStart = GetChannelOffset();
                m_Offset = (ushort)(m_BlockStart + m_Channel);
                return m_Offset;
            }
        }

        public ushort GetChannelOffset()
        {
            short iOffset = 0;
            switch (m_Type)
            {
                case 0: iOffset = 0; break;
                case 1: iOffset = 224; break;
                case 2: iOffset = 316; break;
                case 3: iOffset = 380; break;

                case 4: iOffset = 0; break;
                case 5: iOffset = 224; break;
                case 6: iOffset = 316; break;
                case 7: iOffset = 380; break;

                case 8: iOffset = 0; break;
                case 9: iOffset = 0; break;

                case 20: iOffset = 0; break;
                case 25: iOffset = 0; break;
                case 30: iOffset = 16383; break;

                // No-op cases (10..19)
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                    break;
            }
            return (ushort)iOffset;
        }
    }

    public class uAlphas : Channel
    {
        private string sLabel;

        public string Label
        {
            get { return sLabel; }
            set { sLabel = value; }
        }
    }

    public class uSystemTempAlpha
    {
        public List<uAlphas> Alphas;

        public uSystemTempAlpha()
        {
            Alphas = new List<uAlphas>();
        }
    }

    public class uSystemAlphas
    {
        public List<uAlphas> InAlphas;
        public List<uAlphas> OutAlphas;
        public List<uAlphas> OptoAlphas;
        public List<uAlphas> RelayAlphas;
        public List<uAlphas> TriggerAlphas;
        public List<uAlphas> ConsoleAlphas;

        public uSystemAlphas()
        {
            InAlphas = new List<uAlphas>();
            OutAlphas = new List<uAlphas>();
            OptoAlphas = new List<uAlphas>();
            RelayAlphas = new List<uAlphas>();
            TriggerAlphas = new List<uAlphas>();
            ConsoleAlphas = new List<uAlphas>();
        }
    }

    public class uSwitcherAlphas
    {
        public List<uSystemAlphas> aSystemAlphas;

        public uSwitcherAlphas()
        {
            aSystemAlphas = new List<uSystemAlphas>();
        }
    }

    public struct uXPoint
    {
        public short iOutputCount;
        public uOutputs[] Out; // (0 To iOutputCount)

        public void Init(short iOutCount)
        {
            if (iOutCount > 404) iOutCount = 404;
            iOutputCount = iOutCount;
            Out = new uOutputs[iOutputCount + 1];

            for (short i = 0; i <= iOutputCount; i++)
            {
                Out[i].Crosspoint = new uConnectionInfo[2, 65];
                Array.Resize(ref Out[i].bSumCount, 2);
            }
        }
    }

    public struct uOutputs
    {
        public uint lChannel;
        public short iPlevelChangeCount;
        public short iPlevelChangeFirst;
        public byte PriorityLevel;
        public byte[] bSumCount;                             // (0 To 1)
        public uConnectionInfo[,] Crosspoint;                // (0 To 1, 0 To 64)
        public short DSPMixGain;

        public short GetCurrentPLevel()
        {
            short p = bSumCount[1] > 0 ? (short)1 : (short)0;
            PriorityLevel = (byte)p;
            return p;
        }
    }

    public struct FaderInfo
    {
        public TrackBar tbFader;
        public Button btnZeroDB;
        public Label lblGain;
        public Label lblName;
        public short iDeskIndex;
        public short iCurrentGain;
        public uint lCurrentChannel;
        public string sName;
    }

    public struct KeyBoardInfo
    {
        public Button btnKey;
        public string sKey;
    }

    public struct MembersInfo
    {
        public Button btnMember;
        public short iDeskIndex;
        public short iSortIndex;
        public short iCurrentState;
        public uint SystemChannel;
        public uint NetworkMic;
        public uint OnTrigger;
        public uint QueueTrigger;
        public string sName;
    }

    public struct uConnectionInfo
    {
        public uint lSource;
        public uint lDeviceID;
        public short iGain;
        public short iAuxID;
    }

    public struct uGPIOConfig
    {
        public uint lInChannel;
        public uint lOutChannel;
        public uint lSlave;
        public short iControl;
        public string sNote;
    }

    public struct uIPClient
    {
        public short iType;
        public short iIndex;
        public bool tConnected;
    }

    public struct uInfoRequestValues
    {
        public string sLabel;
        public short iValue;
    }

    public struct uLocalSystem
    {
        public ushort iType;
        public string sVersion;
        public short iSystemNumber;
        public string sAlpha;
        public ushort iLocalInputCount;
        public ushort iLocalOutputCount;
        public ushort iLocalOptoCount;
        public ushort iLocalRelayCount;
        public ushort iLocalTriggerCount;
    }

    public struct uOptions
    {
        public CheckBox chkOptions;
        public uRadioOption aRadioButton;
        public string sDescription;
    }

    public struct uProgramInfo
    {
        public string sLocalPath;
        public short iSwitcherCount;
        public short iMemberCount;
        public short iMode;
        public uint AutomationModeTrigger;
        public uint SessionModeTrigger;
        public uint SpeakerMic;
        public uint ReadingClerkMic;
        public uint ChimeChannel;
        public uint ProgramBus;
        public uint MasterOut;
        public uint PatioSpeaker;
        public uint MuteAllTrigger;
        public uint AuxLine1;
        public uint AuxLine2;
        public uint AuxMic1;
        public uint AuxMic2;
        public uint AuxMic3;
        public uint AuxMic4;
        public short DefaultSpeakerMicGain;
        public short DefaultReadingClerkGain;
        public short DefaultChimeGain;
        public short DefaultMemberMicGain;
        public short DefaultAuxMicGain;
        public short DefaultMasterOutputGain;
        public short DefaultPatioSpeakerGain;
        public bool ResetMasterGainAtAutoStart;
        public bool ResetDaisGainAtAutoStart;
        public bool ResetReadingClerkGainAtAutoStart;
        public bool ResetChimeGainAtAutoStart;
        public bool ResetMemberMicGainAtAutoStart;
        public bool ResetAuxMicGainAtAutoStart;
        public bool PatioSpeakerOnAtAutoStart;
        public bool UnmuteAuxMicsAtAutoStart;
        public bool ShowMuteAllStatus;
        public bool MuteAllMutesReadingClerk;
        public bool MuteAllMutesAuxMics;
        public bool MuteAuxMicsAtSessionStart;
        public bool PatioSpeakerOnAtSessionStart;
        public bool LogMicOnOffInSession;
        public bool LogMemberFaderChangeInSession;
        public bool LogMasterFaderChangeInSession;
        public bool DisplaySeatNumbersOnButtons;
    }

    public struct uPullDown
    {
        public ComboBox cbComboBox;
        public Label lblLabel;
        public short lCurrentIndex;
        public uint lChannel;
        public string sDescription;
    }

    public struct uRadioOption
    {
        public GroupBox grBox;
        public Label lbLabel;
        public RadioButton rbNoOpt;
        public RadioButton rbYesOpt;
    }

    public struct uSystemInfo
    {
        public short iSystemNumber;
        public ushort iType;
        public string sIPAddress;
        public string sVersion;
        public short iOptions;
        public short iInputChannelCount;
        public short iUserInputCount;
        public short iNetworkInputCount;
        public short iBusInputCount;
        public short iFxInputCount;
        public short iUserInputStart;
        public short iNetworkInputStart;
        public short iBusInputStart;
        public short iFxInputStart;
        public short iOutputChannelCount;
        public short iUserOutputCount;
        public short iNetworkOutputCount;
        public short iBusOutputCount;
        public short iFixedOutputCount;
        public short iOutputChannelStart;
        public short iUserOutputStart;
        public short iNetworkOutputStart;
        public short iBusOutputStart;
        public short iFixedOutputStart;
        public short iOptoCount;
        public short iRelayCount;
        public short iTriggerCount;
        public short iDeviceIDCount;
        public short iConsoleAlphaCount;
        public short iLocationCount;
    }
}

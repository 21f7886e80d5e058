using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PelsaRia
{
    internal static class Send
    {
        public static void SendNumericInfoRequest(short iIndex, short iType, short iCount, uint lFirst)
        {
            try
            {
                Variables.gvlTXCount = 0;
                ByteManipulation.txLoadByte(231);
                ByteManipulation.txLoadShort(16383);
                ByteManipulation.txLoadShort(16383);
                ByteManipulation.txLoadShort(0);
                ByteManipulation.txLoadShort(1);
                ByteManipulation.txLoadShort(iType);
                ByteManipulation.txLoadShort(0);
                ByteManipulation.txLoadShort(iCount);
                if (iCount > 0)
                {
                    ByteManipulation.txLoadFullInteger(lFirst, true);
                }
                int lLength = checked(Variables.gvlTXCount + 6);
                ByteManipulation.txLoadInteger(lLength);
                short iCheckSum = checked((short)ByteManipulation.GetByteCheckSum(Variables.gvbTXBuffer, Variables.gvlTXCount, 0));
                ByteManipulation.txLoadShort(iCheckSum);
                ByteManipulation.txLoadByte(255);
                TCPCommunications.SendtoSingleIP(Variables.gvbTXBuffer, iIndex);
                Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.AddRequest(iType);
                Variables.gvaSwitcherInfo[iIndex].aOpenInfoRequests.iWait = 100;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Error Sending Info Request";
                string sTitle = "32KD Error";
                FileAccess.ErrorMessage(ref sMessage, ref sTitle);
                ProjectData.ClearProjectError();
            }
        }

        public static void SendGPIOState(short iIndex, Variables.Channel channel, short iType)
        {
            try
            {
                Variables.gvlTXCount = 0;
                ByteManipulation.txLoadByte(253);
                ByteManipulation.txLoadShort(Variables.gvaSwitcherInfo[iIndex].iSystemID);
                ByteManipulation.txLoadShort(16383);
                ByteManipulation.txLoadShort(0);
                ByteManipulation.txLoadShort(1);
                ByteManipulation.txLoadFullInteger(channel.FullNumber, true);
                ByteManipulation.txLoadByte(checked((byte)iType));
                int lLength = checked(Variables.gvlTXCount + 6);
                ByteManipulation.txLoadInteger(lLength);
                short iCheckSum = checked((short)ByteManipulation.GetByteCheckSum(Variables.gvbTXBuffer, Variables.gvlTXCount, 0));
                ByteManipulation.txLoadShort(iCheckSum);
                ByteManipulation.txLoadByte(255);
                TCPCommunications.SendtoSingleIP(Variables.gvbTXBuffer, iIndex);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Error GPIO State";
                string sTitle = "Send Error";
                FileAccess.ExceptionMessage(ref sMessage, ex, ref sTitle);
                ProjectData.ClearProjectError();
            }
        }

        public static void SendCrosspointChange(short iMember)
        {
            short iCommand = 0;
            short iSwitcher = 0;
            short iCount = 0;
            Variables.Channel channel = new Variables.Channel();
            string sCommand = null;
            try
            {
                sCommand = "Crosspoint Change Command";
                channel.FullNumber = Variables.gvaMembers[iMember].SystemChannel;
                short system = channel.System;
                short iLast = Variables.gviSwitcherCount;
                iCount = 0;
                while (true)
                {
                    if (iCount > iLast)
                    {
                        break;
                    }
                    if (Variables.gvaSwitcherInfo[iCount].aLocalSystem.iSystemNumber == system)
                    {
                        iSwitcher = iCount;
                        break;
                    }
                    iCount = checked((short)(iCount + 1));
                }
                iCommand = 36;
                Variables.gvlTXCount = 0;
                ByteManipulation.txLoadByte(254);
                ByteManipulation.txLoadShort(system);
                ByteManipulation.txLoadShort(16383);
                ByteManipulation.txLoadShort(0);
                ByteManipulation.txLoadShort(1);
                ByteManipulation.txLoadShort(iCommand);
                ByteManipulation.txLoadFullInteger(channel.FullNumber, true);
                ByteManipulation.txLoadFullInteger(Variables.gvaSwitcherInfo[iSwitcher].LocalProgramBus, true);
                int lLength = checked(Variables.gvlTXCount + 6);
                ByteManipulation.txLoadInteger(lLength);
                short iCheckSum = checked((short)ByteManipulation.GetByteCheckSum(Variables.gvbTXBuffer, Variables.gvlTXCount, 0));
                ByteManipulation.txLoadShort(iCheckSum);
                ByteManipulation.txLoadByte(255);
                TCPCommunications.SendtoSingleIP(Variables.gvbTXBuffer, iSwitcher);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Error Sending " + sCommand;
                string sTitle = "Send Error";
                FileAccess.ErrorMessage(ref sMessage, ref sTitle);
                ProjectData.ClearProjectError();
            }
        }

        public static void SendGainChange(uint lChannel, short iGain, short iStage)
        {
            short iCommand = 0;
            short iSwitcher = 0;
            short iCount = 0;
            Variables.Channel channel = new Variables.Channel();
            string sCommand = null;
            try
            {
                sCommand = "Gain Change Command";
                channel.FullNumber = lChannel;
                short system = channel.System;
                short iLast = Variables.gviSwitcherCount;
                iCount = 0;
                while (true)
                {
                    if (iCount > iLast)
                    {
                        break;
                    }
                    if (Variables.gvaSwitcherInfo[iCount].aLocalSystem.iSystemNumber == system)
                    {
                        iSwitcher = iCount;
                        break;
                    }
                    iCount = checked((short)(iCount + 1));
                }
                iCommand = 64;
                Variables.gvlTXCount = 0;
                ByteManipulation.txLoadByte(227);
                ByteManipulation.txLoadShort(system);
                ByteManipulation.txLoadShort(16383);
                ByteManipulation.txLoadShort(0);
                ByteManipulation.txLoadShort(1);
                ByteManipulation.txLoadShort(iCommand);
                ByteManipulation.txLoadShort(iStage);
                ByteManipulation.txLoadShort(iGain);
                ByteManipulation.txLoadFullInteger(lChannel, true);
                int lLength = checked(Variables.gvlTXCount + 6);
                ByteManipulation.txLoadInteger(lLength);
                short iCheckSum = checked((short)ByteManipulation.GetByteCheckSum(Variables.gvbTXBuffer, Variables.gvlTXCount, 0));
                ByteManipulation.txLoadShort(iCheckSum);
                ByteManipulation.txLoadByte(255);
                TCPCommunications.SendtoSingleIP(Variables.gvbTXBuffer, iSwitcher);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Error Sending " + sCommand;
                string sTitle = "Send Error";
                FileAccess.ErrorMessage(ref sMessage, ref sTitle);
                ProjectData.ClearProjectError();
            }
        }
    }
}

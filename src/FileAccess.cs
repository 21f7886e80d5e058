using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PelsaRia;
[Microsoft.VisualBasic.CompilerServices.StandardModule]
internal sealed class FileAccess
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static bool ReadConfigFile()
    {
            bool ReadConfigFileRet = default;

            short iFileNbr = default, iLoop1, iLineCount, iValue;
            string[] sTempArray = new string[1501];
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            string sTempString, sPathFile, sLogString;

            try
            {
                sPathFile = Variables.gvaProgramInfo.sLocalPath + "\\sasconfig.dat";

                if (!System.IO.File.Exists(sPathFile))
                    WriteConfigFile(); 

                // Requires *** Imports Microsoft.VisualBasic ***
                // Get next free file number.
                iFileNbr = (short)Microsoft.VisualBasic.FileSystem.FreeFile();
                // Open file for input.
                iLineCount = 0;
                Microsoft.VisualBasic.FileSystem.FileOpen(iFileNbr, sPathFile, Microsoft.VisualBasic.OpenMode.Input, Microsoft.VisualBasic.OpenAccess.Default,
                    Microsoft.VisualBasic.OpenShare.Default, -1);
                while (!Microsoft.VisualBasic.FileSystem.EOF(iFileNbr))
                {
                    sTempArray[iLineCount] = Microsoft.VisualBasic.FileSystem.LineInput(iFileNbr);
                    iLineCount = (short)(iLineCount + 1);
                }
                for (iLoop1 = 0; iLoop1 <= iLineCount - 1; iLoop1++)
                {
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 14), "Switcher Count", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 16, 2);
                        Variables.gvaProgramInfo.iSwitcherCount = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 12), "Member Count", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 14, 2);
                        Variables.gvaProgramInfo.iMemberCount = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 20), "Session Mode Trigger", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 22, 12);
                        Variables.gvaProgramInfo.SessionModeTrigger = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 23), "Automation Mode Trigger", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 25, 12);
                        Variables.gvaProgramInfo.AutomationModeTrigger = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 11), "Speaker Mic", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 13, 12);
                        Variables.gvaProgramInfo.SpeakerMic = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 17), "Reading Clerk Mic", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 19, 12);
                        Variables.gvaProgramInfo.ReadingClerkMic = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 5), "Chime", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 7, 12);
                        Variables.gvaProgramInfo.ChimeChannel = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 11), "Program Bus", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 13, 12);
                        Variables.gvaProgramInfo.ProgramBus = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 10), "Master Out", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 12, 12);
                        Variables.gvaProgramInfo.MasterOut = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 14), "Patio Speaker:", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 15, 12);
                        Variables.gvaProgramInfo.PatioSpeaker = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 16), "Mute All Trigger", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 18, 12);
                        Variables.gvaProgramInfo.MuteAllTrigger = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 10), "Aux Line 1", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 12, 12);
                        Variables.gvaProgramInfo.AuxLine1 = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 10), "Aux Line 2", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 12, 12);
                        Variables.gvaProgramInfo.AuxLine2 = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 9), "Aux Mic 1", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 11, 12);
                        Variables.gvaProgramInfo.AuxMic1 = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 9), "Aux Mic 2", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 11, 12);
                        Variables.gvaProgramInfo.AuxMic2 = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 9), "Aux Mic 3", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 11, 12);
                        Variables.gvaProgramInfo.AuxMic3 = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 9), "Aux Mic 4", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 11, 12);
                        Variables.gvaProgramInfo.AuxMic4 = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 25), "Default Speaker Mic Level", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 27, 5);
                        Variables.gvaProgramInfo.DefaultSpeakerMicGain = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 27), "Default Reading Clerk Level", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 29, 5);
                        Variables.gvaProgramInfo.DefaultReadingClerkGain = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 26), "Default Voting Chime Level", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 28, 5);
                        Variables.gvaProgramInfo.DefaultChimeGain = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 24), "Default Member Mic Level", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 26, 5);
                        Variables.gvaProgramInfo.DefaultMemberMicGain = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 21), "Default Aux Mic Level", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 23, 5);
                        Variables.gvaProgramInfo.DefaultAuxMicGain = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 27), "Default Master Output Level", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 29, 5);
                        Variables.gvaProgramInfo.DefaultMasterOutputGain = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 31), "Reset Master Gain at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 33, 5);
                        Variables.gvaProgramInfo.ResetMasterGainAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 29), "Reset Dais Gain at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 31, 5);
                        Variables.gvaProgramInfo.ResetDaisGainAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 38), "Reset Reading Clerk Gain at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 40, 5);
                        Variables.gvaProgramInfo.ResetReadingClerkGainAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 37), "Reset Voting Chime Gain at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 39, 5);
                        Variables.gvaProgramInfo.ResetChimeGainAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 35), "Reset Member Mic Gain at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 37, 5);
                        Variables.gvaProgramInfo.ResetMemberMicGainAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 32), "Reset Aux Mic Gain at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 34, 5);
                        Variables.gvaProgramInfo.ResetAuxMicGainAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 30), "Patio Speaker On at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 32, 5);
                        Variables.gvaProgramInfo.PatioSpeakerOnAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 29), "Unmute Aux Mics at Auto Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 31, 5);
                        Variables.gvaProgramInfo.UnmuteAuxMicsAtAutoStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 33), "Patio Speaker On at Session Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 35, 5);
                        Variables.gvaProgramInfo.PatioSpeakerOnAtSessionStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 30), "Mute Aux Mics at Session Start", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 32, 5);
                        Variables.gvaProgramInfo.MuteAuxMicsAtSessionStart = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 20), "Show Mute All Status", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 22, 5);
                        Variables.gvaProgramInfo.ShowMuteAllStatus = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 28), "Mute All Mutes Reading Clerk", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 30, 5);
                        Variables.gvaProgramInfo.MuteAllMutesReadingClerk = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 23), "Mute All Mutes Aux Mics", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 25, 5);
                        Variables.gvaProgramInfo.MuteAllMutesAuxMics = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 25), "Log Mic On Off in Session", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 27, 5);
                        Variables.gvaProgramInfo.LogMicOnOffInSession = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 35), "Log Member Fader Changes in Session", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 37, 5);
                        Variables.gvaProgramInfo.LogMemberFaderChangeInSession = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 35), "Log Master Fader Changes in Session", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 37, 5);
                        Variables.gvaProgramInfo.LogMasterFaderChangeInSession = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 31), "Display Seat Numbers On Buttons", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 33, 5);
                        Variables.gvaProgramInfo.DisplaySeatNumbersOnButtons = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sTempString, "True", false) == 0, true, false));
                    }

                    // SWITCHERS
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 9), "SWITCHER[", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 10, 2);
                        iValue = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        iLoop1 = (short)(iLoop1 + 1);
                        // IP ADDRESS
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 10), "IP Address", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 12, 16);
                            Variables.gvaSwitcherInfo[iValue - 1].sIPAddress = sTempString;
                        }

                        // IP PORT
                        iLoop1 = (short)(iLoop1 + 1);
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 7), "IP Port", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 9, 5);
                            Variables.gvaSwitcherInfo[iValue - 1].lIPPort = (int)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        }

                        // PROGRAM BUS
                        iLoop1 = (short)(iLoop1 + 1);
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 17), "Local Program Bus", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 19, 12);
                            Variables.gvaSwitcherInfo[iValue - 1].LocalProgramBus = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        }
                    } // SWITCHER

                    // MEMBERS - 80
                    else if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 7), "MEMBER[", false) == 0)
                    {
                        sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 8, 2);
                        iValue = (short)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        iLoop1 = (short)(iLoop1 + 1);
                        // MIC
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 3), "Mic", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 5, 12);
                            Variables.gvaMembers[iValue - 1].SystemChannel = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        }

                        // NETWORK MIC
                        iLoop1 = (short)(iLoop1 + 1);
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 11), "Network Mic", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 13, 12);
                            Variables.gvaMembers[iValue - 1].NetworkMic = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        }

                        // ON TRIGGER
                        iLoop1 = (short)(iLoop1 + 1);
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 10), "On Trigger", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 12, 12);
                            Variables.gvaMembers[iValue - 1].OnTrigger = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        }

                        // QUEUE TRIGGER
                        iLoop1 = (short)(iLoop1 + 1);
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 13), "Queue Trigger", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 15, 12);
                            Variables.gvaMembers[iValue - 1].QueueTrigger = (uint)System.Math.Round(Microsoft.VisualBasic.Conversion.Val(sTempString));
                        }

                        // NAME
                        iLoop1 = (short)(iLoop1 + 1);
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.Strings.Left(sTempArray[iLoop1], 4), "Name", false) == 0)
                        {
                            sTempString = Microsoft.VisualBasic.Strings.Mid(sTempArray[iLoop1], 6);
                            Variables.gvaMembers[iValue - 1].sName = sTempString;
                        }
                    } // MEMBER
                } // iLoop1

                ReadConfigFileRet = true;
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                sLogString = "Error Reading Configuration File";
                string sMessage = "Load Error";
                FileAccess.ErrorMessage(ref sLogString, ref sMessage);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return ReadConfigFileRet;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static bool WriteConfigFile()
    {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            bool WriteConfigFileRet = default;

            short iFileNbr = default, iLoop1;
            string sTempString, sTempPath, sLogString;

            try
            {
                // Requires *** Imports Microsoft.VisualBasic ***
                // Get next free file number.
                iFileNbr = (short)Microsoft.VisualBasic.FileSystem.FreeFile();
                // Open file for output.
                sTempPath = Variables.gvaProgramInfo.sLocalPath + "sasconfig.dat";
                Microsoft.VisualBasic.FileSystem.FileOpen(iFileNbr, sTempPath, Microsoft.VisualBasic.OpenMode.Output, Microsoft.VisualBasic.OpenAccess.Default,
                    Microsoft.VisualBasic.OpenShare.Default, -1);
                // PROGRAM INFO
                sTempString = "EXA Example Legislature - Version 01-00-00-00 - 11/02/2021";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = " ";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Switcher Count:" + System.Convert.ToString((int)Variables.gvaProgramInfo.iSwitcherCount);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                // MEMBER COUNT
                sTempString = "Member Count:" + System.Convert.ToString((int)Variables.gvaProgramInfo.iMemberCount);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Session Mode Trigger:" + System.Convert.ToString(Variables.gvaProgramInfo.SessionModeTrigger);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Automation Mode Trigger:" + System.Convert.ToString(Variables.gvaProgramInfo.AutomationModeTrigger);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Speaker Mic:" + System.Convert.ToString(Variables.gvaProgramInfo.SpeakerMic);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Reading Clerk Mic:" + System.Convert.ToString(Variables.gvaProgramInfo.ReadingClerkMic);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Chime:" + System.Convert.ToString(Variables.gvaProgramInfo.ChimeChannel);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Program Bus:" + System.Convert.ToString(Variables.gvaProgramInfo.ProgramBus);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Master Out:" + System.Convert.ToString(Variables.gvaProgramInfo.MasterOut);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Patio Speaker:" + System.Convert.ToString(Variables.gvaProgramInfo.PatioSpeaker);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Mute All Trigger:" + System.Convert.ToString(Variables.gvaProgramInfo.MuteAllTrigger);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Aux Line 1:" + System.Convert.ToString(Variables.gvaProgramInfo.AuxLine1);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Aux Line 2:" + System.Convert.ToString(Variables.gvaProgramInfo.AuxLine2);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Aux Mic 1:" + System.Convert.ToString(Variables.gvaProgramInfo.AuxMic1);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Aux Mic 2:" + System.Convert.ToString(Variables.gvaProgramInfo.AuxMic2);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Aux Mic 3:" + System.Convert.ToString(Variables.gvaProgramInfo.AuxMic3);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Aux Mic 4:" + System.Convert.ToString(Variables.gvaProgramInfo.AuxMic4);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = " ";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Default Speaker Mic Level:" + System.Convert.ToString((int)Variables.gvaProgramInfo.DefaultSpeakerMicGain);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Default Reading Clerk Level:" + System.Convert.ToString((int)Variables.gvaProgramInfo.DefaultReadingClerkGain);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Default Voting Chime Level:" + System.Convert.ToString((int)Variables.gvaProgramInfo.DefaultChimeGain);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Default Member Mic Level:" + System.Convert.ToString((int)Variables.gvaProgramInfo.DefaultMemberMicGain);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Default Aux Mic Level:" + System.Convert.ToString((int)Variables.gvaProgramInfo.DefaultAuxMicGain);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Default Master Output Level:" + System.Convert.ToString((int)Variables.gvaProgramInfo.DefaultMasterOutputGain);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Reset Master Gain at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.ResetMasterGainAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Reset Dais Gain at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.ResetDaisGainAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Reset Reading Clerk Gain at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.ResetReadingClerkGainAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Reset Voting Chime Gain at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.ResetChimeGainAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Reset Member Mic Gain at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.ResetMemberMicGainAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Reset Aux Mic Gain at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.ResetAuxMicGainAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Patio Speaker On at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.PatioSpeakerOnAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Unmute Aux Mics at Auto Start:" + System.Convert.ToString(Variables.gvaProgramInfo.UnmuteAuxMicsAtAutoStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Patio Speaker On at Session Start:" + System.Convert.ToString(Variables.gvaProgramInfo.PatioSpeakerOnAtSessionStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Mute Aux Mics at Session Start:" + System.Convert.ToString(Variables.gvaProgramInfo.MuteAuxMicsAtSessionStart);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Show Mute All Status:" + System.Convert.ToString(Variables.gvaProgramInfo.ShowMuteAllStatus);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Mute All Mutes Reading Clerk:" + System.Convert.ToString(Variables.gvaProgramInfo.MuteAllMutesReadingClerk);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Mute All Mutes Aux Mics:" + System.Convert.ToString(Variables.gvaProgramInfo.MuteAllMutesAuxMics);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Log Mic On Off in Session:" + System.Convert.ToString(Variables.gvaProgramInfo.LogMicOnOffInSession);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Log Member Fader Changes in Session:" + System.Convert.ToString(Variables.gvaProgramInfo.LogMemberFaderChangeInSession);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Log Master Fader Changes in Session:" + System.Convert.ToString(Variables.gvaProgramInfo.LogMasterFaderChangeInSession);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Display Seat Numbers On Buttons:" + System.Convert.ToString(Variables.gvaProgramInfo.DisplaySeatNumbersOnButtons);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = " ";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                // SWITCHERS
                for (iLoop1 = 0; iLoop1 <= Variables.gviSwitcherCount - 1; iLoop1++)
                {
                    sTempString = "SWITCHER[" + Microsoft.VisualBasic.Strings.Format(iLoop1 + 1, "00") + "]";
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // SWITCHER - IP
                    sTempString = "IP Address:" + Variables.gvaSwitcherInfo[iLoop1].sIPAddress;
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // SWITCHER - PORT
                    sTempString = "IP Port:" + System.Convert.ToString(Variables.gvaSwitcherInfo[iLoop1].lIPPort);
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // SWITCHER - PROGRAM BUS
                    sTempString = "Local Program Bus:" + System.Convert.ToString(Variables.gvaSwitcherInfo[iLoop1].LocalProgramBus);
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                } // SWITCHER

                sTempString = " ";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                // MEMBERS - 80
                iLoop1 = 0;
                do
                {
                    sTempString = "MEMBER[" + Microsoft.VisualBasic.Strings.Format(iLoop1 + 1, "00") + "]";
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // MEMBER - CHANNEL
                    sTempString = "Mic:" + System.Convert.ToString(Variables.gvaMembers[iLoop1].SystemChannel);
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // MEMBER - DEVICE CHANNEL
                    sTempString = "Network Mic:" + System.Convert.ToString(Variables.gvaMembers[iLoop1].NetworkMic);
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // MEMBER - ON TRIGGER
                    sTempString = "On Trigger:" + System.Convert.ToString(Variables.gvaMembers[iLoop1].OnTrigger);
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // MEMBER - QUEUE TRIGGER
                    sTempString = "Queue Trigger:" + System.Convert.ToString(Variables.gvaMembers[iLoop1].QueueTrigger);
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    // MEMBER - NAME
                    sTempString = "Name:" + Variables.gvaMembers[iLoop1].sName;
                    Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                    iLoop1 = (short)unchecked(iLoop1 + 1);
                } while (iLoop1 <= 79); // MEMBER

                WriteConfigFileRet = true;
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
            }
            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                sLogString = "Error Writing Configuration File";
                string sMessage = "Load Error";
                FileAccess.ErrorMessage(ref sLogString, ref sMessage);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return WriteConfigFileRet;
    }

    public static void ErrorMessage(ref string sLocation, ref string sMessage)
    {
            string sTemp;

            sTemp = sLocation + ": Error # "
                + Microsoft.VisualBasic.Conversion.Str(Microsoft.VisualBasic.Information.Err().Number)
                + " - " + Microsoft.VisualBasic.Information.Err().Description;
            sTemp += " - " + sMessage;
            FileAccess.LogError(sTemp);

    }

    public static void ExceptionMessage(ref string sLocation, Exception ex, ref string sMessage)
    {
            string sTemp;

            sTemp = sLocation + ": Error # "
                + Microsoft.VisualBasic.Conversion.Str(Microsoft.VisualBasic.Information.Err().Number)
                + " - " + Microsoft.VisualBasic.Information.Err().Description;
            sTemp += " - " + sMessage;
            FileAccess.LogError(sTemp);
    } // ExceptionHandling

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static void CreateLogFile()
    {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            short iFileNbr = default;
            string sTempString, sTempPath;

            try
            {
                sTempPath = Variables.gvaProgramInfo.sLocalPath + "Eventlog.txt";
                // Requires *** Imports Microsoft.VisualBasic ***
                // Get next free file number.
                iFileNbr = (short)Microsoft.VisualBasic.FileSystem.FreeFile();

                // Open file for output.
                Microsoft.VisualBasic.FileSystem.FileOpen(iFileNbr, sTempPath, Microsoft.VisualBasic.OpenMode.Output, Microsoft.VisualBasic.OpenAccess.Default,
                    Microsoft.VisualBasic.OpenShare.Default, -1);

                // Puts something in event log to press file size.
                sTempString = "             ";
                sTempString += "E X A M P L E    A U D I O     S Y S T E M S";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "\r\n";
                sTempString += "                   100 Example Street";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "                   Springfield, XX 00000";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "                   (555) 555-0100 - http://audio.example";
                sTempString += "\r\n\r\n";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "EXA RIOBravo RCS Event Logfile";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Version: 01-00-00-00 - 11/02/2021";
                sTempString += "\r\n";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = " DATE     TIME           Client ADDRESS      MESSAGE DESCRIPTION";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "--------------------------------------------------------------------------------";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                string sLocation = "Error creating logfile";
                string sMessage = "Log File Error";
                FileAccess.ErrorMessage(ref sLocation, ref sMessage);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static void CreateErrorLog()
    {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            short iFileNbr = default;
            string sTempString, sTempPath;

            try
            {
                sTempPath = Variables.gvaProgramInfo.sLocalPath + "Errorlog.txt";
                // Requires *** Imports Microsoft.VisualBasic ***
                // Get next free file number.
                iFileNbr = (short)Microsoft.VisualBasic.FileSystem.FreeFile();
                // Open file for output.
                Microsoft.VisualBasic.FileSystem.FileOpen(iFileNbr, sTempPath, Microsoft.VisualBasic.OpenMode.Output, Microsoft.VisualBasic.OpenAccess.Default,
                    Microsoft.VisualBasic.OpenShare.Default, -1);

                // Puts something in event log to press file size.
                sTempString = "             ";
                sTempString += "E X A M P L E    A U D I O     S Y S T E M S";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "\r\n";
                sTempString += "                   100 Example Street";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "                   Springfield, XX 00000";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "                   (555) 555-0100 - http://audio.example";
                sTempString += "\r\n\r\n";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "EXA RIOBravo RCS Error Logfile";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "Version: 01-00-00-00 - 11/02/2021";
                sTempString += "\r\n";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "DATE      TIME           MESSAGE DESCRIPTION";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                sTempString = "--------------------------------------------------------------------------------";
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                string sLocation = "Error creating logfile";
                string sMessage = "Log File Error";
                FileAccess.ErrorMessage(ref sLocation, ref sMessage);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static void LogError(string sLogString)
    {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            short iFileNbr = default;
            string sTempString, sTempPath;
            int lFileSize = default;

            try
            {
                if (Microsoft.VisualBasic.Strings.Len(sLogString) < 1)
                    return; // There is no error

                sTempPath = Variables.gvaProgramInfo.sLocalPath + "Errorlog.txt";

                // Make sure file isn't too big
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.FileSystem.Dir(sTempPath, FileAttribute.Normal), "", false) != 0)
                    lFileSize = (int)Microsoft.VisualBasic.FileSystem.FileLen(sTempPath);

                if (lFileSize >= 2048000) // Copy the file backup
                {
                    string sTempPath2 = Variables.gvaProgramInfo.sLocalPath + "Errorlog " + Microsoft.VisualBasic.Strings.Format(Microsoft.VisualBasic.DateAndTime.Now, "MMddyy HHmm") + ".txt";
                    Microsoft.VisualBasic.FileSystem.FileCopy(sTempPath, sTempPath2);
                    Microsoft.VisualBasic.FileSystem.Kill(sTempPath);
                }

                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.FileSystem.Dir(sTempPath, FileAttribute.Normal), "", false) == 0)
                    CreateErrorLog(); // create a new log


                // Format Entry
                sTempString = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now);
                sTempString += Microsoft.VisualBasic.Strings.Space(25 - Microsoft.VisualBasic.Strings.Len(sTempString));
                sTempString += sLogString;

                // Requires *** Imports Microsoft.VisualBasic ***
                // Get next free file number.
                iFileNbr = (short)Microsoft.VisualBasic.FileSystem.FreeFile();

                // Open file for append and log to it.
                Microsoft.VisualBasic.FileSystem.FileOpen(iFileNbr, sTempPath, Microsoft.VisualBasic.OpenMode.Append, Microsoft.VisualBasic.OpenAccess.Default,
                    Microsoft.VisualBasic.OpenShare.Default, -1);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
    }

    public static void DisplayActivity(ref string sActivity, ref string sAddress, ref bool tShow)
    {
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            string sTempString, sTempPath;

            try
            {
                sTempPath = Variables.gvaProgramInfo.sLocalPath + "Eventlog.txt";

                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Microsoft.VisualBasic.FileSystem.Dir(sTempPath, FileAttribute.Normal), "", false) == 0)
                    CreateLogFile(); // create a new log

                // Format Entry: DATE TIME, Client ADDRESS, MESSAGE DESCRIPTION
                sTempString = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Now);
                sTempString += Microsoft.VisualBasic.Strings.Space(25 - Microsoft.VisualBasic.Strings.Len(sTempString));
                sTempString += sAddress + Microsoft.VisualBasic.Strings.Space(20 - Microsoft.VisualBasic.Strings.Len(sAddress));
                sTempString += sActivity;
                WriteString(sTempString, sTempPath);
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                string sLocation = "Error logging activity";
                string sMessage = "Log File Error";
                FileAccess.ErrorMessage(ref sLocation, ref sMessage);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static bool WriteString(string sTempString, string sFile)
    {
            bool WriteStringRet = default;
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

            short iFileNbr;

            try
            {
                iFileNbr = (short)Microsoft.VisualBasic.FileSystem.FreeFile();
                Microsoft.VisualBasic.FileSystem.FileOpen(iFileNbr, sFile, Microsoft.VisualBasic.OpenMode.Append, Microsoft.VisualBasic.OpenAccess.Default,
                    Microsoft.VisualBasic.OpenShare.Default, -1);
                Microsoft.VisualBasic.FileSystem.PrintLine(iFileNbr, sTempString);
                Microsoft.VisualBasic.FileSystem.FileClose(iFileNbr);
                WriteStringRet = true;
            }

            catch (Exception ex)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                WriteStringRet = false;
                string sLocation = "Retry";
                string sMessage = "Message Log Error";
                FileAccess.ErrorMessage(ref sLocation, ref sMessage);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return WriteStringRet;
    }
}

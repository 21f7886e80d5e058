using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PelsaRia;

internal static class ByteManipulation
{
    public static int GetByteCheckSum(byte[] bByte, int iCount, int iType)
    {
        ProjectData.ClearProjectError();
        int result = default;
        int lSum = default;
        try
        {
            int lLast = checked(iCount - iType - 1);
            for (int i = 0; i <= lLast; i = checked(i + 1))
            {
                lSum = checked(lSum + bByte[i]);
                lSum &= 0x3FFF;
            }

            result = lSum;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string strMessage = "Error Calculating Checksum";
            string strTitle = "32KD Error";
            FileAccess.ErrorMessage(ref strMessage, ref strTitle);
            ProjectData.ClearProjectError();
        }

        return result;
    }

    public static int BytesToInteger(byte bByte1, byte bByte2)
    {
        ProjectData.ClearProjectError();
        int result;
        try
        {
            result = checked(bByte1 + bByte2 * 128);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string strMessage = "Invalid data in Message";
            string strTitle = "Integer Conversion Error";
            FileAccess.ErrorMessage(ref strMessage, ref strTitle);
            result = 16383;
            ProjectData.ClearProjectError();
        }

        return result;
    }

    public static short GetSumType(ref byte bByte2)
    {
        short result = checked((short)Math.Round((short)(bByte2 & 0x40) / 64.0));
        bByte2 = checked((byte)(bByte2 & 0x3F));
        return result;
    }

    public static void txLoadByte(byte bByte)
    {
        ProjectData.ClearProjectError();
        try
        {
            Variables.gvbTXBuffer = (byte[])Utils.CopyArray(Variables.gvbTXBuffer, new byte[checked(Variables.gvlTXCount + 1)]);
            Variables.gvbTXBuffer[Variables.gvlTXCount] = bByte;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string strMessage = "Invalid Loading byte";
            string strTitle = "tx Error";
            FileAccess.ErrorMessage(ref strMessage, ref strTitle);
            ProjectData.ClearProjectError();
        }
    }

    public static void txLoadShort(short idata)
    {
        ProjectData.ClearProjectError();
        try
        {
            Variables.gvbTXBuffer = (byte[])Utils.CopyArray(Variables.gvbTXBuffer, new byte[checked(checked(Variables.gvlTXCount + 1) + 1)]);
            byte b = checked((byte)(idata & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            b = checked((byte)((idata - b) / 128 & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string strMessage = "Invalid Loading Short";
            string strTitle = "tx Error";
            FileAccess.ErrorMessage(ref strMessage, ref strTitle);
            ProjectData.ClearProjectError();
        }
    }

    public static void txLoadInteger(int ldata)
    {
        ProjectData.ClearProjectError();
        try
        {
            Variables.gvbTXBuffer = (byte[])Utils.CopyArray(Variables.gvbTXBuffer, new byte[checked(checked(Variables.gvlTXCount + 3) + 1)]);
            byte b = checked((byte)(ldata & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            b = checked((byte)(ldata / 128 & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            b = checked((byte)(ldata / 16384 & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            b = checked((byte)(ldata / 2097152 & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string strMessage = "Invalid Loading Integer";
            string strTitle = "tx Error";
            FileAccess.ErrorMessage(ref strMessage, ref strTitle);
            ProjectData.ClearProjectError();
        }
    }

    public static void txLoadFullInteger(uint ldata, bool tFull)
    {
        ProjectData.ClearProjectError();
        try
        {
            Variables.gvbTXBuffer = (byte[])Utils.CopyArray(Variables.gvbTXBuffer, new byte[checked(checked(Variables.gvlTXCount + 3) + 1)]);
            byte b = checked((byte)(ldata & 0x7F));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            b = checked((byte)(ldata / 128 & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            b = checked((byte)(ldata / 16384 & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            b = checked((byte)(ldata / 2097152 & 127));
            Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
            Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            if (tFull)
            {
                Variables.gvbTXBuffer = (byte[])Utils.CopyArray(Variables.gvbTXBuffer, new byte[checked(Variables.gvlTXCount + 1)]);
                b = checked((byte)(ldata / 268435456 & 127));
                Variables.gvbTXBuffer[Variables.gvlTXCount] = b;
                Variables.gvlTXCount = checked(Variables.gvlTXCount + 1);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string strMessage = "Invalid Loading Full Integer";
            string strTitle = "tx Error";
            FileAccess.ErrorMessage(ref strMessage, ref strTitle);
            ProjectData.ClearProjectError();
        }
    }

    public static short rxReadShort(byte[] bByte, int iStart)
    {
        short result = checked((short)(bByte[iStart] + bByte[checked(iStart + 1)] * 128));
        return result;
    }

    public static uint rxReadInteger(byte[] bByte, int iStart, bool tFull)
    {
        uint result = checked((uint)Math.Round(bByte[iStart] + bByte[checked(iStart + 1)] * 128.0 +
                                               bByte[checked(iStart + 2)] * 16384.0 +
                                               bByte[checked(iStart + 3)] * 2097152.0));
        if (tFull)
        {
            result = checked((uint)Math.Round(result + bByte[checked(iStart + 4)] * 268435456.0));
        }

        return result;
    }

    public static string rxReadString(byte[] bByte, int lPos, short iSize, string sLogString)
    {
        string sLabel = "";
        int lLast = checked(iSize - 1);
        bool tLogged = default;
        string sChar;
        byte bChar;
        short iLabel = default;
        for (int i = 0; i <= lLast; i = checked(i + 1))
        {
            sChar = Conversions.ToString(Strings.Chr(bByte[checked(i + lPos)]));
            bChar = checked((byte)Strings.Asc(sChar));
            if (bChar == 0)
            {
                sChar = "";
                break;
            }

            if (bChar > 126 | bChar < 32)
            {
                sChar = ".";
                if (!tLogged)
                {
                    FileAccess.LogError("Invalid character in alpha label - Chr(" + Conversions.ToString(bChar) + ") Label #" +
                                        Conversions.ToString(checked(iLabel + 1)) + " " + sLogString);
                    tLogged = true;
                }

                Variables.gvlErrorCount = checked(Variables.gvlErrorCount + 1);
            }

            sLabel += sChar;
        }

        return sLabel;
    }


    public static void txClientLoadByte(byte bByte)
    {
        Variables.gvbClientTXBuffer = (byte[])Utils.CopyArray(Variables.gvbClientTXBuffer, new byte[checked(Variables.gvlClientTXCount + 1)]);
        Variables.gvbClientTXBuffer[Variables.gvlClientTXCount] = bByte;
        Variables.gvlClientTXCount = checked(Variables.gvlClientTXCount + 1);
    }

    public static bool CheckFrameVersion(string sVersion, string sCheck)
    {
        bool result = default;
        ProjectData.ClearProjectError();
        int lCheckDot, lVersionDot, lCheckPart, lVersionPart;
        try
        {
            result = false;
            if (Strings.Len(sVersion) > Strings.Len(sCheck) & Strings.InStr(1, sVersion, sCheck) == 1)
                return true;

            if (Operators.CompareString(sCheck, "", false) == 0 | Operators.CompareString(sVersion, "", false) == 0)
                return result;
            lCheckDot = Strings.InStr(1, sCheck, ".");
            lCheckPart = checked((int)Math.Round(Conversion.Val(Strings.Mid(sCheck, 1, lCheckDot - 1))));
            sCheck = Strings.Mid(sCheck, checked(lCheckDot + 1));
            lVersionDot = Strings.InStr(1, sVersion, ".");
            lVersionPart = checked((int)Math.Round(Conversion.Val(Strings.Mid(sVersion, 1, lVersionDot - 1))));
            sVersion = Strings.Mid(sVersion, checked(lVersionDot + 1));
            if (lVersionPart > lCheckPart)
                return true;
            if (lVersionPart < lCheckPart)
                return result;

            lCheckDot = Strings.InStr(1, sCheck, ".");
            lCheckPart = checked((int)Math.Round(Conversion.Val(Strings.Mid(sCheck, 1, lCheckDot - 1))));
            sCheck = Strings.Mid(sCheck, checked(lCheckDot + 1));
            lVersionDot = Strings.InStr(1, sVersion, ".");
            lVersionPart = checked((int)Math.Round(Conversion.Val(Strings.Mid(sVersion, 1, lVersionDot - 1))));
            sVersion = Strings.Mid(sVersion, checked(lVersionDot + 1));
            if (lVersionPart > lCheckPart)
                return true;
            if (lVersionPart < lCheckPart)
                return result;

            lCheckDot = Strings.InStr(1, sCheck, ".");
            lVersionDot = Strings.InStr(1, sVersion, ".");
            if (lCheckDot > 0 & lVersionDot > 0)
            {
                lCheckPart = checked((int)Math.Round(Conversion.Val(Strings.Mid(sCheck, 1, lCheckDot - 1))));
                sCheck = Strings.Mid(sCheck, checked(lCheckDot + 1));
                lVersionDot = Strings.InStr(1, sVersion, ".");
                lVersionPart = checked((int)Math.Round(Conversion.Val(Strings.Mid(sVersion, 1, lVersionDot - 1))));
                sVersion = Strings.Mid(sVersion, checked(lVersionDot + 1));
                if (lVersionPart > lCheckPart)
                    return true;
                if (lVersionPart < lCheckPart)
                    return result;
            }

            lCheckPart = checked((int)Math.Round(Conversion.Val(sCheck)));
            lVersionPart = checked((int)Math.Round(Conversion.Val(sVersion)));
            if (lVersionPart > lCheckPart)
                result = true;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string strMessage = "Error checking Switcher Version";
            string strTitle = "Data Error";
            FileAccess.ErrorMessage(ref strMessage, ref strTitle);
            ProjectData.ClearProjectError();
        }

        return result;
    }
}

// Stand-in for the Microsoft.VisualBasic runtime (Microsoft.VisualBasic.dll), which Debian's Mono
// ships only as reference assemblies. It holds just the members that PelsaRia calls, written from
// those callers and doing the same work as VB defines it, compiled into the program itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum OpenMode { Input = 1, Output = 2, Random = 4, Append = 8, Binary = 32 }
    public enum OpenAccess { Default = -1, Read = 1, Write = 2, ReadWrite = 3 }
    public enum OpenShare { Default = -1, Shared = 0, LockReadWrite = 1, LockWrite = 2, LockRead = 3 }
    public enum FileAttribute { Normal = 0 }
    public enum MsgBoxStyle { OkOnly = 0, Critical = 16, Question = 32, Exclamation = 48, Information = 64 }
    public enum MsgBoxResult { Ok = 1, Cancel = 2, Abort = 3, Retry = 4, Ignore = 5, Yes = 6, No = 7 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MyGroupCollectionAttribute : Attribute
    {
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias) { }
    }

    public sealed class ErrObject
    {
        private readonly Exception m_Exception;

        internal ErrObject(Exception ex) { m_Exception = ex; }

        // VB's numbers for the exceptions this program meets; 5 ("Invalid procedure call") otherwise.
        public int Number => m_Exception switch
        {
            null => 0,
            OverflowException => 6,
            IndexOutOfRangeException or ArgumentOutOfRangeException => 9,
            DivideByZeroException => 11,
            InvalidCastException or FormatException => 13,
            FileNotFoundException => 53,
            IOException => 57,
            NullReferenceException => 91,
            _ => 5,
        };

        public string Description => m_Exception?.Message ?? "";
    }

    public static class Information
    {
        public static ErrObject Err() => new ErrObject(CompilerServices.ProjectData.m_Exception);
    }

    public static class DateAndTime
    {
        public static DateTime Now => DateTime.Now;
    }

    public static class Interaction
    {
        public static object IIf(bool Expression, object TruePart, object FalsePart) => Expression ? TruePart : FalsePart;

        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            string sTitle = Title == null ? Assembly.GetExecutingAssembly().GetName().Name : Convert.ToString(Title);
            return (MsgBoxResult)MessageBox.Show(Convert.ToString(Prompt), sTitle,
                (MessageBoxButtons)((int)Buttons & 7), (MessageBoxIcon)((int)Buttons & 0x70));
        }
    }

    public static class Strings
    {
        public static int Len(string Expression) => Expression?.Length ?? 0;

        public static string Left(string str, int Length) => str == null ? "" : str.Substring(0, Math.Min(Length, str.Length));

        public static string Mid(string str, int Start) => Mid(str, Start, int.MaxValue);

        public static string Mid(string str, int Start, int Length)
        {
            if (str == null || Start > str.Length) return "";
            return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
        }

        public static int InStr(int Start, string String1, string String2)
        {
            if (String1 == null || Start > String1.Length) return 0;
            return String1.IndexOf(String2 ?? "", Start - 1, StringComparison.Ordinal) + 1;
        }

        public static char Chr(int CharCode) => (char)CharCode;

        public static int Asc(string String) => String[0];

        public static string Space(int Number) => new string(' ', Number);

        public static string Format(object Expression, string Style = "") =>
            Expression is IFormattable value ? value.ToString(Style, null) : Convert.ToString(Expression);
    }

    public static class Conversion
    {
        // The number at the start of the text, as VB's Val reads it: white space is passed over.
        public static double Val(string InputStr)
        {
            Match number = Regex.Match((InputStr ?? "").Replace(" ", "").Replace("\t", ""), @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
        }

        public static string Str(object Number)
        {
            string sNumber = Convert.ToString(Number, CultureInfo.InvariantCulture);
            return sNumber.StartsWith("-") ? sNumber : " " + sNumber;
        }
    }

    public static class FileSystem
    {
        private static readonly Dictionary<int, FileStream> m_Files = new Dictionary<int, FileStream>();

        public static int FreeFile()
        {
            int iFileNumber = 1;
            while (m_Files.ContainsKey(iFileNumber)) iFileNumber++;
            return iFileNumber;
        }

        public static void FileOpen(int FileNumber, string FileName, OpenMode Mode, OpenAccess Access = OpenAccess.Default, OpenShare Share = OpenShare.Default, int RecordLength = -1)
        {
            FileMode fileMode = Mode == OpenMode.Output ? FileMode.Create : Mode == OpenMode.Append ? FileMode.Append : FileMode.Open;
            FileAccess fileAccess = Mode == OpenMode.Input ? FileAccess.Read : FileAccess.Write;
            m_Files.Add(FileNumber, new FileStream(FileName, fileMode, fileAccess, FileShare.ReadWrite));
        }

        public static void FileClose(params int[] FileNumbers)
        {
            foreach (int iFileNumber in FileNumbers.Length == 0 ? new List<int>(m_Files.Keys).ToArray() : FileNumbers)
            {
                if (m_Files.TryGetValue(iFileNumber, out FileStream file))
                {
                    file.Dispose();
                    m_Files.Remove(iFileNumber);
                }
            }
        }

        public static bool EOF(int FileNumber) => m_Files[FileNumber].Position >= m_Files[FileNumber].Length;

        // One line, ended by CR, LF or CR LF, which is not returned.
        public static string LineInput(int FileNumber)
        {
            FileStream file = m_Files[FileNumber];
            if (EOF(FileNumber)) throw new EndOfStreamException("Input past end of file.");
            List<byte> bLine = new List<byte>();
            int iByte;
            while ((iByte = file.ReadByte()) >= 0 && iByte != '\r' && iByte != '\n') bLine.Add((byte)iByte);
            if (iByte == '\r' && file.ReadByte() is int iNext && iNext != '\n' && iNext >= 0) file.Position--;
            return System.Text.Encoding.Default.GetString(bLine.ToArray());
        }

        public static void PrintLine(int FileNumber, params object[] Output)
        {
            byte[] bLine = System.Text.Encoding.Default.GetBytes(string.Concat(Output) + "\r\n");
            m_Files[FileNumber].Write(bLine, 0, bLine.Length);
        }

        public static string Dir(string PathName, FileAttribute Attributes = FileAttribute.Normal) =>
            File.Exists(PathName) ? Path.GetFileName(PathName) : "";

        public static long FileLen(string PathName) => new FileInfo(PathName).Length;

        public static void FileCopy(string Source, string Destination) => File.Copy(Source, Destination, true);

        public static void Kill(string PathName) => File.Delete(PathName);
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute { }

    public static class ProjectData
    {
        internal static Exception m_Exception;

        public static void SetProjectError(Exception ex) => m_Exception = ex;

        public static void ClearProjectError() => m_Exception = null;
    }

    public static class Conversions
    {
        public static string ToString(object Value) => Value switch
        {
            null => "",
            DateTime dtValue => dtValue.TimeOfDay.Ticks == 0 ? dtValue.ToShortDateString() : dtValue.ToShortDateString() + " " + dtValue.ToLongTimeString(),
            _ => Convert.ToString(Value),
        };

        public static short ToShort(object Value) => Convert.ToInt16(Value);

        public static int ToInteger(string Value) => Convert.ToInt32(Value);

        public static bool ToBoolean(object Value) => Convert.ToBoolean(Value);
    }

    public static class Operators
    {
        // Binary comparison; Nothing counts as "".
        public static int CompareString(string Left, string Right, bool TextCompare) =>
            Math.Sign(string.CompareOrdinal(Left ?? "", Right ?? ""));

        public static object ConcatenateObject(object Left, object Right) => Conversions.ToString(Left) + Conversions.ToString(Right);

        public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare) => Equals(Left, Right);
    }

    public static class NewLateBinding
    {
        // Reads a property or field by name, ignoring case as VB does.
        public static object LateGet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            PropertyInfo property = Instance.GetType().GetProperty(MemberName, flags);
            if (property != null) return property.GetValue(Instance, null);
            FieldInfo field = Instance.GetType().GetField(MemberName, flags);
            if (field != null) return field.GetValue(Instance);
            throw new MissingMemberException(Instance.GetType().Name, MemberName);
        }
    }

    public static class Utils
    {
        public static Array CopyArray(Array arySrc, Array aryDest)
        {
            if (arySrc != null) Array.Copy(arySrc, aryDest, Math.Min(arySrc.Length, aryDest.Length));
            return aryDest;
        }

        public static string GetResourceString(string ResourceKey, params string[] Args) =>
            Args.Length == 0 ? ResourceKey : ResourceKey + ": " + string.Join(", ", Args);
    }

    public static class ObjectFlowControl
    {
        public static void CheckForSyncLockOnValueType(object Expression)
        {
            if (Expression != null && Expression.GetType().IsValueType)
                throw new ArgumentException("SyncLock cannot be used on a value type.");
        }
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer { }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public delegate void ShutdownEventHandler(object sender, EventArgs e);

    public class User { }

    public class AssemblyInfo
    {
        public string DirectoryPath => Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

    public class WindowsFormsApplicationBase
    {
        public AssemblyInfo Info { get; } = new AssemblyInfo();

        public FormCollection OpenForms => Application.OpenForms;

        public bool SaveMySettingsOnExit { get; set; }

        protected Form MainForm { get; set; }

        public event ShutdownEventHandler Shutdown;

        protected virtual void OnCreateMainForm() { }

        public void Run(string[] commandLine)
        {
            OnCreateMainForm();
            Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}

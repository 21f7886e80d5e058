using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelsaRia.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelsaRia.Tests
{
    // Each test starts where the program stops: frmMain_Load runs up to the SocketWrench licence
    // check, which refuses (its message box is dismissed), then the test sets up what Load sets up
    // after that check.
    public abstract class Console
    {
        protected readonly frmMain form;
        protected readonly string sPath = Path.GetDirectoryName(typeof(frmMain).Assembly.Location) + "/";

        protected Console()
        {
            foreach (string sFile in new[] { "sasconfig.dat", "Errorlog.txt", "Eventlog.txt" })
                File.Delete(sPath + sFile);
            MyProject.Forms.frmMain = null;
            SocketForm.gvaSwitchers.Clear();
            Variables.gvaSwitcherAlphas.Clear();
            Variables.gvaProgramInfo = default;
            Variables.gvaMembers = new Variables.MembersInfo[81];
            Variables.gviCurrentActive = new short[13];
            Variables.gviCurrentQueue = new short[33];
            Variables.gviCurrentActiveCount = 0;
            Variables.gviCurrentQueueCount = 0;
            Variables.gviGainFaderUpdateDelay = 0;
            Variables.gviPollCount = 0;

            form = MyProject.Forms.frmMain;
            Timer tmrDismiss = new Timer { Interval = 50 };
            tmrDismiss.Tick += (sender, e) =>
            {
                foreach (Form openForm in Application.OpenForms.Cast<Form>().ToArray())
                    if (openForm != form) openForm.Close();
            };
            tmrDismiss.Start();
            form.Show();
            tmrDismiss.Dispose();
            Assert.Single(SocketForm.gvaSwitchers); // Load stopped at the licence check

            form.tmrPoll.Enabled = false;
            form.tmrDecode.Enabled = false;
            for (int i = 1; i <= Variables.gviSwitcherCount - 1; i++)
            {
                SocketForm.gvaSwitchers.Add(new SocketForm.uSwitcherSockets());
                SocketForm.gvaSwitchers[i].iIndex = (short)i;
            }
            form.pnlMain.Visible = true;
            form.pnlSession.Visible = false;
            form.pnlSettings.Visible = false;
            form.pnlFader.Visible = false;
            form.pnlKeyboard.Visible = false;
            form.pnlDataEntry.Visible = true;
            form.pnlSession.Controls.Add(form.pnlKeyboard);
            form.pnlKeyboard.Controls.Add(form.pnlDataEntry);
            Sessions.CreateButtons();
            Sessions.CreateFaders();
            Settings.CreateOptionControls();
            Settings.CreateGainControls();
            Sessions.CreateKeyboard();
        }

        // Starts a job by its own handler, as the control that the handler is wired to would.
        protected void Raise(string sHandler, object sender = null)
        {
            typeof(frmMain).GetMethod(sHandler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(form, new[] { sender, EventArgs.Empty });
        }

        // The last frame the program built, checked as Receive checks a frame.
        protected static byte[] LastFrame(byte bType)
        {
            byte[] bFrame = new byte[Variables.gvlTXCount];
            Array.Copy(Variables.gvbTXBuffer, bFrame, bFrame.Length);
            int lLen = bFrame.Length;
            Assert.Equal(bType, bFrame[0]);
            Assert.Equal(255, bFrame[lLen - 1]);
            Assert.Equal((uint)(lLen - 1), ByteManipulation.rxReadInteger(bFrame, lLen - 7, false));
            Assert.Equal(ByteManipulation.GetByteCheckSum(bFrame, lLen, 3), ByteManipulation.rxReadShort(bFrame, lLen - 3));
            return bFrame;
        }

        // A GPIO state frame: its channel and its state.
        protected static void AssertGPIOState(uint lChannel, byte bState)
        {
            byte[] bFrame = LastFrame(253);
            Assert.Equal(lChannel, ByteManipulation.rxReadInteger(bFrame, 9, true));
            Assert.Equal(bState, bFrame[14]);
        }

        // Puts a frame from a switcher into its receive buffer (a short, byte or full channel number
        // for each item, then length, checksum and 255), with the checksum given or as it should be.
        protected static void Arrive(int iSwitcher, byte bType, object[] aItems, short iCheckSum = -1)
        {
            Variables.gvlTXCount = 0;
            ByteManipulation.txLoadByte(bType);
            foreach (object oItem in aItems)
            {
                if (oItem is byte bItem) ByteManipulation.txLoadByte(bItem);
                else if (oItem is uint lItem) ByteManipulation.txLoadFullInteger(lItem, true);
                else ByteManipulation.txLoadShort(Convert.ToInt16(oItem));
            }
            ByteManipulation.txLoadInteger(Variables.gvlTXCount + 6);
            ByteManipulation.txLoadShort(iCheckSum >= 0 ? iCheckSum : (short)ByteManipulation.GetByteCheckSum(Variables.gvbTXBuffer, Variables.gvlTXCount, 0));
            ByteManipulation.txLoadByte(255);
            SocketForm.uSwitcherSockets aSocket = SocketForm.gvaSwitchers[iSwitcher];
            for (int i = 0; i < Variables.gvlTXCount; i++)
            {
                aSocket.bReceiveBuffer[aSocket.lRxBufIn] = Variables.gvbTXBuffer[i];
                aSocket.lRxBufIn = (aSocket.lRxBufIn + 1) % aSocket.bReceiveBuffer.Length;
            }
        }

        protected string ReadLog(string sFile) => File.ReadAllText(sPath + sFile);
    }
}

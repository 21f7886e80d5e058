using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using PelsaRia.My;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PelsaRia
{
    [DesignerGenerated]
    public class frmMain : Form
    {
        private IContainer components;

        [AccessedThroughProperty("btnMem1")]
        private Button _btnMem1;

        [AccessedThroughProperty("tmrPoll")]
        private Timer _tmrPoll;

        [AccessedThroughProperty("tmrDecode")]
        private Timer _tmrDecode;

        [AccessedThroughProperty("pnlMain")]
        private Panel _pnlMain;

        [AccessedThroughProperty("btnSetup")]
        private Button _btnSetup;

        [AccessedThroughProperty("btnSession")]
        private Button _btnSession;

        [AccessedThroughProperty("btnSettings")]
        private Button _btnSettings;

        [AccessedThroughProperty("btnExit")]
        private Button _btnExit;

        [AccessedThroughProperty("btnAutomation")]
        private Button _btnAutomation;

        [AccessedThroughProperty("pnlSession")]
        private Panel _pnlSession;

        [AccessedThroughProperty("btnMenu")]
        private Button _btnMenu;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("pnlFader")]
        private Panel _pnlFader;

        [AccessedThroughProperty("pnlSettings")]
        private Panel _pnlSettings;

        [AccessedThroughProperty("btnGainSetToZero")]
        private Button _btnGainSetToZero;

        [AccessedThroughProperty("tbGainFader")]
        private TrackBar _tbGainFader;

        [AccessedThroughProperty("chkTest")]
        private CheckBox _chkTest;

        [AccessedThroughProperty("rbYes")]
        private RadioButton _rbYes;

        [AccessedThroughProperty("btnCfg")]
        private Button _btnCfg;

        [AccessedThroughProperty("rbNo")]
        private RadioButton _rbNo;

        [AccessedThroughProperty("cbDefault")]
        private ComboBox _cbDefault;

        [AccessedThroughProperty("btnCancel")]
        private Button _btnCancel;

        [AccessedThroughProperty("btnSave")]
        private Button _btnSave;

        [AccessedThroughProperty("pnlKeyboard")]
        private Panel _pnlKeyboard;

        [AccessedThroughProperty("btnKey1")]
        private Button _btnKey1;

        [AccessedThroughProperty("pnlDataEntry")]
        private Panel _pnlDataEntry;

        [AccessedThroughProperty("txtName")]
        private TextBox _txtName;

        [AccessedThroughProperty("txtDesk")]
        private TextBox _txtDesk;

        public frmMain()
        {
            Load += frmMain_Load;
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            FileAccess.WriteConfigFile();
            for (short iForm = (short)(MyProject.Application.OpenForms.Count - 1); iForm >= 0; iForm = (short)unchecked(iForm - 1))
            {
                MyProject.Application.OpenForms[iForm].Close();
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            Point loc = default(Point);
            ProjectData.ClearProjectError();
            try
            {
                Variables.gviSwitcherCount = 3;
                Variables.gvaSwitcherInfo = new Variables.uSwitcher[5];
                Variables.InitVars();
                Variables.gviSwitcherCount = 3;
                unchecked
                {
                    for (int i = 0; i <= Variables.gviSwitcherCount - 1; i++)
                    {
                        SocketForm.gvaSwitchers.Add(new SocketForm.uSwitcherSockets());
                        SocketForm.gvaSwitchers[i].SwitcherSocket.Reset();
                        SocketForm.gvaSwitchers[i].SwitcherSocket.Blocking = false;
                        SocketForm.gvaSwitchers[i].SwitcherSocket.Secure = false;
                        SocketForm.gvaSwitchers[i].iIndex = (short)i;
                        if (!SocketForm.gvaSwitchers[i].SwitcherSocket.Initialize("YOUR-SOCKETWRENCH-LICENSE-KEY"))
                        {
                            Interaction.MsgBox(SocketForm.gvaSwitchers[i].SwitcherSocket.LastErrorString, MsgBoxStyle.Exclamation);
                            return;
                        }

                        if (!SocketForm.gvaSwitchers[i].SwitcherSocket.Connect(Variables.gvaSwitcherInfo[i].sIPAddress,
                            Variables.gvaSwitcherInfo[i].lIPPort, 30))
                        {
                            Interaction.MsgBox(SocketForm.gvaSwitchers[i].SwitcherSocket.LastErrorString, MsgBoxStyle.Exclamation);
                        }
                    }
                }

                loc.Y = 0;
                loc.X = 0;
                pnlMain.Location = loc;
                pnlSession.Location = loc;
                pnlSettings.Location = loc;
                pnlMain.Visible = true;
                pnlSession.Visible = false;
                pnlSettings.Visible = false;
                pnlFader.Visible = false;
                pnlKeyboard.Visible = false;
                pnlDataEntry.Visible = true;
                pnlMain.Size = new Size(1920, 1080);
                pnlSession.Size = new Size(1920, 1080);
                pnlSettings.Size = new Size(1920, 1080);
                pnlFader.Size = new Size(1720, 440);
                pnlKeyboard.Size = new Size(1720, 1080);
                loc.Y = 690;
                loc.X = 0;
                pnlFader.Location = loc;
                loc.Y = 690;
                pnlKeyboard.Location = loc;
                loc.Y = 20;
                loc.X = 800;
                pnlDataEntry.Location = loc;
                loc.Y = 850;
                loc.X = 1750;
                Button1.Location = loc;
                btnCfg.Location = loc;
                loc.Y = 950;
                loc.X = 1750;
                btnMenu.Location = loc;
                pnlSettings.Controls.Add(btnCancel);
                pnlSettings.Controls.Add(btnSave);
                pnlSession.Controls.Add(pnlKeyboard);
                pnlKeyboard.Controls.Add(pnlDataEntry);
                loc.Y = 850;
                loc.X = 650;
                btnSave.Location = loc;
                loc.X = 850;
                btnCancel.Location = loc;
                Sessions.CreateButtons();
                Sessions.CreateFaders();
                Settings.CreateOptionControls();
                Settings.CreateGainControls();
                Sessions.CreateKeyboard();

            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Error Initializing Switcher";
                string sTitle = "Load Error";
                FileAccess.ErrorMessage(ref sMessage, ref sTitle);
                ProjectData.ClearProjectError();
            }

        }

        public void btnUserBtn_Click(object sender, EventArgs e)
        {
            object objectValue = RuntimeHelpers.GetObjectValue(sender);
            var aChannel = new Variables.Channel();
            string strTag = Conversions.ToString(NewLateBinding.LateGet(objectValue, null, "Name",
                new object[0], null, null, null));
            int index = strTag.IndexOf(" ");
            string tagNumber = strTag.Substring(index + 1);
            var buttonNumber = (short)Math.Round(Conversion.Val(tagNumber) - 1);
            
            if (Variables.gvaProgramInfo.iMode == 1)
            {
                if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(objectValue, null, "BackColor",
                    new object[0], null, null, null), Constants.gcCueColor, false))
                {
                    Send.SendCrosspointChange(buttonNumber);
                    aChannel.FullNumber = Variables.gvaMembers[buttonNumber].QueueTrigger;
                    Send.SendGPIOState(0, aChannel, 0);
                }
            }
            else if (Variables.gvaProgramInfo.iMode == 3)
            {
                txtDesk.Text = Conversions.ToString(buttonNumber + 1);
                txtName.Text = Variables.gvaMembers[buttonNumber].sName;
            }
        }

        private void btnSession_Click(object sender, EventArgs e)
        {
            var aChannel = new Variables.Channel();
            tmrPoll.Enabled = true;
            Sessions.PlaceButtons(1);
            pnlSession.Visible = true;
            pnlFader.Visible = true;
            pnlMain.Visible = false;
            pnlSettings.Visible = false;
            pnlKeyboard.Visible = false;
            Variables.gvaProgramInfo.iMode = 1;
            pnlSession.Controls.Add(btnMenu);
            aChannel.FullNumber = Variables.gvaProgramInfo.SessionModeTrigger;
            Send.SendGPIOState(0, aChannel, 1);
            aChannel.FullNumber = Variables.gvaProgramInfo.AutomationModeTrigger;
            Send.SendGPIOState(0, aChannel, 0);
            Sessions.UpdateMemberFaders();
        }

        private void btnAutomation_Click(object sender, EventArgs e)
        {
            var aChannel = new Variables.Channel();
            tmrPoll.Enabled = true;
            Sessions.PlaceButtons(1);
            pnlSession.Visible = true;
            pnlFader.Visible = false;
            pnlMain.Visible = false;
            pnlSettings.Visible = false;
            pnlKeyboard.Visible = false;
            Variables.gvaProgramInfo.iMode = 2;
            pnlSession.Controls.Add(btnMenu);
            aChannel.FullNumber = Variables.gvaProgramInfo.AutomationModeTrigger;
            Send.SendGPIOState(0, aChannel, 1);
            aChannel.FullNumber = Variables.gvaProgramInfo.SessionModeTrigger;
            Send.SendGPIOState(0, aChannel, 0);
        }

        private void tmrPoll_Tick(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                Variables.gviPollCount = (short)(Variables.gviPollCount + 1);
                unchecked
                {
                    short iLast = (short)(SocketForm.gvaSwitchers.Count - 1);
                    for (short i = 0; i <= iLast; i++)
                    {
                        if (Variables.gviPollCount == 5 && Variables.gvaSwitcherInfo[i].tConnected)
                        {
                            byte[] bPoll
                                = new byte[1];
                            bPoll[0] = 245;
                            TCPCommunications.SendtoSingleIP(bPoll, i);
                        }

                        if (Variables.gvaSwitcherInfo[i].tConnected)
                        {
                            if (Variables.gvaSwitcherInfo[i].tStartup)
                            {
                                Variables.SystemStartup(i);
                            }
                        }

                        if (!Variables.gvaSwitcherInfo[i].tConnected)
                        {
                            SocketForm.gvaSwitchers[i].SwitcherSocket.Connect(Variables.gvaSwitcherInfo[i].sIPAddress,
                Variables.gvaSwitcherInfo[i].lIPPort, 30);
                        }
                    }

                    if (Variables.gviPollCount > 9)
                    {
                        Variables.gviPollCount = 0;
                    }

                    if (Variables.gviGainFaderUpdateDelay > 0)
                    {
                        Variables.gviGainFaderUpdateDelay = (short)(Variables.gviGainFaderUpdateDelay - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Poll Error";
                string sTitle = "Poll Error";
                FileAccess.ErrorMessage(ref sMessage, ref sTitle);
                ProjectData.ClearProjectError();
            }
        }

        private void tmrDecode_Tick(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                unchecked
                {
                    int lLast = SocketForm.gvaSwitchers.Count - 1;
                    for (int i = 0; i <= lLast; i++)
                    {
                        if (SocketForm.gvaSwitchers[i].lRxBufIn != SocketForm.gvaSwitchers[i].lRxBufOut)
                        {
                            Receive.DecodeClientMessage(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Error Checking Buffers";
                string sTitle = "Timer Error";
                FileAccess.ErrorMessage(ref sMessage, ref sTitle);
                ProjectData.ClearProjectError();
            }

        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            var aChannel = new Variables.Channel();
            ProjectData.ClearProjectError();
            try
            {
                pnlSession.Visible = false;
                pnlFader.Visible = false;
                pnlMain.Visible = false;
                pnlSettings.Visible = true;
                pnlKeyboard.Visible = false;
                pnlSettings.Controls.Add(btnMenu);
                Variables.gvaProgramInfo.iSwitcherCount = 3;
                Variables.gvaProgramInfo.iMemberCount = 80;
                aChannel.System = 0;
                aChannel.Type = 10;
                aChannel.ChannelNumber = 0;
                Variables.gvaProgramInfo.SessionModeTrigger = aChannel.FullNumber;
                aChannel.System = 0;
                aChannel.Type = 10;
                aChannel.ChannelNumber = 1;
                Variables.gvaProgramInfo.AutomationModeTrigger = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 3;
                aChannel.ChannelNumber = 17;
                Variables.gvaProgramInfo.SpeakerMic = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 3;
                aChannel.ChannelNumber = 18;
                Variables.gvaProgramInfo.ReadingClerkMic = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 0;
                aChannel.ChannelNumber = 11;
                Variables.gvaProgramInfo.ChimeChannel = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 5;
                aChannel.ChannelNumber = 1;
                Variables.gvaProgramInfo.ProgramBus = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 7;
                aChannel.ChannelNumber = 1;
                Variables.gvaProgramInfo.MasterOut = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 7;
                aChannel.ChannelNumber = 3;
                Variables.gvaProgramInfo.PatioSpeaker = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 10;
                aChannel.ChannelNumber = 1;
                Variables.gvaProgramInfo.MuteAllTrigger = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 2;
                aChannel.ChannelNumber = 32;
                Variables.gvaProgramInfo.AuxLine1 = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 2;
                aChannel.ChannelNumber = 33;
                Variables.gvaProgramInfo.AuxLine2 = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 2;
                aChannel.ChannelNumber = 34;
                Variables.gvaProgramInfo.AuxMic1 = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 2;
                aChannel.ChannelNumber = 35;
                Variables.gvaProgramInfo.AuxMic2 = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 2;
                aChannel.ChannelNumber = 36;
                Variables.gvaProgramInfo.AuxMic3 = aChannel.FullNumber;
                aChannel.System = 2;
                aChannel.Type = 2;
                aChannel.ChannelNumber = 37;
                Variables.gvaProgramInfo.AuxMic4 = aChannel.FullNumber;
                Variables.gvaProgramInfo.DefaultSpeakerMicGain = 1024;
                Variables.gvaProgramInfo.DefaultReadingClerkGain = 1024;
                Variables.gvaProgramInfo.DefaultChimeGain = 1024;
                Variables.gvaProgramInfo.DefaultMemberMicGain = 1024;
                Variables.gvaProgramInfo.DefaultAuxMicGain = 1024;
                Variables.gvaProgramInfo.DefaultMasterOutputGain = 1024;
                Variables.gvaProgramInfo.DisplaySeatNumbersOnButtons = true;
                for (int i = 0; i <= Variables.gvaProgramInfo.iSwitcherCount - 1; i = unchecked(i + 1))
                {
                    aChannel.System = (byte)i;
                    aChannel.Type = 5;
                    aChannel.ChannelNumber = 3;
                    Variables.gvaSwitcherInfo[i].LocalProgramBus = aChannel.FullNumber;
                }

                short iTrigger = 10;
                short iChannel = 0;
                int j = 0;
                do
                {
                    aChannel.System = 0;
                    aChannel.Type = 3;
                    aChannel.ChannelNumber = (ushort)iChannel;
                    Variables.gvaMembers[j].SystemChannel = aChannel.FullNumber;
                    aChannel.System = 0;
                    aChannel.Type = 2;
                    aChannel.ChannelNumber = (ushort)iChannel;
                    Variables.gvaMembers[j].NetworkMic = aChannel.FullNumber;
                    iChannel = unchecked((short)(iChannel + 1));
                    iTrigger = unchecked((short)(iTrigger + 1));
                    aChannel.System = 0;
                    aChannel.Type = 10;
                    aChannel.ChannelNumber = (ushort)iTrigger;
                    Variables.gvaMembers[j].QueueTrigger = aChannel.FullNumber;
                    iTrigger = unchecked((short)(iTrigger + 1));
                    aChannel.System = 0;
                    aChannel.Type = 10;
                    aChannel.ChannelNumber = (ushort)iTrigger;
                    Variables.gvaMembers[j].OnTrigger = aChannel.FullNumber;
                    iTrigger = unchecked((short)(iTrigger + 1));
                    j = unchecked(j + 1);
                }
                while (j <= 31);
                iTrigger = 10;
                iChannel = 0;
                j = 32;
                do
                {
                    aChannel.System = 1;
                    aChannel.Type = 3;
                    aChannel.ChannelNumber = (ushort)iChannel;
                    Variables.gvaMembers[j].SystemChannel = aChannel.FullNumber;
                    aChannel.System = 1;
                    aChannel.Type = 2;
                    aChannel.ChannelNumber = (ushort)iChannel;
                    Variables.gvaMembers[j].NetworkMic = aChannel.FullNumber;
                    iChannel = unchecked((short)(iChannel + 1));
                    iTrigger = unchecked((short)(iTrigger + 1));
                    aChannel.System = 1;
                    aChannel.Type = 10;
                    aChannel.ChannelNumber = (ushort)iTrigger;
                    Variables.gvaMembers[j].QueueTrigger = aChannel.FullNumber;
                    iTrigger = unchecked((short)(iTrigger + 1));
                    aChannel.System = 1;
                    aChannel.Type = 10;
                    aChannel.ChannelNumber = (ushort)iTrigger;
                    Variables.gvaMembers[j].OnTrigger = aChannel.FullNumber;
                    iTrigger = unchecked((short)(iTrigger + 1));
                    j = unchecked(j + 1);
                }
                while (j <= 63);
                iTrigger = 10;
                iChannel = 0;
                j = 64;
                do
                {
                    aChannel.System = 2;
                    aChannel.Type = 3;
                    aChannel.ChannelNumber = (ushort)iChannel;
                    Variables.gvaMembers[j].SystemChannel = aChannel.FullNumber;
                    aChannel.System = 2;
                    aChannel.Type = 2;
                    aChannel.ChannelNumber = (ushort)iChannel;
                    Variables.gvaMembers[j].NetworkMic = aChannel.FullNumber;
                    iChannel = unchecked((short)(iChannel + 1));
                    iTrigger = unchecked((short)(iTrigger + 1));
                    aChannel.System = 2;
                    aChannel.Type = 10;
                    aChannel.ChannelNumber = (ushort)iTrigger;
                    Variables.gvaMembers[j].QueueTrigger = aChannel.FullNumber;
                    iTrigger = unchecked((short)(iTrigger + 1));
                    aChannel.System = 2;
                    aChannel.Type = 10;
                    aChannel.ChannelNumber = (ushort)iTrigger;
                    Variables.gvaMembers[j].OnTrigger = aChannel.FullNumber;
                    iTrigger = unchecked((short)(iTrigger + 1));
                    j = unchecked(j + 1);
                }
                while (j <= 79);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                string sMessage = "Error Loading Settings";
                string sTitle = "Settings Error";
                FileAccess.ErrorMessage(ref sMessage, ref sTitle);
                ProjectData.ClearProjectError();
            }
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            var aChannel = new Variables.Channel();
            pnlSession.Visible = false;
            pnlSettings.Visible = false;
            pnlMain.Visible = true;
            pnlKeyboard.Visible = false;
            pnlDataEntry.Visible = false;
            Variables.gvaProgramInfo.iMode = 0;
            aChannel.FullNumber = Variables.gvaProgramInfo.SessionModeTrigger;
            Send.SendGPIOState(0, aChannel, 0);
            aChannel.FullNumber = Variables.gvaProgramInfo.AutomationModeTrigger;
            Send.SendGPIOState(0, aChannel, 0);
        }

        public void tbGainFader_Scroll(object sender, EventArgs e)
        {
            object objectValue = RuntimeHelpers.GetObjectValue(sender);
            ProjectData.ClearProjectError();
            try
            {
                string sTag
                    = Conversions.ToString(NewLateBinding.LateGet(objectValue, null, "tag", new object[0], null, null, null));
                short iFader = (short)Math.Round(Conversion.Val(sTag));
                Send.SendGainChange(Variables.gvaFaders[iFader].lCurrentChannel,
                    Conversions.ToShort(NewLateBinding.LateGet(objectValue, null, "Value", new object[0], null, null, null)), 1);
                Variables.gviGainFaderUpdateDelay = 5;
                Sessions.UpdateFaderLabel(iFader, 1, 
                    Conversions.ToShort(NewLateBinding.LateGet(objectValue, null, "Value", new object[0], null, null, null)));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        public void btnGainSetToZero_Click(object sender, EventArgs e)
        {
            object objectValue = RuntimeHelpers.GetObjectValue(sender);
            ProjectData.ClearProjectError();
            try
            {
                string sTag = 
                    Conversions.ToString(NewLateBinding.LateGet(objectValue, null, "Tag", new object[0], null, null, null));
                var iFader = (short)Math.Round(Conversion.Val(sTag));
                Variables.gvaFaders[iFader].tbFader.Value = 1024;
                Send.SendGainChange(Variables.gvaFaders[iFader].lCurrentChannel, 1024, 1);
                Variables.gviGainFaderUpdateDelay = 5;
                Sessions.UpdateFaderLabel(iFader, 1, 1024);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            Sessions.PlaceButtons(0);
            pnlSession.Visible = true;
            pnlFader.Visible = false;
            pnlMain.Visible = false;
            pnlSettings.Visible = false;
            pnlKeyboard.Visible = true;
            pnlDataEntry.Visible = true;
            pnlSession.Controls.Add(btnMenu);
            txtDesk.Text = "";
            Variables.gvaProgramInfo.iMode = 3;
        }

        private void btnCfg_Click(object sender, EventArgs e)
        {
            MyProject.Forms.frmSetup.ShowDialog();
        }

        public void chkTest_CheckedChanged(object sender, EventArgs e)
        {
        }

        public void rbYes_CheckedChanged(object sender, EventArgs e)
        {
            SetProgramOption((RadioButton)sender, true);
        }

        public void rbNo_CheckedChanged(object sender, EventArgs e)
        {
            SetProgramOption((RadioButton)sender, false);
        }

        private void SetProgramOption(RadioButton rbOption, bool tValue)
        {
            // Sets the flag that UpdateProgramOptions shows at the option whose Yes or No radio became checked.
            if (!rbOption.Checked)
                return;
            for (short i = 0; i <= 16; i++)
            {
                if (rbOption != (tValue ? Variables.gvaOptions[i].aRadioButton.rbYesOpt : Variables.gvaOptions[i].aRadioButton.rbNoOpt))
                    continue;
                switch (i)
                {
                    case 0: Variables.gvaProgramInfo.ResetMasterGainAtAutoStart = tValue; break;
                    case 1: Variables.gvaProgramInfo.ResetDaisGainAtAutoStart = tValue; break;
                    case 2: Variables.gvaProgramInfo.ResetReadingClerkGainAtAutoStart = tValue; break;
                    case 3: Variables.gvaProgramInfo.ResetChimeGainAtAutoStart = tValue; break;
                    case 4: Variables.gvaProgramInfo.ResetMemberMicGainAtAutoStart = tValue; break;
                    case 5: Variables.gvaProgramInfo.ResetAuxMicGainAtAutoStart = tValue; break;
                    case 6: Variables.gvaProgramInfo.PatioSpeakerOnAtAutoStart = tValue; break;
                    case 7: Variables.gvaProgramInfo.UnmuteAuxMicsAtAutoStart = tValue; break;
                    case 8: Variables.gvaProgramInfo.ShowMuteAllStatus = tValue; break;
                    case 9: Variables.gvaProgramInfo.MuteAllMutesReadingClerk = tValue; break;
                    case 10: Variables.gvaProgramInfo.MuteAllMutesAuxMics = tValue; break;
                    case 11: Variables.gvaProgramInfo.MuteAuxMicsAtSessionStart = tValue; break;
                    case 12: Variables.gvaProgramInfo.PatioSpeakerOnAtSessionStart = tValue; break;
                    case 13: Variables.gvaProgramInfo.LogMicOnOffInSession = tValue; break;
                    case 14: Variables.gvaProgramInfo.LogMemberFaderChangeInSession = tValue; break;
                    case 15: Variables.gvaProgramInfo.LogMasterFaderChangeInSession = tValue; break;
                    case 16: Variables.gvaProgramInfo.DisplaySeatNumbersOnButtons = tValue; break;
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
        }

        public void cbDefault_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item j reads (20 - j) dB: 1024 is 0 dB, ten steps a dB. It goes to the default gain the label names.
            for (short i = 0; i <= 5; i++)
            {
                if (Variables.gvaGainPullDowns[i].cbComboBox != sender)
                    continue;
                short iGain = (short)(1024 + (20 - Variables.gvaGainPullDowns[i].cbComboBox.SelectedIndex) * 10);
                switch (Variables.gvaGainPullDowns[i].lblLabel.Text)
                {
                    case "Dais (Speaker)": Variables.gvaProgramInfo.DefaultSpeakerMicGain = iGain; break;
                    case "Reading Clerk": Variables.gvaProgramInfo.DefaultReadingClerkGain = iGain; break;
                    case "Voting Chime": Variables.gvaProgramInfo.DefaultChimeGain = iGain; break;
                    case "Member Mics": Variables.gvaProgramInfo.DefaultMemberMicGain = iGain; break;
                    case "Aux Mics": Variables.gvaProgramInfo.DefaultAuxMicGain = iGain; break;
                    case "Master Output": Variables.gvaProgramInfo.DefaultMasterOutputGain = iGain; break;
                }
            }
        }

        public void btnKeyBoardBtn_Click(object sender, EventArgs e)
        {
            object objectValue = RuntimeHelpers.GetObjectValue(sender);
            string strTag = Conversions.ToString(NewLateBinding.LateGet(objectValue, null, "Name", new object[0], null, null, null));
            int index = strTag.IndexOf(" ");
            var iKey = (short)Math.Round(Conversion.Val(strTag.Substring(index + 1)) - 1);
            string strTemp = Variables.gvaKeys[iKey].sKey;
            txtName.Text += strTemp;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            btnMem1 = new Button();
            tmrPoll = new Timer(components);
            tmrDecode = new Timer(components);
            pnlMain = new Panel();
            pnlKeyboard = new Panel();
            pnlFader = new Panel();
            btnSetup = new Button();
            btnSession = new Button();
            btnSettings = new Button();
            btnExit = new Button();
            btnAutomation = new Button();
            pnlSession = new Panel();
            btnMenu = new Button();
            Button1 = new Button();
            pnlSettings = new Panel();
            btnCfg = new Button();
            btnGainSetToZero = new Button();
            tbGainFader = new TrackBar();
            chkTest = new CheckBox();
            rbYes = new RadioButton();
            rbNo = new RadioButton();
            cbDefault = new ComboBox();
            btnCancel = new Button();
            btnSave = new Button();
            btnKey1 = new Button();
            pnlDataEntry = new Panel();
            txtName = new TextBox();
            txtDesk = new TextBox();
            pnlMain.SuspendLayout();
            pnlSession.SuspendLayout();
            pnlSettings.SuspendLayout();
            ((ISupportInitialize)tbGainFader).BeginInit();
            pnlDataEntry.SuspendLayout();
            SuspendLayout();
            // btnMem1
            btnMem1.Location = new Point(791, 643);
            btnMem1.Name = "btnMem1";
            btnMem1.Size = new Size(75, 23);
            btnMem1.TabIndex = 5;
            btnMem1.Text = "btnMem1";
            btnMem1.UseVisualStyleBackColor = true;
            btnMem1.Visible = false;
            // tmrPoll
            tmrPoll.Interval = 1000;
            // tmrDecode
            tmrDecode.Enabled = true;
            // pnlMain
            pnlMain.Controls.Add(pnlKeyboard);
            pnlMain.Controls.Add(pnlFader);
            pnlMain.Controls.Add(btnSetup);
            pnlMain.Controls.Add(btnSession);
            pnlMain.Controls.Add(btnSettings);
            pnlMain.Controls.Add(btnExit);
            pnlMain.Controls.Add(btnAutomation);
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(1920, 500);
            pnlMain.TabIndex = 6;
            // pnlKeyboard
            pnlKeyboard.Location = new Point(860, 200);
            pnlKeyboard.Name = "pnlKeyboard";
            pnlKeyboard.Size = new Size(200, 100);
            pnlKeyboard.TabIndex = 10;
            // pnlFader
            pnlFader.Location = new Point(192, 315);
            pnlFader.Name = "pnlFader";
            pnlFader.Size = new Size(200, 100);
            pnlFader.TabIndex = 9;
            // btnSetup
            btnSetup.Font = new Font("Microsoft Sans Serif", 25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSetup.Location = new Point(12, 807);
            btnSetup.Name = "btnSetup";
            btnSetup.Size = new Size(382, 223);
            btnSetup.TabIndex = 8;
            btnSetup.Text = "Setup Screen";
            btnSetup.UseVisualStyleBackColor = true;
            // btnSession
            btnSession.Font = new Font("Microsoft Sans Serif", 25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSession.Location = new Point(12, 12);
            btnSession.Name = "btnSession";
            btnSession.Size = new Size(382, 223);
            btnSession.TabIndex = 7;
            btnSession.Text = "Session Screen";
            btnSession.UseVisualStyleBackColor = true;
            // btnSettings
            btnSettings.Font = new Font("Microsoft Sans Serif", 25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSettings.Location = new Point(731, 427);
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new Size(382, 223);
            btnSettings.TabIndex = 6;
            btnSettings.Text = "Settings";
            btnSettings.UseVisualStyleBackColor = true;
            // btnExit
            btnExit.Font = new Font("Microsoft Sans Serif", 25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnExit.Location = new Point(1510, 807);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(382, 223);
            btnExit.TabIndex = 5;
            btnExit.Text = "Exit Program";
            btnExit.UseVisualStyleBackColor = true;
            // btnAutomation
            btnAutomation.Font = new Font("Microsoft Sans Serif", 25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAutomation.Location = new Point(1510, 12);
            btnAutomation.Name = "btnAutomation";
            btnAutomation.Size = new Size(382, 223);
            btnAutomation.TabIndex = 4;
            btnAutomation.Text = "Automation Screen";
            btnAutomation.UseVisualStyleBackColor = true;
            // pnlSession
            pnlSession.Controls.Add(btnMenu);
            pnlSession.Controls.Add(Button1);
            pnlSession.Location = new Point(493, 285);
            pnlSession.Name = "pnlSession";
            pnlSession.Size = new Size(919, 473);
            pnlSession.TabIndex = 10;
            // btnMenu
            btnMenu.Location = new Point(422, 256);
            btnMenu.Name = "btnMenu";
            btnMenu.Size = new Size(75, 23);
            btnMenu.TabIndex = 3;
            btnMenu.Text = "Main Menu";
            btnMenu.UseVisualStyleBackColor = true;
            // Button1
            Button1.Location = new Point(422, 193);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            Button1.Text = "Button1";
            Button1.UseVisualStyleBackColor = true;
            // pnlSettings
            pnlSettings.Controls.Add(btnCfg);
            pnlSettings.Location = new Point(127, 541);
            pnlSettings.Name = "pnlSettings";
            pnlSettings.Size = new Size(200, 100);
            pnlSettings.TabIndex = 11;
            // btnCfg
            btnCfg.Location = new Point(63, 39);
            btnCfg.Name = "btnCfg";
            btnCfg.Size = new Size(80, 23);
            btnCfg.TabIndex = 3;
            btnCfg.Text = "Configuration";
            btnCfg.UseVisualStyleBackColor = true;
            // btnGainSetToZero
            btnGainSetToZero.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnGainSetToZero.Location = new Point(615, 964);
            btnGainSetToZero.Name = "btnGainSetToZero";
            btnGainSetToZero.Size = new Size(75, 23);
            btnGainSetToZero.TabIndex = 12;
            btnGainSetToZero.Text = "Set Gain to 0db";
            btnGainSetToZero.UseVisualStyleBackColor = true;
            btnGainSetToZero.Visible = false;
            // tbGainFader
            tbGainFader.Location = new Point(401, 937);
            tbGainFader.Name = "tbGainFader";
            tbGainFader.Size = new Size(104, 45);
            tbGainFader.TabIndex = 13;
            tbGainFader.Visible = false;
            // chkTest
            chkTest.AutoSize = true;
            chkTest.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkTest.Location = new Point(750, 964);
            chkTest.Name = "chkTest";
            chkTest.Size = new Size(101, 29);
            chkTest.TabIndex = 14;
            chkTest.Text = "chkTest";
            chkTest.UseVisualStyleBackColor = true;
            chkTest.Visible = false;
            // rbYes
            rbYes.AutoSize = true;
            rbYes.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbYes.Location = new Point(915, 964);
            rbYes.Name = "rbYes";
            rbYes.Size = new Size(64, 29);
            rbYes.TabIndex = 15;
            rbYes.TabStop = true;
            rbYes.Text = "Yes";
            rbYes.UseVisualStyleBackColor = true;
            rbYes.Visible = false;
            // rbNo
            rbNo.AutoSize = true;
            rbNo.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rbNo.Location = new Point(1012, 964);
            rbNo.Name = "rbNo";
            rbNo.Size = new Size(55, 29);
            rbNo.TabIndex = 16;
            rbNo.TabStop = true;
            rbNo.Text = "No";
            rbNo.UseVisualStyleBackColor = true;
            rbNo.Visible = false;
            // cbDefault
            cbDefault.FormattingEnabled = true;
            cbDefault.Location = new Point(67, 937);
            cbDefault.Name = "cbDefault";
            cbDefault.Size = new Size(121, 21);
            cbDefault.TabIndex = 17;
            cbDefault.Visible = false;
            // btnCancel
            btnCancel.Location = new Point(353, 778);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(82, 33);
            btnCancel.TabIndex = 18;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // btnSave
            btnSave.Location = new Point(162, 778);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(82, 33);
            btnSave.TabIndex = 19;
            btnSave.Text = "Save and Exit";
            btnSave.UseVisualStyleBackColor = true;
            // btnKey1
            btnKey1.Location = new Point(625, 807);
            btnKey1.Name = "btnKey1";
            btnKey1.Size = new Size(75, 23);
            btnKey1.TabIndex = 20;
            btnKey1.Text = "btnKey1";
            btnKey1.UseVisualStyleBackColor = true;
            btnKey1.Visible = false;
            // pnlDataEntry
            pnlDataEntry.BorderStyle = BorderStyle.FixedSingle;
            pnlDataEntry.Controls.Add(txtDesk);
            pnlDataEntry.Controls.Add(txtName);
            pnlDataEntry.Location = new Point(778, 764);
            pnlDataEntry.Name = "pnlDataEntry";
            pnlDataEntry.Size = new Size(553, 194);
            pnlDataEntry.TabIndex = 21;
            // txtName
            txtName.Location = new Point(37, 26);
            txtName.Name = "txtName";
            txtName.Size = new Size(222, 20);
            txtName.TabIndex = 0;
            // txtDesk
            txtDesk.Location = new Point(122, 81);
            txtDesk.Name = "txtDesk";
            txtDesk.Size = new Size(33, 20);
            txtDesk.TabIndex = 1;
            // frmMain
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1904, 1042);
            Controls.Add(pnlDataEntry);
            Controls.Add(btnKey1);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            Controls.Add(cbDefault);
            Controls.Add(rbNo);
            Controls.Add(rbYes);
            Controls.Add(chkTest);
            Controls.Add(tbGainFader);
            Controls.Add(btnGainSetToZero);
            Controls.Add(pnlSettings);
            Controls.Add(pnlSession);
            Controls.Add(pnlMain);
            Controls.Add(btnMem1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmMain";
            Text = "GARRETRA PelsaRia";
            pnlMain.ResumeLayout(false);
            pnlSession.ResumeLayout(false);
            pnlSettings.ResumeLayout(false);
            ((ISupportInitialize)tbGainFader).EndInit();
            pnlDataEntry.ResumeLayout(false);
            pnlDataEntry.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Button btnMem1
        {
            get { return _btnMem1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnUserBtn_Click;
                if (_btnMem1 != null) _btnMem1.Click -= handler;
                _btnMem1 = value;
                if (_btnMem1 != null) _btnMem1.Click += handler;
            }
        }

        internal virtual Timer tmrPoll
        {
            get { return _tmrPoll; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = tmrPoll_Tick;
                if (_tmrPoll != null) _tmrPoll.Tick -= handler;
                _tmrPoll = value;
                if (_tmrPoll != null) _tmrPoll.Tick += handler;
            }
        }

        internal virtual Timer tmrDecode
        {
            get { return _tmrDecode; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = tmrDecode_Tick;
                if (_tmrDecode != null) _tmrDecode.Tick -= handler;
                _tmrDecode = value;
                if (_tmrDecode != null) _tmrDecode.Tick += handler;
            }
        }

        internal virtual Panel pnlMain
        {
            get { return _pnlMain; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlMain = value; }
        }

        internal virtual Button btnSetup
        {
            get { return _btnSetup; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnSetup_Click;
                if (_btnSetup != null) _btnSetup.Click -= handler;
                _btnSetup = value;
                if (_btnSetup != null) _btnSetup.Click += handler;
            }
        }

        internal virtual Button btnSession
        {
            get { return _btnSession; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnSession_Click;
                if (_btnSession != null) _btnSession.Click -= handler;
                _btnSession = value;
                if (_btnSession != null) _btnSession.Click += handler;
            }
        }

        internal virtual Button btnSettings
        {
            get { return _btnSettings; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnSettings_Click;
                if (_btnSettings != null) _btnSettings.Click -= handler;
                _btnSettings = value;
                if (_btnSettings != null) _btnSettings.Click += handler;
            }
        }

        internal virtual Button btnExit
        {
            get { return _btnExit; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnExit_Click;
                if (_btnExit != null) _btnExit.Click -= handler;
                _btnExit = value;
                if (_btnExit != null) _btnExit.Click += handler;
            }
        }

        internal virtual Button btnAutomation
        {
            get { return _btnAutomation; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnAutomation_Click;
                if (_btnAutomation != null) _btnAutomation.Click -= handler;
                _btnAutomation = value;
                if (_btnAutomation != null) _btnAutomation.Click += handler;
            }
        }

        internal virtual Panel pnlSession
        {
            get { return _pnlSession; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlSession = value; }
        }

        internal virtual Button btnMenu
        {
            get { return _btnMenu; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnMenu_Click;
                if (_btnMenu != null) _btnMenu.Click -= handler;
                _btnMenu = value;
                if (_btnMenu != null) _btnMenu.Click += handler;
            }
        }

        internal virtual Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button1_Click;
                if (_Button1 != null) _Button1.Click -= handler;
                _Button1 = value;
                if (_Button1 != null) _Button1.Click += handler;
            }
        }

        internal virtual Panel pnlFader
        {
            get { return _pnlFader; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlFader = value; }
        }

        internal virtual Panel pnlSettings
        {
            get { return _pnlSettings; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlSettings = value; }
        }

        internal virtual Button btnGainSetToZero
        {
            get { return _btnGainSetToZero; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnGainSetToZero_Click;
                if (_btnGainSetToZero != null) _btnGainSetToZero.Click -= handler;
                _btnGainSetToZero = value;
                if (_btnGainSetToZero != null) _btnGainSetToZero.Click += handler;
            }
        }

        internal virtual TrackBar tbGainFader
        {
            get { return _tbGainFader; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = tbGainFader_Scroll;
                if (_tbGainFader != null) _tbGainFader.Scroll -= handler;
                _tbGainFader = value;
                if (_tbGainFader != null) _tbGainFader.Scroll += handler;
            }
        }

        internal virtual CheckBox chkTest
        {
            get { return _chkTest; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = chkTest_CheckedChanged;
                if (_chkTest != null) _chkTest.CheckedChanged -= handler;
                _chkTest = value;
                if (_chkTest != null) _chkTest.CheckedChanged += handler;
            }
        }

        internal virtual RadioButton rbYes
        {
            get { return _rbYes; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = rbYes_CheckedChanged;
                if (_rbYes != null) _rbYes.CheckedChanged -= handler;
                _rbYes = value;
                if (_rbYes != null) _rbYes.CheckedChanged += handler;
            }
        }

        internal virtual Button btnCfg
        {
            get { return _btnCfg; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnCfg_Click;
                if (_btnCfg != null) _btnCfg.Click -= handler;
                _btnCfg = value;
                if (_btnCfg != null) _btnCfg.Click += handler;
            }
        }

        internal virtual RadioButton rbNo
        {
            get { return _rbNo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = rbNo_CheckedChanged;
                if (_rbNo != null) _rbNo.CheckedChanged -= handler;
                _rbNo = value;
                if (_rbNo != null) _rbNo.CheckedChanged += handler;
            }
        }

        internal virtual ComboBox cbDefault
        {
            get { return _cbDefault; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cbDefault_SelectedIndexChanged;
                if (_cbDefault != null) _cbDefault.SelectedIndexChanged -= handler;
                _cbDefault = value;
                if (_cbDefault != null) _cbDefault.SelectedIndexChanged += handler;
            }
        }

        internal virtual Button btnCancel
        {
            get { return _btnCancel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _btnCancel = value; }
        }

        internal virtual Button btnSave
        {
            get { return _btnSave; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _btnSave = value; }
        }

        internal virtual Panel pnlKeyboard
        {
            get { return _pnlKeyboard; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlKeyboard = value; }
        }

        internal virtual Button btnKey1
        {
            get { return _btnKey1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnKeyBoardBtn_Click;
                if (_btnKey1 != null) _btnKey1.Click -= handler;
                _btnKey1 = value;
                if (_btnKey1 != null) _btnKey1.Click += handler;
            }
        }

        internal virtual Panel pnlDataEntry
        {
            get { return _pnlDataEntry; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlDataEntry = value; }
        }

        internal virtual TextBox txtName
        {
            get { return _txtName; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _txtName = value; }
        }

        internal virtual TextBox txtDesk
        {
            get { return _txtDesk; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _txtDesk = value; }
        }
    }
}

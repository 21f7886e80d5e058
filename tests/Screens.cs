using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PelsaRia.My;
using Xunit;

namespace PelsaRia.Tests
{
    public class Screens : Console
    {
        private static string Channel(uint lFullNumber)
        {
            Variables.Channel aChannel = new Variables.Channel { FullNumber = lFullNumber };
            return aChannel.Type + "/" + aChannel.System + "/" + aChannel.ChannelNumber;
        }

        [Fact]
        public void SessionScreenLaysOutMembersInNameOrder()
        {
            Raise("btnSettings_Click");
            Raise("btnSession_Click");

            Assert.Equal(1, Variables.gvaProgramInfo.iMode);
            Assert.True(form.pnlSession.Visible);
            Assert.Equal(9, Variables.gviSortOrder[1]); // "Name 10" comes after "Name 1"
            Assert.Equal(new Point(180, 20), Variables.gvaMembers[9].btnMember.Location);
            AssertGPIOState(Variables.gvaProgramInfo.AutomationModeTrigger, 0);
        }

        [Fact]
        public void AutomationScreenClearsTheSessionTrigger()
        {
            Raise("btnSettings_Click");
            Raise("btnAutomation_Click");

            Assert.Equal(2, Variables.gvaProgramInfo.iMode);
            Assert.True(form.pnlSession.Visible);
            Assert.False(form.pnlFader.Visible);
            AssertGPIOState(Variables.gvaProgramInfo.SessionModeTrigger, 0);
        }

        [Fact]
        public void CueColouredMemberIsRoutedAndItsQueueTriggerCleared()
        {
            Raise("btnSettings_Click");
            Raise("btnSession_Click");
            Button btnMember = Variables.gvaMembers[4].btnMember;

            Variables.gvlTXCount = 0;
            form.btnUserBtn_Click(btnMember, EventArgs.Empty);
            Assert.Equal(0, Variables.gvlTXCount);

            btnMember.BackColor = Constants.gcCueColor;
            form.btnUserBtn_Click(btnMember, EventArgs.Empty);
            AssertGPIOState(Variables.gvaMembers[4].QueueTrigger, 0);
        }

        [Fact]
        public void SetupScreenShowsMemberAndKeysTypeTheName()
        {
            Raise("btnSetup_Click");
            Raise("btnMenu_Click");
            Raise("btnSetup_Click");
            Assert.Equal(3, Variables.gvaProgramInfo.iMode);
            Assert.True(form.pnlDataEntry.Visible);

            form.btnUserBtn_Click(Variables.gvaMembers[11].btnMember, EventArgs.Empty);
            Assert.Equal("12", form.txtDesk.Text);
            Assert.Equal("Name 12", form.txtName.Text);

            form.btnKeyBoardBtn_Click(Variables.gvaKeys[11].btnKey, EventArgs.Empty);
            Assert.Equal("Name 12Q", form.txtName.Text);
        }

        [Fact]
        public void SettingsLoadsTheHouseChannelMapAndOpensConfiguration()
        {
            Raise("btnSettings_Click");

            Assert.True(form.pnlSettings.Visible);
            Assert.Equal("10/0/0", Channel(Variables.gvaProgramInfo.SessionModeTrigger));
            Assert.Equal("10/0/1", Channel(Variables.gvaProgramInfo.AutomationModeTrigger));
            Assert.Equal("3/2/17", Channel(Variables.gvaProgramInfo.SpeakerMic));
            Assert.Equal("5/2/1", Channel(Variables.gvaProgramInfo.ProgramBus));
            Assert.Equal("5/2/3", Channel(Variables.gvaSwitcherInfo[2].LocalProgramBus));
            Assert.Equal("3/1/1", Channel(Variables.gvaMembers[33].SystemChannel));
            Assert.Equal("2/1/1", Channel(Variables.gvaMembers[33].NetworkMic));
            Assert.Equal("10/1/14", Channel(Variables.gvaMembers[33].QueueTrigger));
            Assert.Equal("10/1/15", Channel(Variables.gvaMembers[33].OnTrigger));

            string sShown = null;
            MyProject.Forms.frmSetup.Shown += (sender, e) => { sShown = ((Form)sender).Text; ((Form)sender).Close(); };
            Raise("btnCfg_Click");
            Assert.Equal("Configuration", sShown);
        }

        [Fact]
        public void MainMenuClearsBothModeTriggers()
        {
            Raise("btnSettings_Click");
            Raise("btnSession_Click");
            Raise("btnMenu_Click");

            Assert.Equal(0, Variables.gvaProgramInfo.iMode);
            Assert.True(form.pnlMain.Visible);
            Assert.False(form.pnlSession.Visible);
            AssertGPIOState(Variables.gvaProgramInfo.AutomationModeTrigger, 0);
        }

        [Fact]
        public void FaderMoveSendsGainAndZeroButtonSetsUnity()
        {
            Raise("btnSettings_Click");
            Sessions.UpdateActiveList(70, 1);
            TrackBar tbFader = Variables.gvaFaders[0].tbFader;

            tbFader.Value = 974;
            form.tbGainFader_Scroll(tbFader, EventArgs.Empty);
            byte[] bFrame = LastFrame(227);
            Assert.Equal(974, ByteManipulation.rxReadShort(bFrame, 13));
            Assert.Equal(Variables.gvaMembers[70].NetworkMic, ByteManipulation.rxReadInteger(bFrame, 15, true));
            Assert.Equal("Gain (-5db)", Variables.gvaFaders[0].lblGain.Text);

            form.btnGainSetToZero_Click(Variables.gvaFaders[0].btnZeroDB, EventArgs.Empty);
            Assert.Equal(1024, tbFader.Value);
            Assert.Equal(1024, ByteManipulation.rxReadShort(LastFrame(227), 13));
            Assert.Equal("Gain (0db)", Variables.gvaFaders[0].lblGain.Text);
        }

        [Fact]
        public void ExitWritesConfigurationAndClosesOpenForms()
        {
            File.Delete(sPath + "sasconfig.dat");
            Raise("btnExit_Click");

            Assert.True(File.Exists(sPath + "sasconfig.dat"));
            Assert.Empty(Application.OpenForms);
        }
    }
}

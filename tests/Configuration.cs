using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PelsaRia.Tests
{
    public class Configuration : Console
    {
        [Fact]
        public void ConfigurationIsCreatedWhenMissingAndComesBackAsWritten()
        {
            Assert.True(File.Exists(sPath + "sasconfig.dat"));
            Raise("btnSettings_Click");
            Variables.gvaProgramInfo.DefaultChimeGain = 934;
            Variables.gvaProgramInfo.MuteAllMutesAuxMics = true;
            Variables.gvaSwitcherInfo[1].sIPAddress = "127.0.0.1";
            Variables.gvaSwitcherInfo[1].lIPPort = 4001;
            Variables.gvaMembers[79].sName = "Member Eighty";
            Variables.uProgramInfo aWritten = Variables.gvaProgramInfo;
            uint lQueueTrigger = Variables.gvaMembers[79].QueueTrigger;
            Assert.True(FileAccess.WriteConfigFile());

            Variables.gvaProgramInfo = default;
            Variables.gvaMembers = new Variables.MembersInfo[81];
            Variables.gvaSwitcherInfo = new Variables.uSwitcher[5];
            Variables.InitVars();

            Assert.Equal(aWritten, Variables.gvaProgramInfo);
            Assert.Equal("127.0.0.1", Variables.gvaSwitcherInfo[1].sIPAddress);
            Assert.Equal(4001, Variables.gvaSwitcherInfo[1].lIPPort);
            Assert.Equal("Member Eighty", Variables.gvaMembers[79].sName);
            Assert.Equal(lQueueTrigger, Variables.gvaMembers[79].QueueTrigger);
        }

        [Fact]
        public void OptionRadiosSetExactlyTheirFlagUnderItsLabel()
        {
            Assert.StartsWith("Patio Speaker on", Variables.gvaOptions[6].aRadioButton.lbLabel.Text);
            Assert.StartsWith("Unmute Aux mics", Variables.gvaOptions[7].aRadioButton.lbLabel.Text);
            Assert.StartsWith("Show Mute All Status", Variables.gvaOptions[8].aRadioButton.lbLabel.Text);
            Variables.uProgramInfo aExpected = Variables.gvaProgramInfo;

            Variables.gvaOptions[8].aRadioButton.rbYesOpt.Checked = true;
            aExpected.ShowMuteAllStatus = true;
            Assert.Equal(aExpected, Variables.gvaProgramInfo);
            FileAccess.WriteConfigFile();
            Assert.Contains("Show Mute All Status:True", ReadLog("sasconfig.dat"));

            Variables.gvaOptions[8].aRadioButton.rbNoOpt.Checked = true;
            form.rbYes.Checked = true; // the designer's hidden radio is no option
            aExpected.ShowMuteAllStatus = false;
            Assert.Equal(aExpected, Variables.gvaProgramInfo);
            FileAccess.WriteConfigFile();
            Assert.Contains("Show Mute All Status:False", ReadLog("sasconfig.dat"));
        }

        [Fact]
        public void GainPulldownSetsTheDefaultItsLabelNames()
        {
            ComboBox cbMemberMics = Variables.gvaGainPullDowns[3].cbComboBox;
            Assert.Equal("Member Mics", Variables.gvaGainPullDowns[3].lblLabel.Text);

            cbMemberMics.SelectedIndex = cbMemberMics.Items.IndexOf("-6dB");

            Assert.Equal(964, Variables.gvaProgramInfo.DefaultMemberMicGain);
            Assert.Equal(0, Variables.gvaProgramInfo.DefaultAuxMicGain);
            FileAccess.WriteConfigFile();
            Assert.Contains("Default Member Mic Level:964", ReadLog("sasconfig.dat"));
        }
    }
}

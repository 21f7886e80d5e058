using System.Drawing;
using System.IO;
using Xunit;

namespace PelsaRia.Tests
{
    public class SwitcherLink : Console
    {
        [Fact]
        public void TriggerStateTurnsMemberOnShowsFaderAndLogsActivity()
        {
            Raise("btnSettings_Click");
            Variables.gvaSwitcherInfo[1].sIPAddress = "127.0.0.1";
            Variables.Channel aTrigger = new Variables.Channel { FullNumber = Variables.gvaMembers[40].OnTrigger };

            Arrive(1, 139, new object[] { 0, 1, 12, 1, aTrigger.FullNumber, 1 });
            Raise("tmrDecode_Tick");

            Assert.Equal(Constants.gcOnColor, Variables.gvaMembers[40].btnMember.BackColor);
            Assert.Equal((short)1, Variables.gvaSwitcherInfo[1].iTriggerState[aTrigger.ChannelNumber]);
            Assert.Equal("Name 41", Variables.gvaFaders[0].lblName.Text);
            Assert.Equal(Variables.gvaMembers[40].NetworkMic, Variables.gvaFaders[0].lCurrentChannel);
            Assert.Matches(@"\n\S.{24}127\.0\.0\.1 {11}Received 1 Trigger State", ReadLog("Eventlog.txt"));
        }
    }
}

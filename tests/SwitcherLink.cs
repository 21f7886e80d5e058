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

        [Fact]
        public void FrameWithBadChecksumIsLoggedAndAskedForAgain()
        {
            Arrive(0, 133, new object[] { 0, 0, 0 }, iCheckSum: 5);
            Raise("tmrDecode_Tick");

            Assert.Contains("RIO Check Sum Error System Description", ReadLog("Errorlog.txt"));
            Assert.Equal(140, ByteManipulation.rxReadShort(LastFrame(231), 9));
            Assert.True(Variables.gvaSwitcherInfo[0].aOpenInfoRequests.FindRequest(140));
        }

        [Fact]
        public void DecodeWaitsForWholeFramePassesOverStrayBytesAndWrapsTheRing()
        {
            SocketForm.uSwitcherSockets aSocket = SocketForm.gvaSwitchers[0];
            int lSize = aSocket.bReceiveBuffer.Length;
            aSocket.lRxBufIn = aSocket.lRxBufOut = lSize - 9;
            foreach (byte bStray in new byte[] { 7, 133, 0, 0 }) // a stray byte, then a frame cut short
                aSocket.bReceiveBuffer[aSocket.lRxBufIn++] = bStray;
            Arrive(0, 129, new object[] { 0, 0, 100 }); // a login frame across the buffer's end
            int lEnd = aSocket.lRxBufIn;

            aSocket.lRxBufIn = 2;
            Raise("tmrDecode_Tick");
            Assert.Equal(lSize - 5, aSocket.lRxBufOut);
            Assert.Equal(0, Variables.gvaSwitcherInfo[0].iStartupStep);

            aSocket.lRxBufIn = lEnd;
            Raise("tmrDecode_Tick");
            Assert.Equal(lEnd, aSocket.lRxBufOut);
            Assert.Equal(1, Variables.gvaSwitcherInfo[0].iStartupStep);
        }

        [Fact]
        public void TimersAfterTheLicenceRefusalLogNoErrors()
        {
            SocketForm.gvaSwitchers.RemoveRange(1, SocketForm.gvaSwitchers.Count - 1); // as Load left it
            Raise("tmrPoll_Tick");
            Raise("tmrDecode_Tick");

            Assert.False(File.Exists(sPath + "Errorlog.txt"));
        }

        [Fact]
        public void AlphaListRecordsItsChannelCountsPerSystem()
        {
            Arrive(0, 130, new object[] { 0, 0, 15, 3, (byte)1, 0x00030000u, (byte)'A', 0x00030001u, (byte)'B', 0x01030002u, (byte)'C' });
            Raise("tmrDecode_Tick");

            Assert.Equal(3, Variables.gvaSwitcherInfo[0].aSystems[3].iInputChannelCount);
            Assert.Equal(2, Variables.gvaSwitcherInfo[0].aSystems[3].iUserInputCount);
            Assert.Equal(1, Variables.gvaSwitcherInfo[0].aSystems[3].iBusInputCount);
        }

        [Fact]
        public void LoginFrameIsAnsweredWithLoginTypeAndMovesStartupOn()
        {
            Arrive(2, 129, new object[] { 0, 0, 100 });
            Raise("tmrDecode_Tick");

            Assert.Equal(120, LastFrame(129)[5]);
            Assert.Equal(1, Variables.gvaSwitcherInfo[2].iStartupStep);
        }

        [Fact]
        public void GainTallyMovesTheSpeakingMembersFader()
        {
            Raise("btnSettings_Click");
            Sessions.UpdateActiveList(70, 1);

            Arrive(2, 147, new object[] { 0, 2, 1, 1, 0, 1, 1054, Variables.gvaMembers[70].NetworkMic });
            Raise("tmrDecode_Tick");

            Assert.Equal(1054, Variables.gvaFaders[0].tbFader.Value);
            Assert.Equal("Gain (+3db)", Variables.gvaFaders[0].lblGain.Text);
        }

        [Fact]
        public void PollAsksForEachStartupRequestOnlyOnceTheLastIsAnswered()
        {
            var aSteps = new (short iRequest, byte bType, object[] aAnswer)[]
            {
                (140, 133, new object[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 }),
                (15, 130, new object[] { 0, 0, 15, 0, (byte)0 }),
                (25, 130, new object[] { 0, 0, 25, 0, (byte)0 }),
                (55, 130, new object[] { 0, 0, 55, 0, (byte)0 }),
                (1, 138, new object[] { 0, 0, 0 }),
                (247, 139, new object[] { 0, 0, 12, 0 }),
                (300, 147, new object[] { 0, 0, 2, 0, 0, 1 }),
                (310, 147, new object[] { 0, 0, 2, 0, 0, 2 }),
                (311, 147, new object[] { 0, 0, 2, 0, 0, 15 }),
            };
            Variables.gvaSwitcherInfo[0].tConnected = true;
            Raise("tmrPoll_Tick");
            foreach (var aStep in aSteps)
            {
                Raise("tmrPoll_Tick");
                Assert.Equal(aStep.iRequest, ByteManipulation.rxReadShort(LastFrame(231), 9));
                Variables.gvlTXCount = 0;
                Raise("tmrPoll_Tick");
                Assert.Equal(0, Variables.gvlTXCount);

                Arrive(0, aStep.bType, aStep.aAnswer);
                Raise("tmrDecode_Tick");
            }
            Raise("tmrPoll_Tick");
            Raise("tmrPoll_Tick");
            Assert.False(Variables.gvaSwitcherInfo[0].tStartup);
        }
    }
}

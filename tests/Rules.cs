using System.Linq;
using Xunit;

namespace PelsaRia.Tests
{
    public class Rules : Console
    {
        [Fact]
        public void ActiveAndQueueListsCloseUpAsMembersGoOff()
        {
            foreach (short iMember in new short[] { 3, 5, 7 })
                Sessions.UpdateActiveList(iMember, 1);
            Sessions.UpdateActiveList(5, 0);
            Sessions.UpdateActiveList(9, 0); // not on: nothing changes
            Assert.Equal(new short[] { 3, 7 }, Variables.gviCurrentActive.Take(Variables.gviCurrentActiveCount));
            Assert.Equal("Name 8", Variables.gvaFaders[1].lblName.Text);
            Assert.Equal("", Variables.gvaFaders[2].lblName.Text);

            Sessions.UpdateQueueList(4, 2);
            Sessions.UpdateQueueList(6, 2);
            Sessions.UpdateQueueList(4, 0);
            Assert.Equal(new short[] { 6 }, Variables.gviCurrentQueue.Take(Variables.gviCurrentQueueCount));
        }
    }

    public class FrameRules
    {
        [Fact]
        public void FrameHelpersRoundTripInSevenBitBytes()
        {
            Variables.gvlTXCount = 0;
            ByteManipulation.txLoadShort(16383);
            ByteManipulation.txLoadFullInteger(0x0A020123u, true);
            ByteManipulation.txLoadInteger(300000);

            Assert.All(Variables.gvbTXBuffer, bByte => Assert.True(bByte < 128));
            Assert.Equal(16383, ByteManipulation.rxReadShort(Variables.gvbTXBuffer, 0));
            Assert.Equal(0x0A020123u, ByteManipulation.rxReadInteger(Variables.gvbTXBuffer, 2, true));
            Assert.Equal(300000u, ByteManipulation.rxReadInteger(Variables.gvbTXBuffer, 7, false));
            byte[] bFull = Enumerable.Repeat((byte)127, 200).ToArray();
            Assert.Equal(127 * 197 & 0x3FFF, ByteManipulation.GetByteCheckSum(bFull, 200, 3));
        }

        [Fact]
        public void FrameVersionIsNewerOnlyByItsPartsInOrder()
        {
            Assert.False(ByteManipulation.CheckFrameVersion("4.9.0", "5.1.0")); // older major, higher minor
            Assert.False(ByteManipulation.CheckFrameVersion("4.10.0", "5.9.0")); // longer but older
            Assert.True(ByteManipulation.CheckFrameVersion("5.10.0", "5.9.0"));
            Assert.True(ByteManipulation.CheckFrameVersion("5.9.0.1", "5.9.0"));
        }

        [Fact]
        public void OpenInfoRequestsAreAddedOnceFoundAndRemoved()
        {
            Variables.uInfoRequests aRequests = default;
            aRequests.AddRequest(140);
            aRequests.AddRequest(15);
            aRequests.AddRequest(140);
            Assert.Equal(2, aRequests.bCount);

            aRequests.RemoveRequest(140);
            Assert.False(aRequests.FindRequest(140));
            Assert.True(aRequests.FindRequest(15));
            aRequests.AddRequest(25); // takes the freed place
            Assert.Equal(2, aRequests.bMax);

            aRequests.RemoveRequest(15);
            aRequests.RemoveRequest(25);
            Assert.Equal(0, aRequests.bMax);
            Assert.False(aRequests.FindRequest(25));
        }
    }
}

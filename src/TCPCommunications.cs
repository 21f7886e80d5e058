using Microsoft.VisualBasic;

namespace PelsaRia
{
    internal static class TCPCommunications
    {
        public static void SendtoSingleIP(byte[] bSend, short iIndex)
        {
            SocketForm.gvaSwitchers[iIndex].SwitcherSocket.Write(bSend);
        }
    }
}

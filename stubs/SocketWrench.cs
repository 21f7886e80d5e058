// Stand-in for SocketTools SocketWrench, the commercial socket component that no package registry
// serves. Only the members PelsaRia calls. Its runtime licence check stays in force: no key ships
// with the project, so Initialize refuses every key, and Connect, Write and Read refuse because no
// Initialize has succeeded. It raises no events.
using System;

namespace SocketTools
{
    public class SocketWrench
    {
        public event EventHandler OnConnect;
        public event EventHandler OnDisconnect;
        public event EventHandler OnRead;

        public bool Blocking { get; set; }

        public bool Secure { get; set; }

        public string LastErrorString { get; private set; } = "";

        public bool Initialize(string strLicenseKey)
        {
            LastErrorString = "SocketWrench: the runtime licence key is not valid; this copy is not licensed.";
            return false;
        }

        public void Reset()
        {
        }

        public bool Connect(string strHostName, int nHostPort, int nTimeout) => NotInitialized() == 0;

        public int Write(byte[] lpvBuffer) => NotInitialized();

        public int Read(byte[] lpvBuffer, int nLength) => NotInitialized();

        public void Disconnect()
        {
        }

        private int NotInitialized()
        {
            LastErrorString = "SocketWrench: not initialized with a valid runtime licence.";
            return -1;
        }
    }
}

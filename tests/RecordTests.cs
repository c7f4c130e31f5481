/*
 * Checks the records' stored state: the server reports the Sony protocol and an unset RemotePort
 * until one is stored, the two communication flags are stored separately, and a new camera carries
 * a limit of 1000.
 */
using SoftwareHouse.CrossFire.Common.VideoObjectDefinitions;
using SonyObjects;
using Xunit;

namespace Tests
{
    public class RecordTests
    {
        [Fact]
        public void ServerIsSonyAndRemotePortIsUnsetUntilStored()
        {
            SonyServer server = new SonyServer();
            Assert.Equal(VideoProtocolType.Sony, server.VideoProtocolEnum);
            // Unset reads as int.MinValue here, not the 0 that a plain unset slot gives.
            Assert.Equal(int.MinValue, server.RemotePort);
            server.RemotePort = 9000;
            Assert.Equal(9000, server.RemotePort);
        }

        [Fact]
        public void CommlossAndCommRestoreAreSeparateFlags()
        {
            SonyServer server = new SonyServer();
            // Setting the flags to opposite values shows that writing one does not change the
            // other.
            server.CommRestore = false;
            server.Commloss = true;
            Assert.True(server.Commloss);
            Assert.False(server.CommRestore);
        }

        [Fact]
        public void CameraLimitIsSetOnInitialization()
        {
            // The limit is in place right after construction, because the record's base
            // constructor calls Initialize(false).
            Assert.Equal(1000, new SonyCamera().TotalCameras);
        }
    }
}

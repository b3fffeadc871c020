using Xunit;

/// <summary>
/// util.SpeakerTest and DeviceManagerWrapper, with the state of the speaker and dongle device
/// stand-ins as evidence.
/// </summary>
public class DeviceTests
{
    [Fact]
    public unsafe void EachSpeakerChannelPlaysAndStops()
    {
        // Both arrays list the channels in the same order. Index i therefore plays and stops the
        // same channel, and i is also its slot in m_on.
        Action[] plays = { util.SpeakerTest.playFrontLeft, util.SpeakerTest.playFrontRight, util.SpeakerTest.playRearLeft, util.SpeakerTest.playRearRight,
            util.SpeakerTest.playCenter, util.SpeakerTest.playWoofer, util.SpeakerTest.playSideLeft, util.SpeakerTest.playSideRight };
        Action[] stops = { util.SpeakerTest.stopFrontLeft, util.SpeakerTest.stopFrontRight, util.SpeakerTest.stopRearLeft, util.SpeakerTest.stopRearRight,
            util.SpeakerTest.stopCenter, util.SpeakerTest.stopWoofer, util.SpeakerTest.stopSideLeft, util.SpeakerTest.stopSideRight };
        impl.speaker.Manager* speaker = NativeMethods.factory();
        // Copies the eight native flags into a managed array so that xunit can compare them.
        bool[] on() { var state = new bool[8]; for (int i = 0; i < 8; i++) state[i] = speaker->m_on[i]; return state; }

        for (int channel = 0; channel < 8; channel++)
        {
            plays[channel]();
            // Only the played channel may be on: the expected sequence is true at index channel
            // alone.
            Assert.Equal(Enumerable.Range(0, 8).Select(i => i == channel), on());
            stops[channel]();
            Assert.DoesNotContain(true, on());
        }
        Assert.Equal(8u, util.SpeakerTest.getChannelsCount());
    }

    [Fact]
    public unsafe void DongleDeviceManagerHoldsWhatWasSet()
    {
        var wrapper = new DeviceManagerWrapper();
        wrapper.setSleepAfterDongleStart(1500);
        wrapper.setSleepAfterDongleStop(250);
        wrapper.addDonglePauseDevice(0x0BDA, 0x8153);
        wrapper.addDonglePauseDevice(0x1234, 0x5678);

        DeviceManager* device = Module1.createDeviceManager();
        Assert.Equal((1500, 250), ((int)device->m_sleepAfterStart, (int)device->m_sleepAfterStop));
        // Each pause device is expected as vendor and product in one value: 0x0BDA and 0x8153 give
        // 0x0BDA8153. Take keeps only the counted entries.
        Assert.Equal(new uint[] { 0x0BDA8153, 0x12345678 }, new[] { device->m_pauseDevice[0], device->m_pauseDevice[1] }.Take(device->m_pauseDeviceCount));
    }
}

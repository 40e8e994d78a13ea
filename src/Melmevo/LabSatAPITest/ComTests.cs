/*
 * Drives each COM wrapper through a LabSatApiCom. A test sets Options, runs Command.Execute, and
 * compares the lines that StandInUnit.Lines pulls from OutputText with the expected command lines.
 * IClassFixture gives the whole class one shared StandInUnit instance. Options stay set on a
 * wrapper between calls, so several tests clear one option at a time and expect the next rule to
 * show.
 */
using System;
using Melmevo.LabSat3WBAPI;
using Melmevo.LabSatAPI;
using Xunit;

namespace Melmevo.LabSatAPITest
{
    /// <summary>
    /// The COM face: LabSatApiCom picks the unit, each wrapper's Options reach it.
    /// </summary>
    public class ComTests : IClassFixture<StandInUnit>
    {
        /// <summary>
        /// Each entry of the returned array is one line the unit reported for this Execute.
        /// </summary>
        private static string[] Sent(IComBase command)
        {
            command.Execute();
            return StandInUnit.Lines(command.OutputText);
        }

        [Fact]
        public void EachWrapperSendsItsOptionsToTheUnitAtTheAddress()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address };

            labSat.Attenuation.Options.ApplyToCh2 = YesNoNotSet.Yes;
            labSat.Attenuation.Options.AttenuationLevel = 5;
            // A channel flag and a level are expected together on one line, not as separate lines.
            Assert.Equal(new[] { "ATTN:CH2:5" }, Sent(labSat.Attenuation.Command));

            labSat.Mute.Options.Mute = YesNoNotSet.No;
            Assert.Equal(new[] { "MUTE:N" }, Sent(labSat.Mute.Command));

            // Enum members with a leading underscore, such as _1, _10 and _1PPS, reach the wire
            // without it, because Format trims '_'.
            labSat.Config.ConfigConstellation.Options.Quantization = Quantization._1;
            labSat.Config.ConfigConstellation.Options.Bandwidth = Bandwith._10;
            labSat.Config.ConfigConstellation.Options.Frequency1 = 1575;
            // Frequency2 and Frequency3 stay at 0, and the test expects no FREQ line for them.
            Assert.Equal(new[] { "CONF:CONS:QUAN:1", "CONF:CONS:BW:10", "CONF:CONS:FREQ:1575" }, Sent(labSat.Config.ConfigConstellation.Command));

            labSat.Config.ConfigPlay.Options.Loop = YesNoNotSet.Yes;
            Assert.Equal(new[] { "CONF:PLAY:LOOP:Y" }, Sent(labSat.Config.ConfigPlay.Command));

            labSat.Config.ConfigSetup.Options.SetExternalRef = ClockReference.OCXO;
            labSat.Config.ConfigSetup.Options.Channel1DigitalRecordMode = ChannelDigitalRecordMode._1PPS;
            Assert.Equal(new[] { "CONF:SETUP:CLKREF:OCXO", "CONF:SETUP:DIGI:CH1:1PPS" }, Sent(labSat.Config.ConfigSetup.Command));

            labSat.Config.ConfigSetupDisplay.Options.Brightness = 91;
            labSat.Config.ConfigSetupDisplay.Options.SetBrightness = true;
            // Brightness goes out only because SetBrightness is true.
            Assert.Equal(new[] { "CONF:SETUP:DISPLAY:BRIGHTNESS:91" }, Sent(labSat.Config.ConfigSetupDisplay.Command));

            labSat.Config.ConfigSetupCan.Options.Channel2BaudRate = "M15";
            labSat.Config.ConfigSetupCan.Options.LogFile = YesNoNotSet.Yes;
            Assert.Equal(new[] { "CONF:SETUP:CAN:CH2:BAUD:M15", "CONF:SETUP:CAN:LOGFILE:Y" }, Sent(labSat.Config.ConfigSetupCan.Command));

            labSat.Config.ConfigSetupRS232.Options.ReplayFile = YesNoNotSet.No;
            Assert.Equal(new[] { "CONF:SETUP:RS232:REPLAYFILE:N" }, Sent(labSat.Config.ConfigSetupRS232.Command));

            labSat.Media.Options.DeleteFileWithName = "scenario1";
            Assert.Equal(new[] { "MEDIA:DELETE:scenario1" }, Sent(labSat.Media.Command));

            labSat.Monitor.Options.NmeaEnabled = YesNoNotSet.No;
            // For NmeaEnabled, No is expected as OFF, not as N.
            Assert.Equal(new[] { "MON:NMEA:OFF" }, Sent(labSat.Monitor.Command));

            labSat.PlayFile.Options.Stop = YesNoNotSet.Yes;
            // Stop Yes is expected as a name-only line with no value.
            Assert.Equal(new[] { "PLAY:STOP" }, Sent(labSat.PlayFile.Command));

            labSat.RecordFile.Options.Stop = YesNoNotSet.Yes;
            Assert.Equal(new[] { "REC:STOP" }, Sent(labSat.RecordFile.Command));

            // Find and GetLabSatType have no options, so only the bare names are expected.
            Assert.Equal(new[] { "FIND" }, Sent(labSat.Find.Command));
            Assert.Equal(new[] { "TYPE" }, Sent(labSat.GetLabSatType.Command));
        }

        [Fact]
        public void WrappersFindTheUnitBySerialNumberAndVersion()
        {
            // A value that is not an address, paired with Version 3, is expected to go through
            // discovery, where FindUnit sends "3:12345".
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = "12345", Version = 3 };
            Assert.Equal(new[] { "TYPE" }, Sent(labSat.GetLabSatType.Command));
        }

        [Fact]
        public void AValueThatIsNeitherAddressNorSerialNumberLeavesNoUnit()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address, Version = 3 };
            // The new value must replace the earlier address. When no unit answers within 1000 ms,
            // FindUnit turns the SocketException into a TimeoutException.
            labSat.SerialNumberOrIpAddress = "not a unit";
            Assert.Throws<TimeoutException>(() => labSat.GetLabSatType.Command.Execute());
        }

        [Fact]
        public void AttenuationSendsALevelWithoutAChannelFlagAloneAndNothingWhenUnset()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address };
            // With nothing set, bare ATTN is expected, which LabSatCommandBase sends when it
            // builds no line.
            Assert.Equal(new[] { "ATTN" }, Sent(labSat.Attenuation.Command));
            labSat.Attenuation.Options.AttenuationLevel = 10;
            Assert.Equal(new[] { "ATTN:10" }, Sent(labSat.Attenuation.Command));
        }

        [Fact]
        public void MediaChangesToRootBeforeUpBeforeANamedDirectory()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address };
            labSat.Media.Options.ChangeDirectoryToRoot = YesNoNotSet.Yes;
            labSat.Media.Options.ChangeDirectoryUpOneLevel = YesNoNotSet.Yes;
            labSat.Media.Options.ChangeDirectoryTo = "New Folder(1)";
            // With all three set, only the root change is expected; clearing options one at a time
            // exposes up-one-level, then the named directory.
            Assert.Equal(new[] { "MEDIA:CHDIR:\\" }, Sent(labSat.Media.Command));
            labSat.Media.Options.ChangeDirectoryToRoot = YesNoNotSet.NotSet;
            Assert.Equal(new[] { "MEDIA:CHDIR:.." }, Sent(labSat.Media.Command));
            labSat.Media.Options.ChangeDirectoryUpOneLevel = YesNoNotSet.NotSet;
            Assert.Equal(new[] { "MEDIA:CHDIR:New Folder(1)" }, Sent(labSat.Media.Command));
        }

        [Fact]
        public void PlayAndRecordTakeZeroSecondsAsNotGiven()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address };
            labSat.PlayFile.Options.FileName = "APITestScenario";
            labSat.PlayFile.Options.PlayForSeconds = 5;
            // FromSeconds left at 0 adds no START part, so only :DUR:5 follows the file name.
            Assert.Equal(new[] { "PLAY:FILE:APITestScenario:DUR:5" }, Sent(labSat.PlayFile.Command));
            labSat.RecordFile.Options.FileName = "APITestScenario";
            // RecordForSeconds at 0 adds no DUR part.
            Assert.Equal(new[] { "REC:FILE:APITestScenario" }, Sent(labSat.RecordFile.Command));
        }

        [Fact]
        public void SetupSendsNoTimeForTheFirstOfJanuaryOfYearOneOrOneHundred()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address };
            var setup = labSat.Config.ConfigSetup;
            setup.Options.PowerSavingMode = YesNoNotSet.No;
            Assert.Equal(new[] { "CONF:SETUP:PSAV:N" }, Sent(setup.Command));
            setup.Options.SetDeviceTime = new DateTime(100, 1, 1);
            // The first of January in year 100 counts as no time, so only PSAV goes out.
            Assert.Equal(new[] { "CONF:SETUP:PSAV:N" }, Sent(setup.Command));
            setup.Options.SetDeviceTime = new DateTime(2015, 1, 1, 8, 5, 3);
            // 08:05:03 on 1 January 2015 is expected as 15:1:1:08:05:03: a two-digit year, an
            // unpadded month and day, and a padded time.
            Assert.Equal(new[] { "CONF:SETUP:PSAV:N", "CONF:SETUP:TIME:MAN:15:1:1:08:05:03" }, Sent(setup.Command));
        }

        [Fact]
        public void DisplaySendsOnlyTheValuesWhoseFlagIsSet()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address };
            var display = labSat.Config.ConfigSetupDisplay;
            display.Options.Brightness = 91;
            display.Options.SetContrast = true;
            // Brightness 91 is dropped because its flag is not set, while SetContrast alone sends
            // Contrast at its unset 0.
            Assert.Equal(new[] { "CONF:SETUP:DISPLAY:CONTRAST:0" }, Sent(display.Command));
        }

        [Fact]
        public void ConfigPlaySendsAPauseOnlyAboveZero()
        {
            var labSat = new LabSatApiCom { SerialNumberOrIpAddress = StandInUnit.Address };
            var play = labSat.Config.ConfigPlay;
            // With Loop unset and the pause at 0, bare CONF:PLAY is expected; the pause 2.5 is
            // then expected with a dot.
            Assert.Equal(new[] { "CONF:PLAY" }, Sent(play.Command));
            play.Options.PauseBeforeLoop = 2.5;
            Assert.Equal(new[] { "CONF:PLAY:PAUSE:2.5" }, Sent(play.Command));
        }
    }
}

using System;
using System.Diagnostics;
using System.Net.Sockets;
using Melmevo.LabSat3WBAPI;
using Melmevo.LabSatAPI;
using Xunit;
using FindCommand = Melmevo.LabSat3WBAPI.FindCommand;
using PlayCommand = Melmevo.LabSat3WBAPI.PlayCommand;
using RecordCommand = Melmevo.LabSat3WBAPI.RecordCommand;
using TypeCommand = Melmevo.LabSat3WBAPI.TypeCommand;

namespace Melmevo.LabSatAPITest
{
    /// <summary>
    /// The .NET face: each command class against the stand-in unit.
    /// </summary>
    public class CommandTests : IClassFixture<StandInUnit>
    {
        /// <summary>
        /// Loopback address where the fixture's unit listens on TCP port 23; every test except the
        /// discovery ones connects to it directly.
        /// </summary>
        private const string Unit = StandInUnit.Address;

        /// <summary>
        /// An OutputText such as "ATTN:CH1:10:CH3:10\r\nOK\r\n" becomes a single-element array
        /// holding just the echoed command.
        /// </summary>
        private static string[] Lines(LabSatCommandBase command)
        {
            return StandInUnit.Lines(command.OutputText);
        }

        [Fact]
        public void AttenuationSetsTheLevelOnEachChosenChannel()
        {
            var command = new AttenuationCommand(Unit);
            // CH2 is left unset, so it does not appear, and the one level is repeated after each
            // chosen channel in a single line.
            command.Execute(new AttenuationCommandParams { SetCh1 = true, SetCh3 = true, AttenuationLevel = 10 });
            Assert.Equal(new[] { "ATTN:CH1:10:CH3:10" }, Lines(command));
        }

        [Fact]
        public void MuteSendsYesOrNoForEachChosenChannel()
        {
            var command = new MuteCommand(Unit);
            // Mute = false is sent as N, and SetCh2 = false drops CH2, so only CH1 and CH3 appear.
            command.Execute(new MuteCommandParams { Mute = false, SetCh1 = true, SetCh2 = false, SetCh3 = true });
            Assert.Equal(new[] { "MUTE:CH1:N:CH3:N" }, Lines(command));
        }

        [Fact]
        public void ConfigConstellationSendsBandwidthAndFrequenciesAfterQuantization()
        {
            var command = new ConfigCommand(Unit);
            // The expected order is quantization, then bandwidth, then both frequencies in one
            // line, which is not the order the properties are set here.
            command.Execute(new ConfigConstellationCommandParameters { Frequency1 = 1583, Frequency2 = 1227, Quantization = Quantization._2, Bandwidth = Bandwith._56 });
            Assert.Equal(new[] { "CONF:CONS:QUAN:2", "CONF:CONS:BW:56", "CONF:CONS:FREQ:1583:1227" }, Lines(command));
        }

        [Fact]
        public void ConfigPlaySendsLoopAndPauseInTheInvariantCulture()
        {
            var command = new ConfigCommand(Unit);
            // A fractional pause is expected with a dot as its separator, so its formatting must
            // not follow the current culture.
            command.Execute(new ConfigPlayCommandParameters { Loop = false, PauseBeforeLoop = 2.5 });
            Assert.Equal(new[] { "CONF:PLAY:LOOP:N", "CONF:PLAY:PAUSE:2.5" }, Lines(command));
        }

        [Fact]
        public void ConfigSetupSendsAManualTimeWithUtcTurnedOff()
        {
            var command = new ConfigCommand(Unit);
            // Even with UseUTCTime true, giving a manual time is expected to send UTC:N before the
            // TIME:MAN line, and that line cuts the year to its last two digits.
            command.Execute(new ConfigSetupCommandParameters
            {
                PowerSavingMode = true,
                SetExternalRef = ClockReference.EXT,
                UseUTCTime = true,
                SetTimeOnDevice = new DateTime(2014, 4, 22, 12, 11, 10),
                Channel3DigitalRecordMode = ChannelDigitalRecordMode.CAN2
            });
            Assert.Equal(
                new[] { "CONF:SETUP:PSAV:Y", "CONF:SETUP:CLKREF:EXT", "CONF:SETUP:TIME:UTC:N", "CONF:SETUP:TIME:MAN:14:4:22:12:11:10", "CONF:SETUP:DIGI:CH3:CAN2" },
                Lines(command));
        }

        [Fact]
        public void ConfigSetupDisplaySendsBrightnessAndContrast()
        {
            var command = new ConfigCommand(Unit);
            command.Execute(new ConfigSetupDisplayCommandParameters { Brightness = 52, Contrast = 50 });
            Assert.Equal(new[] { "CONF:SETUP:DISPLAY:BRIGHTNESS:52", "CONF:SETUP:DISPLAY:CONTRAST:50" }, Lines(command));
        }

        [Fact]
        public void ConfigSetupCanSendsSilentRecordingAndBaudRate()
        {
            var command = new ConfigCommand(Unit);
            // The baud rate is a string and goes out exactly as given.
            command.Execute(new ConfigSetupCanCommandParameters { SilentRecording = true, Channel1BaudRate = "K9600" });
            Assert.Equal(new[] { "CONF:SETUP:CAN:SILENT:Y", "CONF:SETUP:CAN:CH1:BAUD:K9600" }, Lines(command));
        }

        [Fact]
        public void ConfigSetupRS232SendsTheFramingAfterTheBaudRateAndItsWait()
        {
            var command = new ConfigCommand(Unit);
            // The watch starts before Execute, so the elapsed time includes every per-line wait
            // inside it.
            var watch = Stopwatch.StartNew();
            command.Execute(new ConfigSetupRS232CommandParameters { Parity = Parity.EVEN, Stopbits = Stopbits._2, Databits = Databits._6, BaudRate = "9600" });
            Assert.Equal(
                new[] { "CONF:SETUP:RS232:BAUD:9600", "CONF:SETUP:RS232:DATABITS:6", "CONF:SETUP:RS232:STOPBITS:2", "CONF:SETUP:RS232:PARITY:EVEN" },
                Lines(command));
            // Four replies of 200 ms each, and 200 ms before each of the three dependent lines: 1400 ms
            // less a few ms that the reply waits can end early; without the dependency waits about 800 ms.
            Assert.True(watch.ElapsedMilliseconds >= 1300);
        }

        [Fact]
        public void MediaChangesDirectoryListsAndDeletes()
        {
            var command = new MediaCommand(Unit);
            // Each true flag or non-null name adds one MEDIA line, and going up one level is sent
            // as the directory "..".
            command.Execute(new MediaCommandParams { ChangeDirectoryUpOneLevel = true, ListDirectoriesAndFiles = true, DeleteFileWithName = "scenario1" });
            Assert.Equal(new[] { "MEDIA:CHDIR:..", "MEDIA:LIST", "MEDIA:DELETE:scenario1" }, Lines(command));
        }

        [Fact]
        public void MonitorSendsEachChosenOutput()
        {
            var command = new MonitorCommand(Unit);
            // The expected order, SAT then LOC then NMEA:ON, differs from the initializer's order,
            // so the order comes from the command and not from the parameters.
            command.Execute(new MonitorCommandParams { NMEAOutput = true, CNO = true, Location = true });
            Assert.Equal(new[] { "MON:SAT", "MON:LOC", "MON:NMEA:ON" }, Lines(command));
        }

        [Fact]
        public void PlayStartsAFileAndStops()
        {
            var command = new PlayCommand(Unit);
            // FromSeconds 0.1 and PlayForSeconds 10 become START:0.1 and DUR:10 in the same line
            // as the file name.
            command.Execute(new PlayCommandParams { FileName = "APITestScenario", FromSeconds = 0.1, PlayForSeconds = 10 });
            Assert.Equal(new[] { "PLAY:FILE:APITestScenario:START:0.1:DUR:10" }, Lines(command));
            // The same command object is reused, and the next assertion shows that OutputText then
            // holds only this second call's echoes.
            command.Execute(new PlayCommandParams { Stop = true });
            Assert.Equal(new[] { "PLAY:STOP" }, Lines(command));
        }

        [Fact]
        public void RecordStartsAFileAndStops()
        {
            var command = new RecordCommand(Unit);
            command.Execute(new RecordCommandParams { FileName = "APITestScenario", RecordForSeconds = 20 });
            Assert.Equal(new[] { "REC:FILE:APITestScenario:DUR:20" }, Lines(command));
            command.Execute(new RecordCommandParams { Stop = true });
            Assert.Equal(new[] { "REC:STOP" }, Lines(command));
        }

        [Fact]
        public void FindSendsTheBareCommand()
        {
            var command = new FindCommand(Unit);
            command.Execute(new FindCommandParameters());
            Assert.Equal(new[] { "FIND" }, Lines(command));
        }

        [Fact]
        public void TypeSendsTheBareCommand()
        {
            var command = new TypeCommand(Unit);
            command.Execute(new TypeCommandParameters());
            Assert.Equal(new[] { "TYPE" }, Lines(command));
        }

        [Fact]
        public void ACommandFindsTheUnitByVersionAndSerialNumber()
        {
            // No address is given here, so the unit is found through LABSAT_DISCOVERY_ADDRESS,
            // which the fixture sets to 127.0.0.1. The unit answers a UDP query only when its text
            // equals its version, a colon and its serial number.
            var command = new TypeCommand(3, "12345");
            command.Execute(new TypeCommandParameters());
            Assert.Equal(new[] { "TYPE" }, Lines(command));
        }

        [Fact]
        public void ParametersWithNothingSetSendTheCommandAndSectionAlone()
        {
            var command = new ConfigCommand(Unit);
            // A parameters object with no property set still sends the bare section line.
            command.Execute(new ConfigSetupRS232CommandParameters());
            Assert.Equal(new[] { "CONF:SETUP:RS232" }, Lines(command));
        }

        [Fact]
        public void ASerialNumberNoUnitAnswersThrowsNamingIt()
        {
            // The unit ignores a discovery query that names another serial number, so no reply
            // comes and the command is expected to time out with 99999 in the message.
            var error = Assert.Throws<TimeoutException>(() => new TypeCommand(3, "99999").Execute(new TypeCommandParameters()));
            Assert.Contains("99999", error.Message);
        }
    }

    /// <summary>
    /// No stand-in runs while this class does.
    /// </summary>
    public class NoUnitTests
    {
        [Fact]
        public void AnAddressWhereNoUnitListensThrows()
        {
            // Without the fixture, nothing listens on port 23. ThrowsAny also accepts subclasses
            // of SocketException. Tests run one at a time, so no other class's unit is up either.
            Assert.ThrowsAny<SocketException>(() => new TypeCommand(StandInUnit.Address).Execute(new TypeCommandParameters()));
        }
    }
}

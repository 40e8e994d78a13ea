/*
 * Shows the LabSat 3 wideband API working against one unit. Each private method creates a command
 * for the stored address and runs a series of parameter objects through Execute. Each object sets
 * only the properties needed for that step. RunCodeSamples calls the methods in a fixed order,
 * because playback needs the file that recording makes. Some steps rely on timing through
 * Thread.Sleep, and several print the command's OutputText after a call.
 */
using Melmevo.LabSat3WBAPI;
using System;

namespace Melmevo.LabSatAPITest.CodeSamples
{
    public class CSharpLS3WB
    {
        string ipaddress = "192.168.1.124";
        /// <summary>
        /// Scenario name shared by Record and PlayStart, so playback uses the same file name that
        /// was recorded.
        /// </summary>
        string filename = "APITestScenario";

        /// <summary>
        /// Points the samples at the unit with this address instead of the one above.
        /// </summary>
        public CSharpLS3WB(string ipaddress)
        {
            this.ipaddress = ipaddress;
        }

        /// <summary>
        /// Order matters here. Record runs before PlayStart so that the scenario file exists.
        /// Attenuation and Mute run after PlayStart and before PlayStop. Media runs twice, once at
        /// the start and again after Monitor.
        /// </summary>
        public void RunCodeSamples()
        {
            ConfigPlay();
            Media();
            Record();
            PlayStart();
            Attenuation();
            Mute();
            PlayStop();
          Monitor();
            Media();
            ConfigSetup();
        }

        private void Record()
        {
            var RecordCommand = new RecordCommand(this.ipaddress);
            
            
            
            // First call starts recording to the scenario name with no duration set.
            RecordCommand.Execute(new LabSatAPI.RecordCommandParams
            {
                FileName = this.filename
            });

            // Second call adds RecordForSeconds = 20. The 10000 ms sleep that follows lets the
            // stop request arrive before those 20 seconds are up.
            RecordCommand.Execute(new LabSatAPI.RecordCommandParams
            {
                FileName = this.filename, RecordForSeconds=20
            });
            System.Threading.Thread.Sleep(10000);

            // Stopping needs no file name; only Stop is set.
            RecordCommand.Execute(new LabSatAPI.RecordCommandParams
            {
              Stop = true
            });
        }

        private void PlayStart()
        {
            new PlayCommand(this.ipaddress).Execute(new LabSatAPI.PlayCommandParams
            {
                FileName = this.filename
            });

            // Playback is stopped before it is restarted with other settings.
            new PlayCommand(this.ipaddress).Execute(new LabSatAPI.PlayCommandParams
            {
                Stop = true
            });

            // A 200 ms pause separates the stop from the next start.
            System.Threading.Thread.Sleep(200);

            // Restarts the same file with FromSeconds 0.1 and PlayForSeconds 10.
            new PlayCommand(this.ipaddress).Execute(new LabSatAPI.PlayCommandParams
            {
                FileName = this.filename,
                FromSeconds=0.1,
                PlayForSeconds=10
            });
        }


        private void PlayStop()
        {
            new PlayCommand(this.ipaddress).Execute(new LabSatAPI.PlayCommandParams
            {
                Stop = true
            });

        }

        private void Attenuation()
        {
            var AttenuationCommand = new AttenuationCommand(this.ipaddress);

            // With no channel flags, Channels is empty and the argument is just "10".
            AttenuationCommand.Execute(new AttenuationCommandParams
            {
                AttenuationLevel = 10
            });

            // Channels 1 and 3 give the pattern "CH1:{0}:CH3:{0}", so the argument becomes
            // "CH1:10:CH3:10".
            AttenuationCommand.Execute(new AttenuationCommandParams
            {
                SetCh1 = true,
                SetCh3 = true,
                AttenuationLevel = 10
            });

        }

        private void Mute()
        {
            var MuteCommand = new MuteCommand(this.ipaddress);

            // With no channel flags, only the ToYNString form of Mute is sent.
            MuteCommand.Execute(new MuteCommandParams
            {
                Mute = true
            });

            MuteCommand.Execute(new MuteCommandParams
            {
                Mute = false
            });


            MuteCommand.Execute(new MuteCommandParams
            {
                Mute = true,
                SetCh1 = true,
                SetCh2 = true
            });

            // SetCh2 = false leaves channel 2 out, so the pattern is "CH1:{0}:CH3:{0}". Both
            // selected channels get the same unmute value.
            MuteCommand.Execute(new MuteCommandParams
            {
                Mute = false,
                SetCh1 = true,
                SetCh2 = false,
                SetCh3 = true
            });

            MuteCommand.Execute(new MuteCommandParams
            {
                Mute = true,
                SetCh1 = true,
                SetCh3 = true
            });

        }

        private void ConfigDisplay()
        {
            var ConfigCommand = new ConfigCommand(this.ipaddress);
            
            // The display parameter type comes from the LabSatAPI namespace. Brightness and
            // contrast can be sent in separate calls or together in one object.
            ConfigCommand.Execute(new LabSatAPI.ConfigSetupDisplayCommandParameters
            {
                Brightness=91
            });
            ConfigCommand.Execute(new LabSatAPI.ConfigSetupDisplayCommandParameters
            {
                Contrast = 80
            });

            ConfigCommand.Execute(new LabSatAPI.ConfigSetupDisplayCommandParameters
            {
               Brightness=52,
               Contrast=50
            });

        }

        private void ConfigPlay()
        {
            var ConfigCommand = new ConfigCommand(this.ipaddress);

            // PauseBeforeLoop and Loop are sent in separate calls. Each object leaves the other
            // property null.
            ConfigCommand.Execute(new ConfigPlayCommandParameters
            {
                PauseBeforeLoop = 123
            });

            ConfigCommand.Execute(new ConfigPlayCommandParameters
            {
                Loop =false
            });

        }

        private void ConfigSetup()
        {
            var ConfigCommand = new ConfigCommand(this.ipaddress);
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                 PowerSavingMode = true
            });

            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                PowerSavingMode = false
            });

            // Frequency2 and Frequency3 are zero and are dropped, so FREQ is sent as "1583".
            ConfigCommand.Execute(new ConfigConstellationCommandParameters
            {
                Frequency1 = 1583,
                Frequency2 = 0,
                Frequency3 = 0,
                Quantization = Quantization._3,
                Bandwidth = Bandwith._56,
            });
            // Only Frequency3 is dropped, so FREQ is "1583:1227".
            ConfigCommand.Execute(new ConfigConstellationCommandParameters
            {
                Frequency1 = 1583,
                Frequency2 = 1227,
                Frequency3 = 0,
                Quantization = Quantization._2,
                Bandwidth = Bandwith._56,
            });

            // All three frequencies are above zero, so FREQ is "1583:1229:1173".
            ConfigCommand.Execute(new ConfigConstellationCommandParameters
            {
                Frequency1 = 1583,
                Frequency2 = 1229,
                Frequency3 = 1173,
                Quantization = Quantization._1,
                Bandwidth = Bandwith._56,
            });

            // EXT, TCXO and OCXO are each sent in a separate call.
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                SetExternalRef = ClockReference.EXT
            });
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                SetExternalRef = ClockReference.TCXO
            });

            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                SetExternalRef = ClockReference.OCXO
            });


            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                UseUTCTime = true
            });
            // The time alone leaves UseUTCTime null, because the setter changes UseUTCTime only
            // when it already has a value.
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                SetTimeOnDevice = new DateTime(2014, 4, 22, 12, 11, 10)
            });
            // UseUTCTime is written first, so the time setter that runs after it changes it back
            // from true to false.
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                UseUTCTime = true,
                SetTimeOnDevice = new DateTime(2014, 4, 22, 12, 11, 10)
            });

            // Channel modes can be set in any combination; channels left out stay null.
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                Channel2DigitalRecordMode = ChannelDigitalRecordMode.OFF,
                Channel4DigitalRecordMode = ChannelDigitalRecordMode.OFF
            });
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                Channel3DigitalRecordMode = ChannelDigitalRecordMode.CAN2
            });
            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                Channel1DigitalRecordMode = ChannelDigitalRecordMode.DIGI2,
                Channel3DigitalRecordMode = ChannelDigitalRecordMode.RS232
            });

            ConfigCommand.Execute(new ConfigSetupCommandParameters
            {
                Channel2DigitalRecordMode = ChannelDigitalRecordMode.OFF
            });

            // CAN baud rates are strings and are passed exactly as written.
            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                Channel1BaudRate = "K9600"
            });

            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                Channel2BaudRate = "M15"
            });

            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                SilentRecording = true
            });

            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                SilentRecording = false
            });

            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                ReplayFile=true
            });
            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                ReplayFile = false
            });
            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                LogFile = true
            });
            ConfigCommand.Execute(new ConfigSetupCanCommandParameters
            {
                LogFile = false
            });

            //Set to true

            ConfigCommand.Execute(new ConfigSetupRS232CommandParameters
            {
                ReplayFile = true
            });

            // Prints the command's OutputText after the RS232 replay-file change.
            Console.WriteLine(ConfigCommand.OutputText);

            ConfigCommand.Execute(new ConfigSetupRS232CommandParameters
            {
                LogFile = true
            });

            Console.WriteLine(ConfigCommand.OutputText);

            // Baud rate and all three framing values are sent together in one object.
            ConfigCommand.Execute(new ConfigSetupRS232CommandParameters
            {
                BaudRate = "9600",
                Databits = Databits._6,
                Stopbits = Stopbits._2,
                Parity = Parity.EVEN
            });

            Console.WriteLine(ConfigCommand.OutputText);


        }

        private void Monitor()
        {
            var MonCommand = new MonitorCommand(this.ipaddress);

            // NMEAOutput has no attribute of its own. It reaches the device through
            // MonitorTelNetCommandString as NMEA:ON or NMEA:OFF.
            MonCommand.Execute(new MonitorCommandParams { NMEAOutput = true });
            MonCommand.Execute(new MonitorCommandParams { NMEAOutput = false });


            // CNO and Location are sent alone and then together in one object.
            MonCommand.Execute(new MonitorCommandParams {CNO = true });
            MonCommand.Execute(new MonitorCommandParams { Location=true });
            MonCommand.Execute(new MonitorCommandParams { Location = true,CNO=true });

        }

        private void Media()
        {
            var MediaCommand = new MediaCommand(this.ipaddress);
            // Lists the current directory and prints the command's OutputText.
            MediaCommand.Execute(new MediaCommandParams { ListDirectoriesAndFiles = true });
            Console.WriteLine(MediaCommand.OutputText);

            // Enters a folder, goes up one level, returns to the root, and then deletes a file by
            // name.
            MediaCommand.Execute(new MediaCommandParams { ChangeDirectoryTo= "New Folder(1)" });
            MediaCommand.Execute(new MediaCommandParams { ChangeDirectoryUpOneLevel = true });
            MediaCommand.Execute(new MediaCommandParams { ChangeDirectoryToRoot = true });
            MediaCommand.Execute(new MediaCommandParams { DeleteFileWithName= "scenario1" });

        }
    }


}

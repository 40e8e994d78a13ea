/*
 * Runs the C# code samples against the local unit and checks that each expected command line
 * reached it.
 */
using System;
using System.IO;
using Melmevo.LabSatAPITest.CodeSamples;
using Xunit;

namespace Melmevo.LabSatAPITest
{
    public class SampleTests : IClassFixture<StandInUnit>
    {
        [Fact]
        public void TheCodeSamplesReachTheUnit()
        {
            // The stand-in prints each line it gets.
            var printed = new StringWriter();
            // Console output is swapped for a StringWriter because the unit runs in this process
            // and prints every line it receives with Console.WriteLine. The finally block restores
            // the original writer even if a sample throws.
            var console = Console.Out;
            Console.SetOut(printed);
            try
            {
                new CSharpLS3WB(StandInUnit.Address).RunCodeSamples();
            }
            finally
            {
                Console.SetOut(console);
            }

            // Assert.Contains only checks that each line appears somewhere, so order, repeats and
            // extra lines do not matter. MEDIA:CHDIR:\\ in the list is a single backslash.
            var lines = printed.ToString().Split(Environment.NewLine);
            foreach (var expected in new[]
            {
                "ATTN:10", "ATTN:CH1:10:CH3:10", "MUTE:Y", "MUTE:CH1:N:CH3:N", "CONF:PLAY:PAUSE:123", "CONF:PLAY:LOOP:N",
                "CONF:CONS:QUAN:2", "CONF:CONS:BW:56", "CONF:CONS:FREQ:1583:1227", "CONF:SETUP:PSAV:Y", "CONF:SETUP:CLKREF:EXT",
                "CONF:SETUP:TIME:MAN:14:4:22:12:11:10", "CONF:SETUP:DIGI:CH3:CAN2", "CONF:SETUP:CAN:CH1:BAUD:K9600",
                "CONF:SETUP:RS232:BAUD:9600", "CONF:SETUP:RS232:DATABITS:6", "CONF:SETUP:RS232:STOPBITS:2", "CONF:SETUP:RS232:PARITY:EVEN",
                "MON:NMEA:ON", "MON:SAT", "MON:LOC", "MEDIA:LIST", "MEDIA:CHDIR:..", "MEDIA:CHDIR:\\", "MEDIA:DELETE:scenario1",
                "PLAY:FILE:APITestScenario:START:0.1:DUR:10", "PLAY:STOP", "REC:FILE:APITestScenario:DUR:20", "REC:STOP"
            })
            {
                Assert.Contains(expected, lines);
            }
        }
    }
}

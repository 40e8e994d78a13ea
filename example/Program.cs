// Does what a COM client does: dotnet run --project example -- <ip address or serial number> [version]
using System;
using Melmevo.LabSat3WBAPI;
using Melmevo.LabSatAPI;

// Running with no arguments makes args[0] throw IndexOutOfRangeException.
var labSat = new LabSatApiCom { SerialNumberOrIpAddress = args[0] };
if (args.Length > 1)
{
    // A version that is not an integer makes int.Parse throw FormatException.
    labSat.Version = int.Parse(args[1]);
}

// OutputText holds the unit's replies to this Execute.
labSat.GetLabSatType.Command.Execute();
Console.Write(labSat.GetLabSatType.Command.OutputText);

// Options must be set before Execute, which sends them; channels left NotSet are left out.
labSat.Attenuation.Options.ApplyToCh1 = YesNoNotSet.Yes;
labSat.Attenuation.Options.AttenuationLevel = 10;
labSat.Attenuation.Command.Execute();
Console.Write(labSat.Attenuation.Command.OutputText);

labSat.Config.ConfigPlay.Options.Loop = YesNoNotSet.Yes;
labSat.Config.ConfigPlay.Command.Execute();
Console.Write(labSat.Config.ConfigPlay.Command.OutputText);

labSat.Media.Options.ListDirectoriesAndFiles = YesNoNotSet.Yes;
labSat.Media.Command.Execute();
Console.Write(labSat.Media.Command.OutputText);

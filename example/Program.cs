/*
 * Runs the library from the command line and returns the process exit code. It parses a resolution
 * from the first argument and prints the control bindings and message codes that attributes
 * declare. It then writes the remaining file names with their sizes to the list file named by the
 * second argument, reads that file back and prints it.
 */
using System;
using System.IO;
using System.Reflection;
using CustomAttribute;
using CustomEntity;
using SocketLib.Share;
using SocketPackageLib;

// Only the resolution and list path are required; with no further arguments an empty file list is
// saved.
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- RESOLUTION LISTFILE FILE...");
    return 1;
}

Resolution resolution;
try
{
    resolution = args[0];
}
catch (Exception e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}
Console.WriteLine($"resolution: width {resolution.Width}, height {resolution.Height}, text {(string)resolution}");

foreach (var a in typeof(Screen).GetProperty("Resolution").GetCustomAttributes<PropertieReaderAttibutes>())
{
    Console.WriteLine($"Screen.Resolution binds {a.PropertyName} to {a.ControlName}.{a.ControlPropertyName}");
}

// Finds every message class in the library's assembly by the code attribute it carries.
foreach (var type in typeof(SocketPackage).Assembly.GetTypes())
{
    var format = type.GetCustomAttribute<FormatClassAttibutesAttribute>();
    if (format != null)
    {
        Console.WriteLine($"message {type.Name}: code {format.MessageCode}");
    }
}

var list = new UpdateFilePackageShare { Version = "1.0.0", Changelog = "example update" };
for (var i = 2; i < args.Length; i++)
{
    // FileInfo.Length throws for a missing file, which ends the program before anything is saved.
    list.UpdateFiles.Add(new UpdateFilePackageShare.UpdateFileShare { FileName = args[i], FileLength = new FileInfo(args[i]).Length });
}
list.Save(args[1]);
var loaded = UpdateFilePackageShare.Load(args[1]);
Console.WriteLine($"loaded from {args[1]}: version {loaded.Version}, changelog {loaded.Changelog}, {loaded.UpdateType}");
foreach (var file in loaded.UpdateFiles)
{
    Console.WriteLine($"  {file.FileName}: {file.FileLength} bytes");
}
return 0;

class Screen
{
    [PropertieReaderAttibutes(PropertyName = "Resolution", ControlName = "txtResolution", ControlPropertyName = "Text")]
    public Resolution Resolution { get; set; }
}

/*
 * Xunit checks of the shared types. Resolution parsing, its equality and its error message are
 * pinned down. The binding attributes are read back by reflection. Each message class's code is
 * checked against the SocketPackage member of the same name. An update list is checked to survive
 * a save and load round trip.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using CustomAttribute;
using CustomEntity;
using SocketLib.Share;
using SocketPackageLib;
using Xunit;

public class Tests
{
    /// <summary>
    /// Exact message expected from every rejected resolution text, so a changed wording fails these
    /// tests.
    /// </summary>
    private const string BadFormat = "分辨率格式错误，无法解析";

    [Fact]
    public void ParsesResolutionFromText()
    {
        Resolution converted = "1024*768";
        foreach (var resolution in new[] { new Resolution("1024*768"), converted })
        {
            Assert.Equal(1024, resolution.Width);
            Assert.Equal(768, resolution.Height);
            Assert.Equal(new Size(1024, 768), resolution.Size);
            Assert.Equal("1024*768", resolution.ToString());
            Assert.Equal("1024*768", (string)resolution);
        }
        // A missing separator, a non-numeric side and null must all be rejected with the same
        // message.
        foreach (var text in new[] { "1024", "a*768", null })
        {
            Assert.Equal(BadFormat, Assert.Throws<Exception>(() => new Resolution(text)).Message);
        }
    }

    [Fact]
    public void BuildsResolutionFromSides()
    {
        Assert.Equal("800*600", new Resolution("800", "600").ToString());
        // A null side is expected to become 0 rather than fail, unlike the non-numeric side below.
        Assert.Equal("0*600", new Resolution(null, "600").ToString());
        Assert.Equal(BadFormat, Assert.Throws<Exception>(() => new Resolution("800", "x")).Message);
        Assert.Equal("800*600", new Resolution(800, 600).ToString());
    }

    [Fact]
    public void ComparesResolutionsBySides()
    {
        var a = new Resolution(1024, 768);
        var b = new Resolution("1024*768");
        var swapped = new Resolution(768, 1024);
        Assert.True(a.Equals(b));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.False(a.Equals(swapped));
        // Hash codes must depend on side order, so 1024*768 and 768*1024 differ.
        Assert.NotEqual(a.GetHashCode(), swapped.GetHashCode());
        // Equality does not convert strings, even when the text matches the resolution exactly.
        Assert.False(a.Equals("1024*768"));
    }

    private class Bound
    {
        /// <summary>
        /// Applying the attribute twice to one property only compiles if it allows multiple uses.
        /// </summary>
        [PropertieReaderAttibutes(PropertyName = "Screen", ControlName = "txtScreen", ControlPropertyName = "Text")]
        [PropertieReaderAttibutes(PropertyName = "Screen", ControlName = "lblScreen", DisplayControlType = typeof(string), CreateControlType = typeof(int))]
        public Resolution Screen { get; set; }
    }

    [Fact]
    public void ReadsPropertieReaderAttibutesByReflection()
    {
        var found = typeof(Bound).GetProperty("Screen").GetCustomAttributes<PropertieReaderAttibutes>();
        // Exactly two attributes are expected, in declared order; the first leaves
        // DisplayControlType unset.
        Assert.Collection(found,
            a => { Assert.Equal("txtScreen", a.ControlName); Assert.Equal("Text", a.ControlPropertyName); Assert.Null(a.DisplayControlType); },
            a => { Assert.Equal("lblScreen", a.ControlName); Assert.Equal(typeof(string), a.DisplayControlType); Assert.Equal(typeof(int), a.CreateControlType); });
        Assert.All(found, a => Assert.Equal("Screen", a.PropertyName));
    }

    [Fact]
    public void EachMessageClassCarriesItsCode()
    {
        var messages = new[] { typeof(RequestServerUpdateFilePackage), typeof(UpdateFilePackageShare), typeof(RequestServerFile), typeof(SendClientFilePart), typeof(SendClientFilePartDone) };
        foreach (var message in messages)
        {
            // The int code is cast to SocketPackage and named, so class SendClientFilePart must
            // carry the value of SocketPackage.SendClientFilePart.
            var code = (SocketPackage)message.GetCustomAttribute<FormatClassAttibutesAttribute>().MessageCode;
            Assert.Equal(message.Name, code.ToString());
        }
    }

    [Fact]
    public void UpdateListSurvivesSaveAndLoad()
    {
        var list = new UpdateFilePackageShare { Version = "1.2.0", Changelog = "fixes", UpdateType = EnumUpdateType.QuietlyUpdate };
        list.UpdateFiles.Add(new UpdateFilePackageShare.UpdateFileShare { FileName = "a.dll", FileCheckNum = "11", FileLength = 100 });
        // 5000000000 exceeds the int range, checking that FileLength keeps a long value through
        // XML.
        list.UpdateFiles.Add(new UpdateFilePackageShare.UpdateFileShare { FileName = "b.exe", FileCheckNum = "22", FileLength = 5000000000 });
        // GetTempFileName creates an empty file, which Save then overwrites.
        var file = Path.GetTempFileName();
        try
        {
            list.Save(file);
            var loaded = UpdateFilePackageShare.Load(file);
            Assert.Equal(("1.2.0", "fixes", EnumUpdateType.QuietlyUpdate), (loaded.Version, loaded.Changelog, loaded.UpdateType));
            Assert.Collection(loaded.UpdateFiles,
                f => Assert.Equal(("a.dll", "11", 100L), (f.FileName, f.FileCheckNum, f.FileLength)),
                f => Assert.Equal(("b.exe", "22", 5000000000L), (f.FileName, f.FileCheckNum, f.FileLength)));
        }
        finally
        {
            // Runs even when an assertion fails, so the temp file never remains.
            File.Delete(file);
        }
    }
}

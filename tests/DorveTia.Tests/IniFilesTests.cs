/*
 * Tests IniFiles against a throwaway temp file and against the test host's config.ini, covering
 * creation, in-place replacement, case-insensitive lookup, insertion before a blank separator
 * line, and defaults.
 */
using System.IO;
using readWriteIni;
using Xunit;

public class IniFilesTests : TestHost
{
    [Fact]
    public void WriteString_CreatesFileSectionAndKey_ThenReplacesInPlaceAndKeepsOtherLines()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        IniFiles ini = new IniFiles(path);

        ini.WriteString("Skin", "Type", "Zoom");
        Assert.Equal("Zoom", ini.ReadString("Skin", "Type", ""));

        // Written with "\n" endings. ReadAllLines splits them just the same, and a rewrite keeps
        // the comment line and the blank line.
        File.WriteAllText(path, "; 注释\n[A]\nx = 1\n\n[Skin]\nType=Zoom\n[B]\ny=2\n");
        ini.WriteString("skin", "type", "Center");
        ini.WriteString("A", "z", "3");
        // The header keeps its file spelling "[Skin]", while the replaced key takes the caller's
        // "type". "z=3" goes before the blank line.
        Assert.Equal(new[] { "; 注释", "[A]", "x = 1", "z=3", "", "[Skin]", "type=Center", "[B]", "y=2" }, File.ReadAllLines(path));
        // The spaces around '=' in "x = 1" are trimmed away on read.
        Assert.Equal("1", ini.ReadString("A", "x", ""));
        File.Delete(path);
    }

    [Fact]
    public void ReadString_GivesTheDefault_ForAMissingKeySectionOrFile()
    {
        // The test host's config.ini has Type=Struk in its Skin section.
        Assert.Equal("Struk", Ini.ReadString("Skin", "Type", "d"));
        Assert.Equal("d", Ini.ReadString("Skin", "Missing", "d"));
        Assert.Equal("d", Ini.ReadString("Missing", "Type", "d"));
        Assert.Equal("d", new IniFiles(Path.Combine(Dir, "missing.ini")).ReadString("Skin", "Type", "d"));
    }
}

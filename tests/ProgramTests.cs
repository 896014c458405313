using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
    /// <summary>
    /// Loads the named assembly, calls its entry point with args as the string array, and returns
    /// what it wrote to the console, trimmed, by redirecting Console output first.
    /// </summary>
    static string Run(string program, params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Assembly.Load(program).EntryPoint.Invoke(null, new object[] { args });
        return output.ToString().Trim();
    }

    [Fact]
    public void GetFolderPrintsByteTotalOrZero()
    {
        var dir = Path.GetTempPath() + Path.GetRandomFileName();
        Directory.CreateDirectory(dir + "/s");
        File.WriteAllText(dir + "/a", "abc");
        File.WriteAllText(dir + "/s/b", "defgh");
        // The total counts the nested file: 3 bytes from "abc" plus 5 from "defgh" gives 8.
        Assert.Equal("8", Run("getFolder", dir));
        Directory.Delete(dir, true);
        // A folder that no longer exists prints 0.
        Assert.Equal("0", Run("getFolder", dir));
    }

    [Fact]
    public void ClipboardHelperPutsPathsOnClipboard()
    {
        Clipboard.Clear();
        Run("ClipboardHelper");
        Assert.False(Clipboard.ContainsFileDropList());
        // "a b" must stay one path despite its space.
        Run("ClipboardHelper", "a b", "c");
        Assert.Equal(new[] { "a b", "c" }, Clipboard.GetFileDropList().Cast<string>());
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class ProgramTests
{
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
        var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        File.WriteAllText(Path.Combine(dir.FullName, "a"), "abc");
        File.WriteAllText(Path.Combine(dir.CreateSubdirectory("s").FullName, "b"), "defgh");
        Assert.Equal("8", Run("getFolder", dir.FullName));
        dir.Delete(true);
        Assert.Equal("0", Run("getFolder", dir.FullName));
    }

    [Fact]
    public void ClipboardHelperPutsPathsOnClipboard()
    {
        Clipboard.Clear();
        Run("ClipboardHelper");
        Assert.False(Clipboard.ContainsFileDropList());
        Run("ClipboardHelper", "/tmp/a b", "/tmp/c");
        Assert.Equal(new[] { "/tmp/a b", "/tmp/c" }, Clipboard.GetFileDropList().Cast<string>());
    }
}

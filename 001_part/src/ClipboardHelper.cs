/*
 * Copies the command-line paths to the Windows clipboard as a file drop list, doing nothing when
 * no arguments are given.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

class ClipboardHelper
{
    /// <summary>
    /// Clipboard calls need a single-threaded apartment thread, or they throw ThreadStateException.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length == 0)
            return;

        CopyToClipboard(args);
    }

    static void CopyToClipboard(string[] paths)
    {
        StringCollection files = new StringCollection();
        files.AddRange(paths);
        Clipboard.SetFileDropList(files);
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

internal class Program
{
    public static long GetDirectorySize(string folderPath)
    {
        DirectoryInfo d = new DirectoryInfo(folderPath);

        long totalSize = GetFiles(d)
                  .AsParallel()
                  .Sum(file =>
                  {
                      try
                      {
                          return file.Length;
                      }
                      catch (FileNotFoundException)
                      {
                          return 0L;
                      }
                  });

        return totalSize;
    }
    static IEnumerable<FileInfo> GetFiles(DirectoryInfo d)
    {
        try
        {
            return d.GetFiles().Concat(d.GetDirectories().SelectMany(GetFiles));
        }
        catch (UnauthorizedAccessException)
        {
            return new FileInfo[0];
        }
    }
    static void Main(string[] args)
    {
        var folderPath = args.Length > 0 ? args[0] : null;
        if (Directory.Exists(folderPath))
        {
            long totalSize = GetDirectorySize(folderPath);
            Console.WriteLine(totalSize);
        }
        else
        {
            Console.WriteLine(0);
        }

    }
}

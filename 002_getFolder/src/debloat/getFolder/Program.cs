using System;
using System.IO;
using System.Linq;

internal class Program
{
    public static long GetDirectorySize(string folderPath)
    {
        DirectoryInfo d = new DirectoryInfo(folderPath);

        long totalSize = d.EnumerateFiles("*", SearchOption.AllDirectories)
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
    static void Main(string[] args)
    {
        var folderPath = args.Length > 0 ? args[0] : null;
        if (Directory.Exists(folderPath))
        {
            long totalSize = 0;
            totalSize = GetDirectorySize(folderPath);
            Console.WriteLine(totalSize);
        }
        else
        {
            Console.WriteLine(0);
        }

    }
}

// Stand-in for RibbonVu's emailing program, which can't be had here. It sends nothing: it shows the
// attachments it was given (full paths joined with '|'), printing them and writing them, one a line,
// to RVEmail.txt in the temp folder.
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        // The paths may hold spaces, which split them into several arguments.
        string[] attachments = string.Join(" ", args).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string attachment in attachments)
            Console.WriteLine("Attachment: " + attachment);

        File.WriteAllLines(Path.Combine(Path.GetTempPath(), "RVEmail.txt"), attachments);
    }
}

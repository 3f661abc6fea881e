// Stand-in for the Visual Basic runtime's file functions: only the members that DNA logo calls.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.VisualBasic
{
    public enum OpenMode
    {
        Input,
        Output
    }

    public enum OpenAccess
    {
        Default
    }

    public enum OpenShare
    {
        Default
    }

    public static class FileSystem
    {
        private static readonly Dictionary<int, StreamReader> readers = new Dictionary<int, StreamReader>();
        private static readonly Dictionary<int, StreamWriter> writers = new Dictionary<int, StreamWriter>();

        /// <summary>
        /// Access, Share and RecordLength are ignored, and every mode except Input opens a writer
        /// that truncates the file, while Visual Basic also offers Append, Binary and Random modes.
        /// </summary>
        public static void FileOpen(int FileNumber, string FileName, OpenMode Mode, OpenAccess Access, OpenShare Share, int RecordLength)
        {
            if (Mode == OpenMode.Input)
                readers.Add(FileNumber, new StreamReader(FileName));
            else
                writers.Add(FileNumber, new StreamWriter(FileName, false));
        }

        public static void Print(int FileNumber, params object[] Output)
        {
            foreach (object item in Output)
                writers[FileNumber].Write(item);
        }

        public static string LineInput(int FileNumber)
        {
            return readers[FileNumber].ReadLine();
        }

        public static bool EOF(int FileNumber)
        {
            return readers[FileNumber].Peek() < 0;
        }

        public static void FileClose(params int[] FileNumbers)
        {
            foreach (int number in FileNumbers)
            {
                if (readers.ContainsKey(number))
                    readers[number].Dispose();
                if (writers.ContainsKey(number))
                    writers[number].Dispose();
                readers.Remove(number);
                writers.Remove(number);
            }
        }

        public static void FileCopy(string Source, string Destination)
        {
            File.Copy(Source, Destination, true);
        }
    }
}

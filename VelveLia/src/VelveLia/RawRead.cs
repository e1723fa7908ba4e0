using System.IO;

namespace VelveLia
{
    /// <summary>
    /// Reads the CSV files the utilities take (UTF-16, UTF-8 or Shift_JIS, as Util.GetFileEncoding
    /// finds) a line at a time. SpicyReadLine sets pos to the characters read so far while more
    /// lines follow, and to 0 once the line returned is the last; past the end it returns null.
    /// </summary>
    public class RawRead
    {
        StreamReader reader;
        int read;

        public RawRead(string path)
        {
            reader = new StreamReader(path, Util.GetFileEncoding(path), true);
        }

        public string SpicyReadLine(ref int pos)
        {
            string line = reader == null ? null : reader.ReadLine();
            if (line == null)
            {
                pos = 0;
                return null;
            }
            read += line.Length + 1;
            pos = reader.Peek() < 0 ? 0 : read;
            return line;
        }

        public void Close()
        {
            if (reader != null)
            {
                reader.Close();
                reader = null;
            }
        }
    }

    /// <summary>
    /// The CSV styles of UtilSimpleSort's FileFormatComboBox, in its item order.
    /// </summary>
    public enum EnumCSVFormat
    {
        DQEscapeNone = 0,
        DQEscapeYes = 1,
    }
}

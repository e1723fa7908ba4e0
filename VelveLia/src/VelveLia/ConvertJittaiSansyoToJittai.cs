/*
 * Loads a tab-separated table of entity references and their replacement text from a Unicode file
 * beside the executable, and keeps it in shared static state. That state is used both to replace
 * entity references inside strings and to build a DOCTYPE block that declares the same entities.
 * InitJittaiReference must run first, because JITTAI and GetRefString only read what it leaves
 * behind. The file also holds two sortable character-mapping records, each ordered by source
 * character and then by a second key, and an immutable record of four double values.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace VelveLia
{
    public static class ConvertJittaiSansyoToJittai
    {
        /// <summary>
        /// Keys are the reference text exactly as read from the file, ampersand and semicolon
        /// included, and values are the replacement text; JITTAI and the DOCTYPE builder both read
        /// it.
        /// </summary>
        private static Dictionary<string, string> JittaiList = new Dictionary<string, string>();
        /// <summary>
        /// Holds the DOCTYPE text with "ルート名交換" standing where the root name goes; it is emptied
        /// whenever there is nothing to declare.
        /// </summary>
        private static StringBuilder DefinitionReference = new StringBuilder();
        /// <summary>
        /// Clears both static members first, so calling it again reloads the file instead of adding
        /// to the earlier entries.
        /// </summary>
        public static void InitJittaiReference()
        {
            if (JittaiList.Count > 0)
            {
                JittaiList.Clear();
            }

            if (DefinitionReference.Length > 0)
            {
                DefinitionReference.Remove(0, DefinitionReference.Length);
            }

            DefinitionReference.Append("\r\n");
            DefinitionReference.Append("<!DOCTYPE ルート名交換 [\r\n");

            // The table is looked up only in the directory of the running Windows Forms
            // executable.
            string strFullPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "実体参照.txt");

            // With no file, the reference text is cleared and JittaiList stays empty, so JITTAI
            // returns its input unchanged and GetRefString returns an empty string.
            if (System.IO.File.Exists(strFullPath) == false)
            {
                DefinitionReference.Remove(0, DefinitionReference.Length);
                return;
            }

            using (System.IO.StreamReader sr = new System.IO.StreamReader(strFullPath, System.Text.Encoding.Unicode))
            {
                // Peek returns -1 at end of stream, which ends the loop.
                while (sr.Peek() > 0)
                {
                    string strLine = sr.ReadLine();
                    // For example, the line "&foo;\tbar" splits into "&foo;" and "bar", which
                    // become one key and its value.
                    string[] values = strLine.Split('\t');
                    // The five predefined XML entities are skipped because XML already defines
                    // them, and replacing "&amp;" here would undo escaping. Lines without exactly
                    // one tab are ignored, and for a repeated name the first line wins.
                    if (values != null && values.Length == 2 && values[0] != "&amp;" && values[0] != "&lt;" && values[0] != "&gt;" && values[0] != "&apos;" && values[0] != "&quot;" && JittaiList.ContainsKey(values[0]) == false)
                    {
                        JittaiList.Add(values[0], values[1]);
                    }
                }
            }

            // If every line was skipped, no DOCTYPE is produced at all.
            if (JittaiList.Count == 0)
            {
                DefinitionReference.Remove(0, DefinitionReference.Length);
                return;
            }

            foreach (var element in JittaiList)
            {
                // Every ampersand and semicolon is stripped from the key to form the entity name,
                // so "&foo;" with value "bar" produces <!ENTITY foo "bar">.
                DefinitionReference.Append("<!ENTITY " + element.Key.Replace("&","").Replace(";", "") + " ");
                DefinitionReference.Append("\"" + element.Value + "\">\r\n");
            }

            DefinitionReference.Append("]>\r\n");
        }

        /// <summary>
        /// Replaces every occurrence of each key with its value, one key per pass over the whole
        /// string. Text produced by one pass is searched again by later passes. Null or empty input
        /// gives an empty string, not null.
        /// </summary>
        public static string JITTAI (string contents)
        {
            if (string.IsNullOrEmpty(contents))
            {
                return string.Empty;
            }

            string strAfter;
            strAfter = contents;
            foreach (var element in JittaiList)
            {
                strAfter = strAfter.Replace(element.Key, element.Value);
            }

            return strAfter;
        }

        /// <summary>
        /// Puts the caller's root element name in place of the placeholder. Before
        /// InitJittaiReference has run, or when nothing was loaded, it returns an empty string.
        /// </summary>
        public static string GetRefString(string rootname)
        {
            if (DefinitionReference.Length > 0)
            {
                return DefinitionReference.ToString().Replace("ルート名交換", rootname);
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Maps one character to a string with an index. Sorting orders entries by source character and
    /// then by index. CompareTo casts its argument, so comparing with a non-iTable throws.
    /// </summary>
    public class iTable : IComparable
    {

        private char source;

        private int number;

        private string destination;



        public iTable(char sChar, int nIndex, string dChar)

        {

            source = sChar;

            number = nIndex;

            destination = dChar;

        }



        public int CompareTo(object obj)

        {

            iTable compare = (iTable)obj;

            if (source > compare.source)
            {
                return 1;
            }

            if (source < compare.source)
            {
                return -1;
            }



            if (source == compare.source)

            {

                if (number > compare.number)
                {
                    return 1;
                }

                if (number < compare.number)
                {
                    return -1;
                }

                else
                {



                    return 0;
                }

            }



            return 0;

        }



        public char sCode
        {
            get
            {
                return source;
            }
        }

        public int index
        {
            get
            {
                return number;
            }
        }

        public string dCode
        {
            get
            {
                return destination;
            }
        }
    }


    /// <summary>
    /// Maps one character to another, and sorting orders entries by source character and then by
    /// destination character.
    /// </summary>
    public class aTable : IComparable
    {

        private char source;						// もとになる文字コード

        private char destination;					// 対応する文字コード



        public aTable(char sChar, char dChar)

        {

            source = sChar;

            destination = dChar;

        }



        public int CompareTo(object obj)

        {

            aTable compare = (aTable)obj;

            if (source > compare.source)
            {
                return 1;
            }

            if (source < compare.source)
            {
                return -1;
            }



            if (source == compare.source)

            {

                if (destination > compare.destination)
                {
                    return 1;
                }

                if (destination < compare.destination)
                {
                    return -1;
                }

                else
                {



                    return 0;
                }

            }



            return 0;

        }



        public char sCode
        {
            get
            {
                return source;
            }
        }

        public char dCode
        {
            get
            {
                return destination;
            }
        }



    }

    /// <summary>
    /// Holds four values that are set only in the constructor.
    /// </summary>
    public class JidoriChar
    {
        public JidoriChar(double indent, double okuri, double hscale, double vscale)
        {
            this.Indent = indent;
            this.Jiokuri = okuri;
            this.Hscale = hscale;
            this.Vscale = vscale;
        }

        public double Indent { get; private set; }
        public double Jiokuri { get; private set; }
        public double Hscale { get; private set; }
        public double Vscale { get; private set; }
    }
}

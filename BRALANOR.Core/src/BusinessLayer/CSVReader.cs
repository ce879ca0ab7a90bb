using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BRALANOR.Core.BusinessLayer
{
    /// <summary>
    /// Reads comma separated values line by line. A field in double quotes may hold commas, line
    /// breaks and doubled quotes.
    /// </summary>
    public class CSVReader
    {
        private readonly TextReader reader;

        public CSVReader(Stream stream)
        {
            reader = new StreamReader(stream, Encoding.UTF8, true);
        }

        /// <summary>
        /// The fields of the next line, or null at the end of the stream.
        /// </summary>
        public string[] GetCSVLine()
        {
            string line = reader.ReadLine();
            if (line == null) return null;

            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; ; i++)
            {
                if (i == line.Length)
                {
                    if (!quoted) break;
                    // a quoted field goes on on the next line
                    string next = reader.ReadLine();
                    if (next == null) break;
                    field.Append(Environment.NewLine);
                    line = next;
                    i = -1;
                    continue;
                }
                char c = line[i];
                if (quoted)
                {
                    if (c != '"') field.Append(c);
                    else if (i + 1 < line.Length && line[i + 1] == '"') field.Append(line[++i]);
                    else quoted = false;
                }
                else if (c == '"') quoted = true;
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }
}

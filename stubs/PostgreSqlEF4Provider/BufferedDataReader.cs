// Part of the stand-in EF4 provider for PostgreSQL: a data reader over rows read into memory, so that
// several readers can be open on one connection at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace BRALANOR.PostgreSql
{
    internal sealed class BufferedDataReader : DbDataReader
    {
        private readonly List<object[]> rows = new List<object[]>();
        private readonly string[] names;
        private readonly Type[] types;
        private readonly string[] typeNames;
        private readonly int recordsAffected;
        private readonly DbConnection closeWith;
        private int current = -1;
        private bool closed;

        public BufferedDataReader(DbDataReader reader, DbConnection closeWith)
        {
            this.closeWith = closeWith;
            names = new string[reader.FieldCount];
            types = new Type[reader.FieldCount];
            typeNames = new string[reader.FieldCount];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = reader.GetName(i);
                types[i] = reader.GetFieldType(i);
                typeNames[i] = reader.GetDataTypeName(i);
            }
            while (reader.Read())
            {
                object[] row = new object[names.Length];
                reader.GetValues(row);
                rows.Add(row);
            }
            // Further result sets are read through and dropped, so only the first set's rows are
            // kept and NextResult on this reader always gives false. RecordsAffected is read only
            // after the source reader has passed every set.
            while (reader.NextResult()) { }
            recordsAffected = reader.RecordsAffected;
        }

        public override bool Read()
        {
            if (current < rows.Count) current++;
            return current < rows.Count;
        }

        public override bool NextResult() { return false; }

        public override void Close()
        {
            if (closed) return;
            closed = true;
            // Closing this reader closes the connection it was handed, which the command passes
            // only for CommandBehavior.CloseConnection. The source reader is already disposed by
            // then.
            if (closeWith != null) closeWith.Close();
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return names.Length; } }
        public override bool HasRows { get { return rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override string GetName(int ordinal) { return names[ordinal]; }
        public override Type GetFieldType(int ordinal) { return types[ordinal]; }
        public override string GetDataTypeName(int ordinal) { return typeNames[ordinal]; }

        public override int GetOrdinal(string name)
        {
            int ordinal = Array.IndexOf(names, name);
            if (ordinal < 0) throw new IndexOutOfRangeException(name);
            return ordinal;
        }

        public override object GetValue(int ordinal) { return rows[current][ordinal]; }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, names.Length);
            Array.Copy(rows[current], values, count);
            return count;
        }

        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null) return data.Length;
            // The whole value is held in memory, and the count is clamped at zero past its end.
            // For example, a 10-byte value read at dataOffset 8 with length 5 copies 2 bytes.
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null) return data.Length;
            int count = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }
}

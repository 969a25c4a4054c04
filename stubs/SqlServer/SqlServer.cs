// SQL Server stand-in for the program's tests and tries: SQL Server can't be had here. It listens on
// 127.0.0.1:1433 and speaks only the part of TDS 7.4 that Mono's System.Data.SqlClient sends for
// DataAccess's calls: PRELOGIN (no encryption), LOGIN7 (accepted), and RPC calls of stored procedures
// with NVARCHAR parameters. It reads sql/PharmacieBD.sql at start, creates its table in an in-memory
// SQLite database and runs each procedure's body there with the call's parameters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

internal static class SqlServerStandIn
{
    private const int PacketSize = 4096;
    // SQL_Latin1_General_CP1_CI_AS, sent as the default collation and with each NVARCHAR column.
    private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    private static readonly Dictionary<string, string> Procedures = new Dictionary<string, string>();
    private static SqliteConnection database;

    private static void Main()
    {
        database = new SqliteConnection("Data Source=:memory:");
        database.Open();
        string script = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "PharmacieBD.sql"));
        foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            // Procedure bodies are kept as text and later run by SQLite, so only statements SQLite
            // accepts work here, unlike SQL Server, which runs them as T-SQL.
            Match procedure = Regex.Match(batch, @"CREATE\s+PROCEDURE\s+\[?([^\]\s]+)\]?.*?\bAS\b(.*)", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (procedure.Success)
                Procedures[procedure.Groups[1].Value] = procedure.Groups[2].Value.Trim();
            else if (batch.Trim().Length > 0)
                new SqliteCommand(batch, database).ExecuteNonQuery();
        }

        TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        Console.WriteLine("Listening on 127.0.0.1:1433");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    private static void Serve(TcpClient client)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            byte type;
            byte[] message;
            while ((message = ReadMessage(stream, out type)) != null)
            {
                if (type == 0x12)
                    Send(stream, PreLoginReply());
                else if (type == 0x10)
                    Send(stream, LoginReply(message));
                else if (type == 0x03)
                    Send(stream, RpcReply(message));
                else
                    return;
            }
        }
    }

    /// <summary>
    /// Reads the packets of one message up to the one marked end of message. Null when the client
    /// has gone.
    /// </summary>
    private static byte[] ReadMessage(Stream stream, out byte type)
    {
        MemoryStream message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFully(stream, header, 8))
                return null;
            type = header[0];
            byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFully(stream, payload, payload.Length))
                return null;
            message.Write(payload, 0, payload.Length);
        } while ((header[1] & 0x01) == 0);
        return message.ToArray();
    }

    private static bool ReadFully(Stream stream, byte[] buffer, int count)
    {
        for (int read = 0, n; read < count; read += n)
            if ((n = stream.Read(buffer, read, count - read)) == 0)
                return false;
        return true;
    }

    /// <summary>
    /// Sends a reply as tabular result packets (type 4), the last marked end of message.
    /// </summary>
    private static void Send(Stream stream, byte[] reply)
    {
        byte packetId = 1;
        int offset = 0;
        do
        {
            int length = Math.Min(PacketSize - 8, reply.Length - offset);
            bool last = offset + length == reply.Length;
            stream.Write(new byte[] { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 }, 0, 8);
            stream.Write(reply, offset, length);
            offset += length;
        } while (offset < reply.Length);
    }

    /// <summary>
    /// ENCRYPTION 2 means no TLS is ever set up here, whereas SQL Server can offer or require
    /// encryption.
    /// </summary>
    private static byte[] PreLoginReply()
    {
        // Options VERSION, ENCRYPTION (2: not supported), INSTOPT and MARS, then their data.
        return new byte[] {
            0x00, 0, 21, 0, 6,
            0x01, 0, 27, 0, 1,
            0x02, 0, 28, 0, 1,
            0x04, 0, 29, 0, 1,
            0xFF,
            15, 0, 0x07, 0xD0, 0, 0,
            0x02,
            0x00,
            0x00 };
    }

    /// <summary>
    /// Any login is accepted without checking user or password, unlike SQL Server, which rejects
    /// bad credentials with a login error.
    /// </summary>
    private static byte[] LoginReply(byte[] login)
    {
        // The database the login asks for, at the offset and length stored at bytes 68 and 70.
        string databaseName = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), BitConverter.ToUInt16(login, 70) * 2);
        MemoryStream reply = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(reply);
        writer.Write((byte)0xE3);
        writer.Write((ushort)(3 + databaseName.Length * 2));
        writer.Write((byte)1);
        WriteBVarChar(writer, databaseName);
        writer.Write((byte)0);
        writer.Write((byte)0xE3);
        writer.Write((ushort)(3 + Collation.Length));
        writer.Write((byte)7);
        writer.Write((byte)Collation.Length);
        writer.Write(Collation);
        writer.Write((byte)0);
        string programName = "SqlServer stand-in";
        writer.Write((byte)0xAD);
        writer.Write((ushort)(10 + programName.Length * 2));
        writer.Write((byte)1);
        writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        WriteBVarChar(writer, programName);
        writer.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        WriteDone(writer, 0xFD, 0, 0, 0);
        return reply.ToArray();
    }

    private static byte[] RpcReply(byte[] request)
    {
        BinaryReader reader = new BinaryReader(new MemoryStream(request));
        // Skips ALL_HEADERS, whose first four bytes hold its whole length.
        reader.BaseStream.Position = reader.ReadUInt32();
        string procedureName = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadUInt16() * 2));
        reader.ReadUInt16();
        SqliteCommand command = new SqliteCommand(null, database);
        while (reader.BaseStream.Position < request.Length)
        {
            string name = Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadByte() * 2));
            reader.ReadByte();
            // SQL Server accepts parameters of any type; this stub answers anything other than
            // NVARCHAR with an error.
            if (reader.ReadByte() != 0xE7)
                return ErrorReply("Only NVARCHAR parameters are supported.");
            bool partLengthPrefixed = reader.ReadUInt16() == 0xFFFF;
            reader.ReadBytes(Collation.Length);
            command.Parameters.AddWithValue(name.StartsWith("@") ? name : "@" + name, ReadNVarChar(reader, partLengthPrefixed));
        }

        lock (database)
        {
            string body;
            if (!Procedures.TryGetValue(procedureName, out body))
                return ErrorReply("Could not find stored procedure '" + procedureName + "'.");
            command.CommandText = body;
            MemoryStream reply = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(reply);
            try
            {
                using (SqliteDataReader rows = command.ExecuteReader())
                {
                    ulong count = 0;
                    if (rows.FieldCount > 0)
                    {
                        WriteColumns(writer, rows);
                        while (rows.Read())
                        {
                            WriteRow(writer, rows);
                            count++;
                        }
                    }
                    else
                    {
                        count = (ulong)rows.RecordsAffected;
                    }
                    // DONEINPROC with its count (SELECT 0xC1 for a query), then the final DONEPROC.
                    WriteDone(writer, 0xFF, 0x0011, (ushort)(rows.FieldCount > 0 ? 0xC1 : 0), count);
                }
            }
            catch (Exception exception) when (exception is SqliteException || exception is InvalidOperationException)
            {
                return ErrorReply(exception.Message);
            }
            WriteDone(writer, 0xFE, 0, 0, 0);
            return reply.ToArray();
        }
    }

    /// <summary>
    /// An NVARCHAR value, sent with a two-byte length, or for NVARCHAR(MAX) in chunks. DBNull for null.
    /// </summary>
    private static object ReadNVarChar(BinaryReader reader, bool partLengthPrefixed)
    {
        if (!partLengthPrefixed)
        {
            ushort length = reader.ReadUInt16();
            return length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(reader.ReadBytes(length));
        }
        if (reader.ReadUInt64() == ulong.MaxValue)
            return DBNull.Value;
        MemoryStream value = new MemoryStream();
        for (uint chunk = reader.ReadUInt32(); chunk != 0; chunk = reader.ReadUInt32())
            value.Write(reader.ReadBytes((int)chunk), 0, (int)chunk);
        return Encoding.Unicode.GetString(value.ToArray());
    }

    /// <summary>
    /// Every column is described as nullable NVARCHAR(4000), and each value is sent as text
    /// whatever its type in the table, unlike SQL Server, which sends each column's own type.
    /// </summary>
    private static void WriteColumns(BinaryWriter writer, SqliteDataReader rows)
    {
        writer.Write((byte)0x81);
        writer.Write((ushort)rows.FieldCount);
        for (int i = 0; i < rows.FieldCount; i++)
        {
            writer.Write(0u);
            // Nullable, NVARCHAR(4000).
            writer.Write((ushort)0x0001);
            writer.Write((byte)0xE7);
            writer.Write((ushort)8000);
            writer.Write(Collation);
            WriteBVarChar(writer, rows.GetName(i));
        }
    }

    private static void WriteRow(BinaryWriter writer, SqliteDataReader rows)
    {
        writer.Write((byte)0xD1);
        for (int i = 0; i < rows.FieldCount; i++)
        {
            if (rows.IsDBNull(i))
            {
                writer.Write((ushort)0xFFFF);
                continue;
            }
            byte[] value = Encoding.Unicode.GetBytes(rows.GetString(i));
            writer.Write((ushort)value.Length);
            writer.Write(value);
        }
    }

    /// <summary>
    /// An ERROR token of severity 16, which SqlClient raises as SqlException, then DONEPROC with its
    /// error bit.
    /// </summary>
    private static byte[] ErrorReply(string message)
    {
        MemoryStream reply = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(reply);
        string serverName = "127.0.0.1";
        writer.Write((byte)0xAA);
        writer.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + serverName.Length * 2 + 1 + 4));
        // Every error carries number 50000, state 1 and severity 16, whereas SQL Server sends the
        // number and severity of the actual error.
        writer.Write(50000);
        writer.Write((byte)1);
        writer.Write((byte)16);
        writer.Write((ushort)message.Length);
        writer.Write(Encoding.Unicode.GetBytes(message));
        WriteBVarChar(writer, serverName);
        writer.Write((byte)0);
        writer.Write(1);
        WriteDone(writer, 0xFE, 0x0002, 0, 0);
        return reply.ToArray();
    }

    private static void WriteDone(BinaryWriter writer, byte token, ushort status, ushort command, ulong count)
    {
        writer.Write(token);
        writer.Write(status);
        writer.Write(command);
        writer.Write(count);
    }

    private static void WriteBVarChar(BinaryWriter writer, string text)
    {
        writer.Write((byte)text.Length);
        writer.Write(Encoding.Unicode.GetBytes(text));
    }
}

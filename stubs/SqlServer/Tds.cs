// Stand-in for Microsoft SQL Server: the TDS 7.4 wire format (packets, tokens, data types) as Mono's
// System.Data.SqlClient speaks it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
	static class Tds
	{
		public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, TransactionManager = 0x0E, PreLogin = 0x12;
		public const ushort DoneMore = 0x01, DoneError = 0x02, DoneInXact = 0x04, DoneCount = 0x10, DoneAttn = 0x20;
		public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
		/// <summary>Arabic_CI_AS: LCID 0x0401, case/kana/width insensitive, sort id 0 (code page 1256).</summary>
		public static readonly byte[] Collation = { 0x01, 0x04, 0xD0, 0x00, 0x00 };
		public static Encoding VarCharEncoding;
	}

	/// <summary>Reads a message (the payloads of packets up to EOM) from the client.</summary>
	sealed class TdsConnection
	{
		readonly NetworkStream stream;
		public int PacketSize = 4096;
		public short Spid;
		byte packetId;

		public TdsConnection(NetworkStream stream, short spid) { this.stream = stream; Spid = spid; }

		/// <summary>Null when the client has gone. Status is the first packet's status byte.</summary>
		public byte[] ReadMessage(out byte type, out byte status)
		{
			type = 0; status = 0;
			var body = new MemoryStream();
			var header = new byte[8];
			bool first = true;
			while (true)
			{
				if (!ReadFully(header, 8)) return null;
				if (first) { type = header[0]; status = header[1]; first = false; }
				int len = (header[2] << 8) | header[3];
				if (len < 8) return null;
				var data = new byte[len - 8];
				if (!ReadFully(data, data.Length)) return null;
				body.Write(data, 0, data.Length);
				if ((header[1] & 0x01) != 0) return body.ToArray();
			}
		}

		bool ReadFully(byte[] buf, int count)
		{
			int got = 0;
			while (got < count)
			{
				int n;
				try { n = stream.Read(buf, got, count - got); }
				catch (IOException) { return false; }
				if (n <= 0) return false;
				got += n;
			}
			return true;
		}

		public void SendPacket(byte type, byte[] buf, int offset, int count, bool last)
		{
			var header = new byte[8];
			header[0] = type;
			header[1] = (byte)(last ? 1 : 0);
			header[2] = (byte)((count + 8) >> 8);
			header[3] = (byte)(count + 8);
			header[4] = (byte)(Spid >> 8);
			header[5] = (byte)Spid;
			header[6] = ++packetId;
			stream.Write(header, 0, 8);
			stream.Write(buf, offset, count);
		}
	}

	/// <summary>Reads the little-endian fields of a request payload.</summary>
	sealed class TdsReader
	{
		public readonly byte[] Data;
		public int Pos;
		public TdsReader(byte[] data, int pos = 0) { Data = data; Pos = pos; }
		public bool End => Pos >= Data.Length;
		public byte Byte() => Data[Pos++];
		public ushort UShort() { var v = BitConverter.ToUInt16(Data, Pos); Pos += 2; return v; }
		public int Int() { var v = BitConverter.ToInt32(Data, Pos); Pos += 4; return v; }
		public uint UInt() { var v = BitConverter.ToUInt32(Data, Pos); Pos += 4; return v; }
		public long Long() { var v = BitConverter.ToInt64(Data, Pos); Pos += 8; return v; }
		public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(Data, Pos, b, 0, n); Pos += n; return b; }
		public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return s; }
		public string BVarChar() => Ucs2(Byte());
		public string UsVarChar() => Ucs2(UShort());

		/// <summary>ALL_HEADERS at the start of SQL_BATCH, RPC and TM payloads.</summary>
		public void SkipAllHeaders()
		{
			if (Data.Length < 4) return;
			int total = BitConverter.ToInt32(Data, 0);
			// The ALL_HEADERS contents, such as the transaction descriptor, are skipped unread,
			// and a total outside 4..Data.Length is ignored without error. SQL Server reads the
			// transaction descriptor to bind the request to a transaction.
			if (total >= 4 && total <= Data.Length) Pos = total;
		}

		/// <summary>A PLP value: null or the concatenated chunks.</summary>
		public byte[] Plp()
		{
			ulong total = (ulong)Long();
			if (total == 0xFFFFFFFFFFFFFFFF) return null;
			var ms = new MemoryStream();
			while (true)
			{
				int n = Int();
				if (n == 0) break;
				ms.Write(Data, Pos, n);
				Pos += n;
			}
			return ms.ToArray();
		}
	}

	/// <summary>
	/// A T-SQL data type as the stand-in handles it: parsed from a type name, from a client TYPE_INFO, and written as
	/// the TYPE_INFO and values of results and output parameters.
	/// </summary>
	sealed class SqlType
	{
		public string Name;          // int, bigint, smallint, tinyint, bit, float, real, decimal, money, smallmoney, datetime,
		                             // smalldatetime, date, time, datetime2, uniqueidentifier, nvarchar, varchar, nchar, char,
		                             // ntext, text, varbinary, binary, image
		public int Length;           // characters or bytes; -1 = max
		public byte Precision = 18, Scale;

		public static readonly SqlType Int = new SqlType { Name = "int" };

		public bool IsString => Name == "nvarchar" || Name == "varchar" || Name == "nchar" || Name == "char" || Name == "ntext" || Name == "text";
		public bool IsBinary => Name == "varbinary" || Name == "binary" || Name == "image";
		bool IsMax => Length < 0 || Name == "ntext" || Name == "text" || Name == "image" || (IsString && Length > 4000) || (IsBinary && Length > 8000);

		public override string ToString()
		{
			switch (Name)
			{
				case "decimal": return "decimal(" + Precision + "," + Scale + ")";
				case "time": case "datetime2": return Name + "(" + Scale + ")";
				case "nvarchar": case "varchar": case "nchar": case "char": case "varbinary": case "binary":
					return Name + "(" + (Length < 0 ? "max" : Length.ToString(CultureInfo.InvariantCulture)) + ")";
				default: return Name;
			}
		}

		/// <summary>Parses a T-SQL type name ("nvarchar(50)", "decimal(18, 2)", "int identity", ...); null if unknown.</summary>
		public static SqlType Parse(string text)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			string s = text.Trim().Replace("[", "").Replace("]", "").ToLowerInvariant();
			if (s.StartsWith("sys.")) s = s.Substring(4);
			string args = null;
			int p = s.IndexOf('(');
			if (p >= 0)
			{
				int q = s.IndexOf(')', p);
				args = s.Substring(p + 1, (q < 0 ? s.Length : q) - p - 1).Trim();
				s = s.Substring(0, p).Trim();
			}
			else
			{
				int sp = s.IndexOf(' ');
				if (sp > 0) s = s.Substring(0, sp);
			}
			var t = new SqlType();
			string[] a = args == null ? new string[0] : args.Split(',');
			int Arg(int i, int def) => i < a.Length && int.TryParse(a[i].Trim(), out int v) ? v : def;
			switch (s)
			{
				case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "real": case "money": case "smallmoney":
				case "datetime": case "smalldatetime": case "date": case "uniqueidentifier": case "ntext": case "text": case "image":
					t.Name = s; break;
				case "integer": t.Name = "int"; break;
				case "float": t.Name = args != null && Arg(0, 53) <= 24 ? "real" : "float"; break;
				case "double": t.Name = "float"; break;
				case "decimal": case "numeric": case "dec":
					t.Name = "decimal"; t.Precision = (byte)Math.Min(38, Arg(0, 18)); t.Scale = (byte)Math.Min(t.Precision, Arg(1, 0)); break;
				case "time": case "datetime2": case "datetimeoffset":
					// datetimeoffset is folded into datetime2 with the same scale, so the offset
					// is lost. SQL Server keeps datetimeoffset as its own type and returns the
					// offset with each value.
					t.Name = s == "time" ? "time" : "datetime2"; t.Scale = (byte)Arg(0, 7); break;
				case "nvarchar": case "varchar": case "nchar": case "char": case "varbinary": case "binary":
					t.Name = s; t.Length = args != null && args.Trim() == "max" ? -1 : Arg(0, s.EndsWith("char") && !s.StartsWith("var") && !s.StartsWith("nvar") ? 1 : 30); break;
				case "sysname": t.Name = "nvarchar"; t.Length = 128; break;
				// xml and sql_variant become nvarchar(max) here, so their values go out as plain
				// Unicode text. SQL Server declares and sends each of them as its own type.
				case "xml": case "sql_variant": t.Name = "nvarchar"; t.Length = -1; break;
				case "timestamp": case "rowversion": t.Name = "binary"; t.Length = 8; break;
				default: return null;
			}
			return t;
		}

		/// <summary>Reads the TYPE_INFO of an RPC parameter.</summary>
		public static SqlType ReadTypeInfo(TdsReader r, out byte code)
		{
			code = r.Byte();
			var t = new SqlType();
			switch (code)
			{
				case 0x30: t.Name = "tinyint"; break;
				case 0x34: t.Name = "smallint"; break;
				case 0x38: t.Name = "int"; break;
				case 0x7F: t.Name = "bigint"; break;
				case 0x32: t.Name = "bit"; break;
				case 0x3B: t.Name = "real"; break;
				case 0x3E: t.Name = "float"; break;
				case 0x3C: t.Name = "money"; break;
				case 0x7A: t.Name = "smallmoney"; break;
				case 0x3D: t.Name = "datetime"; break;
				case 0x3A: t.Name = "smalldatetime"; break;
				case 0x26: { int l = r.Byte(); t.Name = l == 1 ? "tinyint" : l == 2 ? "smallint" : l == 4 ? "int" : "bigint"; break; }
				case 0x68: r.Byte(); t.Name = "bit"; break;
				case 0x6D: t.Name = r.Byte() == 4 ? "real" : "float"; break;
				case 0x6E: t.Name = r.Byte() == 4 ? "smallmoney" : "money"; break;
				case 0x6F: t.Name = r.Byte() == 4 ? "smalldatetime" : "datetime"; break;
				case 0x6A: case 0x6C: case 0x37: case 0x3F:
					r.Byte(); t.Name = "decimal"; t.Precision = r.Byte(); t.Scale = r.Byte(); break;
				case 0x28: t.Name = "date"; break;
				case 0x29: t.Name = "time"; t.Scale = r.Byte(); break;
				case 0x2A: case 0x2B: t.Name = "datetime2"; t.Scale = r.Byte(); break;
				case 0x24: r.Byte(); t.Name = "uniqueidentifier"; break;
				case 0xA7: case 0xAF: case 0xE7: case 0xEF:
					{
						int max = r.UShort();
						r.Bytes(5);
						bool unicode = code == 0xE7 || code == 0xEF;
						t.Name = code == 0xA7 ? "varchar" : code == 0xAF ? "char" : code == 0xE7 ? "nvarchar" : "nchar";
						t.Length = max == 0xFFFF ? -1 : unicode ? max / 2 : max;
						break;
					}
				case 0xA5: case 0xAD: { int max = r.UShort(); t.Name = code == 0xA5 ? "varbinary" : "binary"; t.Length = max == 0xFFFF ? -1 : max; break; }
				case 0x23: case 0x63: r.Int(); r.Bytes(5); t.Name = code == 0x23 ? "text" : "ntext"; t.Length = -1; break;
				case 0x22: r.Int(); t.Name = "image"; t.Length = -1; break;
				case 0xF1:
					if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
					// An XML parameter is read as nvarchar(max) text, and any schema-collection
					// names in its TYPE_INFO are read and discarded. SQL Server keeps the value
					// typed as xml and checks it against that schema collection.
					t.Name = "nvarchar"; t.Length = -1; code = 0xF1; break;
				default: throw new NotSupportedException("TDS data type 0x" + code.ToString("X2") + " is not supported");
			}
			return t;
		}

		/// <summary>Reads an RPC parameter value of the type whose TYPE_INFO was read with code.</summary>
		public object ReadValue(TdsReader r, byte code)
		{
			int len;
			switch (code)
			{
				case 0x30: case 0x34: case 0x38: case 0x7F: case 0x32: case 0x3B: case 0x3E: case 0x3C: case 0x7A: case 0x3D: case 0x3A:
					return Decode(r, FixedLength());
				case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x6A: case 0x6C: case 0x37: case 0x3F:
				case 0x28: case 0x29: case 0x2A: case 0x2B: case 0x24:
					len = r.Byte();
					if (len == 0) return null;
					// For datetimeoffset, the trailing two-byte offset is read and dropped, so the
					// DateTime returned is only the stored UTC part. SQL Server keeps the offset
					// as part of the value.
					if (code == 0x2B) { var v = (DateTime)Decode(r, len - 2); r.UShort(); return v; }
					return Decode(r, len);
				case 0x23: case 0x63: case 0x22:
					len = r.Int();
					if (len < 0) return null;
					return Bytes(r.Bytes(len), code);
				case 0xF1:
					return Bytes(r.Plp(), 0xE7);
				default:
					if (Length < 0) return Bytes(r.Plp(), code);
					len = r.UShort();
					if (len == 0xFFFF) return null;
					return Bytes(r.Bytes(len), code);
			}
		}

		static object Bytes(byte[] b, byte code)
		{
			if (b == null) return null;
			switch (code)
			{
				case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(b);
				// varchar, char and text values are decoded with the one process-wide encoding,
				// whatever collation the client sent in the TYPE_INFO. SQL Server uses the code
				// page of the collation given with each parameter.
				case 0xA7: case 0xAF: case 0x23: return Tds.VarCharEncoding.GetString(b);
				default: return b;
			}
		}

		int FixedLength()
		{
			switch (Name)
			{
				case "tinyint": case "bit": return 1;
				case "smallint": return 2;
				case "int": case "real": case "smallmoney": case "smalldatetime": return 4;
				default: return 8;
			}
		}

		object Decode(TdsReader r, int len)
		{
			switch (Name)
			{
				case "tinyint": case "smallint": case "int": case "bigint":
					return len == 1 ? (object)r.Byte() : len == 2 ? (object)(short)r.UShort() : len == 4 ? (object)r.Int() : r.Long();
				case "bit": return r.Byte() != 0;
				case "real": case "float":
					if (len == 4) { var f = BitConverter.ToSingle(r.Data, r.Pos); r.Pos += 4; return (double)f; }
					{ var d = BitConverter.ToDouble(r.Data, r.Pos); r.Pos += 8; return d; }
				case "money": case "smallmoney":
					if (len == 4) return r.Int() / 10000m;
					{ long hi = r.Int(); long lo = r.UInt(); return ((hi << 32) | lo) / 10000m; }
				case "datetime": case "smalldatetime":
					if (len == 4) { int days = r.UShort(); int mins = r.UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
					{ int days = r.Int(); uint ticks = r.UInt(); return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)(ticks / 0.3 + 0.5) * TimeSpan.TicksPerMillisecond); }
				case "decimal":
					{
						bool positive = r.Byte() != 0;
						var mag = new BigInteger(r.Bytes(len - 1), true, false);
						decimal v = (decimal)mag;
						for (int i = 0; i < Scale; i++) v /= 10;
						return positive ? v : -v;
					}
				case "date": return new DateTime(1, 1, 1).AddDays(ReadUIntN(r, 3));
				case "time": return TimeSpan.FromTicks(ReadUIntN(r, len) * Pow10(7 - Scale));
				case "datetime2":
					{
						long time = ReadUIntN(r, len - 3) * Pow10(7 - Scale);
						return new DateTime(1, 1, 1).AddDays(ReadUIntN(r, 3)).AddTicks(time);
					}
				case "uniqueidentifier": return new Guid(r.Bytes(16));
			}
			throw new NotSupportedException(Name);
		}

		static long ReadUIntN(TdsReader r, int n)
		{
			long v = 0;
			for (int i = 0; i < n; i++) v |= (long)r.Byte() << (8 * i);
			return v;
		}

		static long Pow10(int n) { long v = 1; for (int i = 0; i < n; i++) v *= 10; return v; }

		/// <summary>Writes TYPE_INFO. A column that is not nullable gets the fixed type codes (the client reads it so).</summary>
		public void WriteTypeInfo(TdsWriter w, bool nullable)
		{
			switch (Name)
			{
				case "bit": if (nullable) { w.Byte(0x68); w.Byte(1); } else w.Byte(0x32); break;
				case "tinyint": if (nullable) { w.Byte(0x26); w.Byte(1); } else w.Byte(0x30); break;
				case "smallint": if (nullable) { w.Byte(0x26); w.Byte(2); } else w.Byte(0x34); break;
				case "int": if (nullable) { w.Byte(0x26); w.Byte(4); } else w.Byte(0x38); break;
				case "bigint": if (nullable) { w.Byte(0x26); w.Byte(8); } else w.Byte(0x7F); break;
				case "real": if (nullable) { w.Byte(0x6D); w.Byte(4); } else w.Byte(0x3B); break;
				case "float": if (nullable) { w.Byte(0x6D); w.Byte(8); } else w.Byte(0x3E); break;
				case "money": if (nullable) { w.Byte(0x6E); w.Byte(8); } else w.Byte(0x3C); break;
				case "smallmoney": if (nullable) { w.Byte(0x6E); w.Byte(4); } else w.Byte(0x7A); break;
				case "datetime": if (nullable) { w.Byte(0x6F); w.Byte(8); } else w.Byte(0x3D); break;
				case "smalldatetime": if (nullable) { w.Byte(0x6F); w.Byte(4); } else w.Byte(0x3A); break;
				case "decimal": w.Byte(0x6A); w.Byte(DecimalLength()); w.Byte(Precision); w.Byte(Scale); break;
				case "date": w.Byte(0x28); break;
				case "time": w.Byte(0x29); w.Byte(Scale); break;
				case "datetime2": w.Byte(0x2A); w.Byte(Scale); break;
				case "uniqueidentifier": w.Byte(0x24); w.Byte(16); break;
				// Every string type, including varchar, char, text and ntext, is announced as
				// nvarchar with the fixed Arabic_CI_AS collation. Every binary type, including
				// binary and image, is announced as varbinary. text, ntext and image go out as max
				// PLP values. SQL Server instead sends each column's own type and collation, and
				// sends text, ntext and image in the text-pointer format.
				default:
					if (IsBinary) { w.Byte(0xA5); w.UShort(IsMax ? 0xFFFF : Math.Max(1, Length)); }
					else { w.Byte(0xE7); w.UShort(IsMax ? 0xFFFF : 2 * Math.Max(1, Length)); w.Bytes(Tds.Collation); }
					break;
			}
		}

		byte DecimalLength() => (byte)(Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17);

		/// <summary>Writes a value (any .NET value MySqlConnector returns) converted to this type.</summary>
		public void WriteValue(TdsWriter w, bool nullable, object value)
		{
			if (value is DBNull) value = null;
			if (value == null && !nullable) value = DefaultValue();
			value = Coerce(value);
			switch (Name)
			{
				case "bit": case "tinyint": case "smallint": case "int": case "bigint": case "real": case "float":
				case "money": case "smallmoney": case "datetime": case "smalldatetime":
					{
						int len = FixedLength();
						if (nullable) { if (value == null) { w.Byte(0); return; } w.Byte((byte)len); }
						WriteFixed(w, value);
						return;
					}
				case "decimal":
					{
						if (value == null) { w.Byte(0); return; }
						decimal d = Math.Round((decimal)value, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
						string digits = Math.Abs(d).ToString("F" + Scale, CultureInfo.InvariantCulture).Replace(".", "");
						byte[] mag = BigInteger.Parse(digits, CultureInfo.InvariantCulture).ToByteArray(true, false);
						int len = DecimalLength();
						w.Byte((byte)len);
						w.Byte((byte)(d < 0 ? 0 : 1));
						for (int i = 0; i < len - 1; i++) w.Byte(i < mag.Length ? mag[i] : (byte)0);
						return;
					}
				case "date":
					if (value == null) { w.Byte(0); return; }
					w.Byte(3); WriteUIntN(w, (long)((DateTime)value - DateTime.MinValue).TotalDays, 3);
					return;
				case "time":
					if (value == null) { w.Byte(0); return; }
					{ int n = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5; w.Byte((byte)n); WriteUIntN(w, ((TimeSpan)value).Ticks / Pow10(7 - Scale), n); }
					return;
				case "datetime2":
					if (value == null) { w.Byte(0); return; }
					{
						var dt = (DateTime)value;
						int n = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
						w.Byte((byte)(n + 3));
						WriteUIntN(w, dt.TimeOfDay.Ticks / Pow10(7 - Scale), n);
						WriteUIntN(w, (long)(dt.Date - DateTime.MinValue).TotalDays, 3);
					}
					return;
				case "uniqueidentifier":
					if (value == null) { w.Byte(0); return; }
					w.Byte(16); w.Bytes(((Guid)value).ToByteArray());
					return;
			}
			byte[] bytes = value == null ? null : IsBinary ? (byte[])value : Encoding.Unicode.GetBytes((string)value);
			if (IsMax)
			{
				if (bytes == null) { w.Long(-1); return; }
				w.Long(bytes.Length);
				if (bytes.Length > 0) { w.Int(bytes.Length); w.Bytes(bytes); }
				w.Int(0);
			}
			else
			{
				if (bytes == null) { w.UShort(0xFFFF); return; }
				w.UShort(bytes.Length); w.Bytes(bytes);
			}
		}

		void WriteFixed(TdsWriter w, object v)
		{
			switch (Name)
			{
				case "bit": w.Byte((byte)((bool)v ? 1 : 0)); break;
				case "tinyint": w.Byte((byte)v); break;
				case "smallint": w.UShort((ushort)(short)v); break;
				case "int": w.Int((int)v); break;
				case "bigint": w.Long((long)v); break;
				case "real": w.Bytes(BitConverter.GetBytes((float)v)); break;
				case "float": w.Bytes(BitConverter.GetBytes((double)v)); break;
				case "money": { long m = (long)Math.Round((decimal)v * 10000m); w.Int((int)(m >> 32)); w.Int((int)m); break; }
				case "smallmoney": w.Int((int)Math.Round((decimal)v * 10000m)); break;
				case "datetime":
					{
						var dt = (DateTime)v;
						int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
						long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3, MidpointRounding.AwayFromZero);
						if (ticks >= 25920000) { days++; ticks = 0; }
						w.Int(days); w.Int((int)ticks);
						break;
					}
				case "smalldatetime":
					{
						var dt = (DateTime)v;
						var m = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0).AddMinutes(dt.Second >= 30 ? 1 : 0);
						w.UShort((ushort)(m.Date - new DateTime(1900, 1, 1)).TotalDays); w.UShort((ushort)m.TimeOfDay.TotalMinutes);
						break;
					}
			}
		}

		static void WriteUIntN(TdsWriter w, long v, int n) { for (int i = 0; i < n; i++) w.Byte((byte)(v >> (8 * i))); }

		object DefaultValue()
		{
			switch (Name)
			{
				case "datetime": case "smalldatetime": case "date": case "datetime2": return new DateTime(1900, 1, 1);
				case "time": return TimeSpan.Zero;
				case "uniqueidentifier": return Guid.Empty;
				default: return IsString ? "" : IsBinary ? (object)new byte[0] : 0;
			}
		}

		/// <summary>Converts a MariaDB value to the .NET type this T-SQL type is written from (null stays null).</summary>
		public object Coerce(object v)
		{
			if (v == null || v is DBNull) return null;
			var ci = CultureInfo.InvariantCulture;
			if (v is byte[] raw && !IsBinary && Name != "uniqueidentifier") v = Encoding.UTF8.GetString(raw);
			if (v is string str && !IsString && Name != "uniqueidentifier") v = str.Trim();
			switch (Name)
			{
				case "bit":
					if (v is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
					return Convert.ToDecimal(v is bool b ? (b ? 1 : 0) : v, ci) != 0;
				case "tinyint": return Convert.ToByte(Integral(v), ci);
				case "smallint": return Convert.ToInt16(Integral(v), ci);
				case "int": return Convert.ToInt32(Integral(v), ci);
				case "bigint": return Convert.ToInt64(Integral(v), ci);
				case "real": return Convert.ToSingle(v is bool b1 ? (b1 ? 1 : 0) : v, ci);
				case "float": return Convert.ToDouble(v is bool b2 ? (b2 ? 1 : 0) : v, ci);
				case "decimal": case "money": case "smallmoney":
					if (v is double dd) return (decimal)dd;
					if (v is float ff) return (decimal)ff;
					if (v is string ds) return decimal.Parse(ds, NumberStyles.Float, ci);
					return Convert.ToDecimal(v is bool b3 ? (b3 ? 1 : 0) : v, ci);
				case "datetime": case "smalldatetime": case "date": case "datetime2":
					if (v is DateTimeOffset dto) return dto.DateTime;
					if (v is string dts) return DateTime.Parse(dts, ci);
					if (v is TimeSpan ts0) return new DateTime(1900, 1, 1).Add(ts0);
					{ var d = Convert.ToDateTime(v, ci); return Name == "date" ? d.Date : d; }
				case "time":
					if (v is TimeSpan) return v;
					if (v is DateTime dt) return dt.TimeOfDay;
					return TimeSpan.Parse(v.ToString(), ci);
				case "uniqueidentifier":
					if (v is Guid) return v;
					if (v is byte[] gb) return gb.Length == 16 ? new Guid(gb) : Guid.Parse(Encoding.UTF8.GetString(gb));
					return Guid.Parse(v.ToString());
			}
			if (IsBinary)
			{
				if (v is byte[]) return v;
				if (v is Guid g) return g.ToByteArray();
				return Encoding.UTF8.GetBytes(Convert.ToString(v, ci));
			}
			switch (v)
			{
				case string s: return s;
				case bool bb: return bb ? "1" : "0";
				case DateTime d: return d.ToString(d.TimeOfDay.Ticks == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff", ci);
				case double db: return db.ToString("R", ci);
				case float fl: return fl.ToString("R", ci);
				default: return Convert.ToString(v, ci);
			}
		}

		static object Integral(object v)
		{
			switch (v)
			{
				case bool b: return b ? 1 : 0;
				case double d: return Math.Truncate(d);
				case float f: return Math.Truncate(f);
				case decimal m: return Math.Truncate(m);
				case string s: return decimal.Truncate(decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture));
				default: return v;
			}
		}
	}

	/// <summary>
	/// Builds a reply and sends it in packets. DONE tokens are held back until the next token, so that the last one
	/// of the reply goes out without the MORE bit.
	/// </summary>
	sealed class TdsWriter
	{
		readonly TdsConnection conn;
		MemoryStream buf = new MemoryStream();
		byte pendingDone;
		ushort pendingStatus, pendingCmd;
		long pendingCount;
		public bool HasPendingDone => pendingDone != 0;

		public TdsWriter(TdsConnection conn) { this.conn = conn; }

		public void Byte(byte b) => buf.WriteByte(b);
		public void Bytes(byte[] b) => buf.Write(b, 0, b.Length);
		public void UShort(int v) { buf.WriteByte((byte)v); buf.WriteByte((byte)(v >> 8)); }
		public void Int(int v) { UShort(v & 0xFFFF); UShort((v >> 16) & 0xFFFF); }
		public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
		public void BVarChar(string s) { s = s ?? ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

		/// <summary>Starts a token: writes any held DONE (with MORE) first.</summary>
		public void Token(byte token)
		{
			FlushDone(true);
			Byte(token);
		}

		void FlushDone(bool more)
		{
			if (pendingDone == 0) return;
			Byte(pendingDone);
			UShort(pendingStatus | (more ? Tds.DoneMore : 0));
			UShort(pendingCmd);
			Long(pendingCount);
			pendingDone = 0;
		}

		public void Done(byte token, ushort status, ushort curCmd, long count)
		{
			FlushDone(true);
			pendingDone = token; pendingStatus = status; pendingCmd = curCmd; pendingCount = count;
		}

		/// <summary>Token with a ushort length prefix filled in after its body is written by body().</summary>
		public void Sized(byte token, Action body)
		{
			Token(token);
			long at = buf.Position;
			UShort(0);
			body();
			long end = buf.Position;
			buf.Position = at;
			UShort((int)(end - at - 2));
			buf.Position = end;
		}

		public void EnvChange(byte type, string newValue, string oldValue) =>
			Sized(0xE3, () => { Byte(type); BVarChar(newValue); BVarChar(oldValue); });

		public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
			Sized(0xE3, () => { Byte(type); Byte((byte)newValue.Length); Bytes(newValue); Byte((byte)oldValue.Length); Bytes(oldValue); });

		public void Message(bool error, int number, byte cls, string text, string proc = "")
		{
			Sized(error ? (byte)0xAA : (byte)0xAB, () =>
			{
				Int(number); Byte(1); Byte(cls);
				UsVarChar(text.Length > 4000 ? text.Substring(0, 4000) : text);
				// The state and the line number are always sent as 1. SQL Server reports the
				// actual error state and the line of the batch or procedure where the message
				// arose.
				BVarChar(Program.ServerName); BVarChar(proc); Int(1);
			});
		}

		public void ReturnStatus(int value) { Token(0x79); Int(value); }

		/// <summary>Sends complete packets while more than a packet is buffered.</summary>
		public void FlushFull()
		{
			int size = conn.PacketSize - 8;
			if (buf.Length < size) return;
			byte[] data = buf.GetBuffer();
			int len = (int)buf.Length, off = 0;
			while (len - off >= size) { conn.SendPacket(Tds.Reply, data, off, size, false); off += size; }
			var rest = new MemoryStream();
			rest.Write(data, off, len - off);
			buf = rest;
		}

		/// <summary>Ends the reply: the held DONE goes out as the final one (or a plain final DONE is added).</summary>
		public void EndReply()
		{
			if (pendingDone == 0) Done(Tds.TokDone, 0, 0, 0);
			FlushDone(false);
			FlushFull();
			conn.SendPacket(Tds.Reply, buf.GetBuffer(), 0, (int)buf.Length, true);
			buf = new MemoryStream();
		}

		/// <summary>Sends a whole raw payload (PRELOGIN reply).</summary>
		public void SendRaw(byte[] payload) => conn.SendPacket(Tds.Reply, payload, 0, payload.Length, true);
	}
}

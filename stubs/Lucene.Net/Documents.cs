// Stand-in for Lucene.Net 2.x over Lucene.Net 4.8: documents, fields and date strings.
extern alias LN;
using System;
using System.Collections.Generic;
using System.Linq;
using L = LN::Lucene.Net.Documents;

namespace Lucene.Net.Documents
{
	public class Document
	{
		private readonly List<Field> fields = new List<Field>();

		public void Add(Field field)
		{
			fields.Add(field);
		}

		/// <summary>The first value stored under the name, or null.</summary>
		public string Get(string name)
		{
			return fields.Where(f => f.Name == name).Select(f => f.Value).FirstOrDefault();
		}

		/// <summary>Every value stored under the name (a multi-valued field such as tag).</summary>
		public string[] GetValues(string name)
		{
			return fields.Where(f => f.Name == name).Select(f => f.Value).ToArray();
		}

		internal L.Document ToLucene()
		{
			var doc = new L.Document();
			foreach (var f in fields)
				doc.Add(f.ToLucene());
			return doc;
		}

		internal static Document FromLucene(L.Document doc)
		{
			var ret = new Document();
			foreach (var f in doc.Fields)
				ret.Add(new Field(f.Name, f.GetStringValue(), Field.Store.YES, Field.Index.NO));
			return ret;
		}
	}

	public class Field
	{
		public sealed class Store
		{
			public static readonly Store YES = new Store();
		}

		/// <summary>TOKENIZED runs through the analyzer, UN_TOKENIZED is one exact term, NO is only stored.</summary>
		public sealed class Index
		{
			public static readonly Index NO = new Index();
			public static readonly Index TOKENIZED = new Index();
			public static readonly Index UN_TOKENIZED = new Index();
		}

		internal readonly string Name, Value;
		private readonly Index index;

		public Field(string name, string value, Store store, Index index)
		{
			Name = name;
			Value = value;
			this.index = index;
		}

		internal L.Field ToLucene()
		{
			if (index == Index.TOKENIZED) return new L.TextField(Name, Value, L.Field.Store.YES);
			if (index == Index.UN_TOKENIZED) return new L.StringField(Name, Value, L.Field.Store.YES);
			return new L.StoredField(Name, Value);
		}
	}

	/// <summary>Dates as fixed-width UTC strings (yyyyMMddHHmmssfff), so string order is date order.</summary>
	public class DateField
	{
		public static string DateToString(DateTime date)
		{
			return L.DateTools.DateToString(date, L.DateResolution.MILLISECOND);
		}

		public static DateTime StringToDate(string s)
		{
			return DateTime.SpecifyKind(L.DateTools.StringToDate(s), DateTimeKind.Utc);
		}

		public static string MIN_DATE_STRING()
		{
			return new string('0', 17);
		}

		public static string MAX_DATE_STRING()
		{
			return new string('9', 17);
		}
	}

	public class DateTools
	{
		public sealed class Resolution
		{
			public static readonly Resolution MINUTE = new Resolution(L.DateResolution.MINUTE);
			internal readonly L.DateResolution Inner;
			private Resolution(L.DateResolution inner) { Inner = inner; }
		}

		public static DateTime StringToDate(string dateString)
		{
			return L.DateTools.StringToDate(dateString);
		}

		/// <summary>time is in milliseconds since 1970-01-01 UTC, as IndexReader.LastModified gives it.</summary>
		public static string TimeToString(long time, Resolution resolution)
		{
			var date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(time);
			return L.DateTools.DateToString(date, resolution.Inner);
		}
	}
}

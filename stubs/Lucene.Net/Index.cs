// Stand-in for Lucene.Net 2.x over Lucene.Net 4.8: terms, readers, writers and the index modifier.
extern alias LN;
using System;
using System.IO;
using System.Linq;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using L = LN::Lucene.Net.Index;
using Directory = Lucene.Net.Store.Directory;

namespace Lucene.Net.Index
{
	public class Term
	{
		internal readonly string Field, Text;

		public Term(string field, string text)
		{
			Field = field;
			Text = text;
		}

		internal L.Term ToLucene()
		{
			return new L.Term(Field, Text);
		}
	}

	public abstract class IndexReader
	{
		public static bool IndexExists(string directory)
		{
			if (!System.IO.Directory.Exists(directory)) return false;
			using (var dir = LN::Lucene.Net.Store.FSDirectory.Open(new DirectoryInfo(directory)))
				return L.DirectoryReader.IndexExists(dir);
		}

		public static bool IndexExists(Directory directory)
		{
			return L.DirectoryReader.IndexExists(directory.Inner);
		}

		/// <summary>The time of the newest file in the index folder, in milliseconds since 1970-01-01 UTC.</summary>
		public static long LastModified(string directory)
		{
			var newest = new DirectoryInfo(directory).GetFiles().Select(f => f.LastWriteTimeUtc).DefaultIfEmpty(DateTime.MinValue).Max();
			return (long)(newest - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
		}

		public static long LastModified(Directory directory)
		{
			return LastModified(directory.Path);
		}

		public static IndexReader Open(string path)
		{
			var dir = LN::Lucene.Net.Store.FSDirectory.Open(new DirectoryInfo(path));
			return new DirectoryIndexReader { dir = dir, reader = L.DirectoryReader.Open(dir) };
		}

		public static bool IsLocked(Directory directory)
		{
			return L.IndexWriter.IsLocked(directory.Inner);
		}

		public static void Unlock(Directory directory)
		{
			L.IndexWriter.Unlock(directory.Inner);
		}

		public abstract int NumDocs();
		public abstract void Close();

		private class DirectoryIndexReader : IndexReader
		{
			internal LN::Lucene.Net.Store.Directory dir;
			internal L.DirectoryReader reader;

			public override int NumDocs()
			{
				return reader.NumDocs;
			}

			public override void Close()
			{
				reader.Dispose();
				dir.Dispose();
			}
		}
	}

	public class IndexWriter
	{
		internal readonly L.IndexWriter Inner;

		/// <summary>create makes a new, empty index; otherwise the index is opened, or created when none exists.</summary>
		public IndexWriter(Directory d, Analyzer a, bool create)
		{
			var config = new L.IndexWriterConfig(LN::Lucene.Net.Util.LuceneVersion.LUCENE_48, a.Inner)
			{
				OpenMode = create ? L.OpenMode.CREATE : L.OpenMode.CREATE_OR_APPEND
			};
			Inner = new L.IndexWriter(d.Inner, config);
		}

		/// <summary>Commits and releases the write lock.</summary>
		public void Close()
		{
			Inner.Dispose();
		}
	}

	public class IndexModifier : IndexWriter
	{
		public IndexModifier(Directory directory, Analyzer analyzer, bool create) : base(directory, analyzer, create)
		{
		}

		/// <summary>The live documents, counting the additions and deletions not yet flushed.</summary>
		public int DocCount()
		{
			using (var reader = L.DirectoryReader.Open(Inner, true))
				return reader.NumDocs;
		}

		public void DeleteDocuments(Term term)
		{
			Inner.DeleteDocuments(term.ToLucene());
		}

		public void AddDocument(Document doc)
		{
			Inner.AddDocument(doc.ToLucene());
		}

		public void Flush()
		{
			Inner.Commit();
		}

		public void Optimize()
		{
			Inner.ForceMerge(1);
		}
	}
}

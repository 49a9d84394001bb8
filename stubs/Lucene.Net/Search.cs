// Stand-in for Lucene.Net 2.x over Lucene.Net 4.8: queries, the searcher and its hits.
extern alias LN;
using System;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using L = LN::Lucene.Net.Search;
using Directory = Lucene.Net.Store.Directory;

namespace Lucene.Net.Search
{
	public abstract class Query
	{
		internal abstract L.Query ToLucene();
	}

	/// <summary>A query that Lucene.Net 4.8 built (the query parser's result).</summary>
	internal class WrappedQuery : Query
	{
		private readonly L.Query inner;
		internal WrappedQuery(L.Query inner) { this.inner = inner; }
		internal override L.Query ToLucene() { return inner; }
	}

	/// <summary>Passed through by the callers; they give none.</summary>
	public abstract class Filter
	{
	}

	/// <summary>Passed through by the callers; they give none, so hits come best first.</summary>
	public class Sort
	{
	}

	public class BooleanClause
	{
		public sealed class Occur
		{
			public static readonly Occur MUST = new Occur(L.Occur.MUST);
			public static readonly Occur MUST_NOT = new Occur(L.Occur.MUST_NOT);
			public static readonly Occur SHOULD = new Occur(L.Occur.SHOULD);
			internal readonly L.Occur Inner;
			private Occur(L.Occur inner) { Inner = inner; }
		}
	}

	public class BooleanQuery : Query
	{
		private readonly L.BooleanQuery inner = new L.BooleanQuery();

		public void Add(Query query, BooleanClause.Occur occur)
		{
			inner.Add(query.ToLucene(), occur.Inner);
		}

		internal override L.Query ToLucene()
		{
			return inner;
		}
	}

	public class TermQuery : Query
	{
		private readonly Term term;

		public TermQuery(Term t)
		{
			term = t;
		}

		internal override L.Query ToLucene()
		{
			return new L.TermQuery(term.ToLucene());
		}
	}

	/// <summary>The terms of one field between two bounds, in string order.</summary>
	public class RangeQuery : Query
	{
		private readonly Term lower, upper;
		private readonly bool inclusive;

		public RangeQuery(Term lowerTerm, Term upperTerm, bool inclusive)
		{
			lower = lowerTerm;
			upper = upperTerm;
			this.inclusive = inclusive;
		}

		internal override L.Query ToLucene()
		{
			return L.TermRangeQuery.NewStringRange(lower.Field, lower.Text, upper.Text, inclusive, inclusive);
		}
	}

	/// <summary>Every match of a search, best first.</summary>
	public class Hits
	{
		private readonly L.IndexSearcher searcher;
		private readonly L.ScoreDoc[] docs;

		internal Hits(L.IndexSearcher searcher, L.ScoreDoc[] docs)
		{
			this.searcher = searcher;
			this.docs = docs;
		}

		public int Length()
		{
			return docs.Length;
		}

		public Document Doc(int n)
		{
			return Document.FromLucene(searcher.Doc(docs[n].Doc));
		}
	}

	public class IndexSearcher
	{
		private readonly LN::Lucene.Net.Index.DirectoryReader reader;
		private readonly L.IndexSearcher inner;

		public IndexSearcher(Directory directory)
		{
			reader = LN::Lucene.Net.Index.DirectoryReader.Open(directory.Inner);
			inner = new L.IndexSearcher(reader);
		}

		public Hits Search(Query query)
		{
			return Search(query, null, null);
		}

		public Hits Search(Query query, Filter filter, Sort sort)
		{
			var top = inner.Search(query.ToLucene(), Math.Max(1, reader.MaxDoc));
			return new Hits(inner, top.ScoreDocs);
		}

		public void Close()
		{
			reader.Dispose();
		}
	}
}

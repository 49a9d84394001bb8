// Stand-in for Lucene.Net 2.x over Lucene.Net 4.8: the multi-field query parser.
extern alias LN;
using Lucene.Net.Analysis;
using Lucene.Net.Search;
using C = LN::Lucene.Net.QueryParsers.Classic;

namespace Lucene.Net.QueryParsers
{
	public class QueryParser
	{
		internal C.QueryParser Inner;

		/// <summary>Throws on a query that can't be read.</summary>
		public Query Parse(string query)
		{
			// "/" starts a regular expression in 4.8's syntax but is plain text in 2.x's.
			return new WrappedQuery(Inner.Parse(System.Text.RegularExpressions.Regex.Replace(query, @"(?<!\\)/", @"\/")));
		}
	}

	public class MultiFieldQueryParser : QueryParser
	{
		public MultiFieldQueryParser(string[] fields, Analyzer analyzer)
		{
			Inner = new C.MultiFieldQueryParser(LN::Lucene.Net.Util.LuceneVersion.LUCENE_48, fields, analyzer.Inner);
		}
	}
}

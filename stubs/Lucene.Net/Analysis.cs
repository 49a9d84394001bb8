// Stand-in for Lucene.Net 2.x over Lucene.Net 4.8: the analyzers OrangeNote calls.
extern alias LN;
using LN::Lucene.Net.Util;

namespace Lucene.Net.Analysis
{
	public abstract class Analyzer
	{
		internal LN::Lucene.Net.Analysis.Analyzer Inner;
		internal const LuceneVersion Version = LuceneVersion.LUCENE_48;
	}
}

namespace Lucene.Net.Analysis.Standard
{
	public class StandardAnalyzer : Analyzer
	{
		public StandardAnalyzer()
		{
			Inner = new LN::Lucene.Net.Analysis.Standard.StandardAnalyzer(Version);
		}
	}
}

// Stand-in for Lucene.Net 2.x over Lucene.Net 4.8: the Lucene.Net.Store members OrangeNote calls.
extern alias LN;
using System.IO;

namespace Lucene.Net.Store
{
	public abstract class Directory
	{
		internal LN::Lucene.Net.Store.Directory Inner;
		internal string Path;

		public void Close()
		{
			Inner.Dispose();
		}
	}

	public class FSDirectory : Directory
	{
		/// <summary>Opens the folder as an index directory; create clears the files in it.</summary>
		public static FSDirectory GetDirectory(string path, bool create)
		{
			System.IO.Directory.CreateDirectory(path);
			if (create)
				foreach (var file in new DirectoryInfo(path).GetFiles())
					file.Delete();
			return new FSDirectory { Path = path, Inner = LN::Lucene.Net.Store.FSDirectory.Open(new DirectoryInfo(path)) };
		}
	}
}

using System.Collections.Generic;

namespace net.calvolin.rest
{
	#region Class Definition

	/// <summary>
	/// 
	///  Represents a folder of the account, with its direct children.
	/// 
	/// </summary>
	public class Folder
	{
		#region ' Properties and Fields '

		List<Folder> _childFolders = new List<Folder>();
		List<File> _childFiles = new List<File>();

		public long FolderID { get; set; }

		public string FolderName { get; set; }

		public List<Folder> ChildFolders
		{
			get
			{
				return _childFolders;
			}
			set
			{
				_childFolders = value;
			}
		}

		public List<File> ChildFiles
		{
			get
			{
				return _childFiles;
			}
			set
			{
				_childFiles = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// 
	///  Represents a file of the account.
	/// 
	/// </summary>
	public class File
	{
		#region ' Properties and Fields '

		public long FileID { get; set; }

		public string FileName { get; set; }

		public long FileSize { get; set; }
		#endregion
	}
	#endregion
}

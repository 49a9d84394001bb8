using System.Collections.Generic;

namespace net.calvolin.rest
{
	#region Class Definition

	/// <summary>
	/// 
	///  Represents a response of a GetFolders operation.
	/// 
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Folders")]
	public class FolderCollection
	{
		#region ' Properties and Fields '

		/// <summary>
		/// XmlElement on the list puts each Folder element directly under the Folders root with no
		/// wrapper element.
		/// </summary>
		List<Folder> _folders;

		/// <summary>
		/// 
		///  Gets the folders as a list of <see cref="Folder"/>.
		/// 
		/// </summary>
		[System.Xml.Serialization.XmlElement("Folder")]
		public List<Folder> Folders
		{
			get
			{
				return _folders;
			}
			set
			{
				_folders = value;
			}
		}
		#endregion
	}
	#endregion
}

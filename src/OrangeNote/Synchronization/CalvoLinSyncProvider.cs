/*
 * Implements SyncProvider on a CalvoLin.net account. The connection is built lazily from the
 * stored authentication token. Sync files live in one data folder, found by its "OrangeNote" tag
 * or else created under "My Documents": "version" holds the remote GUID, "lock" holds a UTC
 * timestamp and "index.zip" holds the zipped index. The local version, sync flag and sync times
 * are kept in user settings. Changing the authentication setting drops the cached connection and
 * folder, so the next call rebuilds both.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows;
using System.Text;
using System.ComponentModel;
using net.calvolin.rest;

using File = net.calvolin.rest.File;

namespace OrangeNote.Synchronization
{
	/// <summary>
	/// Keeps sync data in a tagged folder on a CalvoLin.net account. Local sync state lives in
	/// the user settings.
	/// </summary>
	class CalvoLinSyncProvider : SyncProvider
	{
		public const string ServiceUrl = "https://www.calvolin.net/api/rest/";

		Folder _dataDir;
		/// <summary>
		/// Cached after the first lookup; a null result, which means no connection, is not cached
		/// and is retried on the next access.
		/// </summary>
		Folder DataDir
		{
			get
			{
				if (_dataDir == null)
				{
					_dataDir = GetDataDirectory();
				}
				return _dataDir;
			}
		}

		public override string ProviderName
		{
			get { return String.Format("CalvoLin.net ({0})", Properties.Settings.Default.Sync_CalvoLin_UserName); }
		}


		public override Guid LocalVersion
		{
			get { return Properties.Settings.Default.Sync_CalvoLin_Version; }
			set { Properties.Settings.Default.Sync_CalvoLin_Version = value; }
		}
		public override Guid RemoteVersion
		{
			get
			{
				// No stored authentication gives Guid.Empty, which Synchronize reads as "no remote
				// version" and so downloads nothing.
				if (!InitConnection()) return Guid.Empty;
				File file = this.conn.FindFile(DataDir, "version");

				Guid remoteVersion;
				if (file != null)
				{
					using (Stream s = conn.GetFile(file.FileID).ResponseStream)
					{
						// The file holds the GUID's text form written by the setter below, so the
						// value round-trips through UTF-8 text.
						remoteVersion = new Guid(new StreamReader(s).ReadToEnd());
					}
				}
				else
				{
					return Guid.Empty;
				}
				return remoteVersion;
			}
			set
			{
				if (!InitConnection()) return;
				File file = this.conn.FindFile(DataDir, "version");
				if (file != null)
				{
					// The old file is deleted before the new one is put under the same name.
					conn.DeleteFile(file.FileID);
				}

				using (MemoryStream memory = new MemoryStream(Encoding.UTF8.GetBytes(value.ToString())))
				{
					conn.PutFile(DataDir.FolderID, "version", memory);
				}
			}
		}

		public override bool SyncRequired
		{
			get { return Properties.Settings.Default.Sync_CalvoLin_SyncRequired; }
			set { Properties.Settings.Default.Sync_CalvoLin_SyncRequired = value; }
		}
		public override DateTime? LastDownSync
		{
			get
			{
				if (String.IsNullOrEmpty(Properties.Settings.Default.Sync_CalvoLin_LastDownSync))
					return null;
				else
					return DateTime.Parse(Properties.Settings.Default.Sync_CalvoLin_LastDownSync);
			}
			// A null value turns into an empty string, which the getter reads back as null; other
			// values are written and parsed in the current culture.
			set { Properties.Settings.Default.Sync_CalvoLin_LastDownSync = value.ToString(); }
		}
		public override DateTime? LastUpSync
		{
			get
			{
				if (String.IsNullOrEmpty(Properties.Settings.Default.Sync_CalvoLin_LastUpSync))
					return null;
				else
					return DateTime.Parse(Properties.Settings.Default.Sync_CalvoLin_LastUpSync);
			}
			set { Properties.Settings.Default.Sync_CalvoLin_LastUpSync = value.ToString(); }
		}

		#region Connection Methods
		CalvoLinConnection conn;

		#endregion

		#region Initialization

		public CalvoLinSyncProvider()
			: base()
		{
			Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Default_PropertyChanged);
		}

		void Default_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// A new token invalidates both the connection and the folder found with it.
				case "Sync_CalvoLin_Authentication":
					this.conn = null;
					_dataDir = null;
					break;
			}
		}

		#endregion

		protected override bool ObtainLock()
		{
			if (!InitConnection()) return false;

			// Names the temporary lock file, so clients writing at the same moment do not write to
			// the same file.
			int randNum = new Random().Next();


			// Attempt to acquire lock
			try
			{
				File lockFile = conn.FindFile(DataDir, "lock");
				if (lockFile != null)
				{
					StreamResponse response = conn.GetFile(lockFile.FileID);
					if (response.Success)
					{
						string lockData;
						using (Stream s = response.ResponseStream)
						{
							lockData = new StreamReader(s).ReadToEnd();
						}
						// Written and read in the invariant culture, so clients of any culture agree.
						// A lock stamped 10:00 UTC is stale from just after 11:00.
						if (DateTime.UtcNow - DateTime.Parse(lockData, System.Globalization.CultureInfo.InvariantCulture) > TimeSpan.FromHours(1))
							ReleaseLock();
						else
							return false;
					}
					else
						return false;
				}
			}
			// A lock that can't be read may still be live, so it is not taken over.
			catch { return false; }

			Response lockResponse;
			using (MemoryStream memory = new MemoryStream(Encoding.UTF8.GetBytes(DateTime.UtcNow.ToString(System.Globalization.CultureInfo.InvariantCulture))))
			{
				// The timestamp is first written under the temporary name; only the rename to
				// "lock" below claims the lock.
				lockResponse = conn.PutFile(DataDir.FolderID, randNum.ToString() + ".lock", memory);
			}
			File temp = conn.FindFile(DataDir, randNum.ToString() + ".lock");
			if (temp != null)
			{
				lockResponse = conn.RenameFile(temp.FileID, "lock");
			}
			else
				return false;

			// If the rename fails, the temporary file is deleted and the caller sees the lock as
			// not obtained.
			if (lockResponse.Success) return true;
			else
				conn.DeleteFile(temp.FileID);
			return false;
		}

		protected override bool ReleaseLock()
		{
			if (!InitConnection()) return false;
			var file = conn.FindFile(DataDir, "lock");
			// Returns false both when there is no connection and when no lock file exists.
			if (file == null) return false;
			var response = conn.DeleteFile(file.FileID);
			return response.Success;
		}

		/// <summary>
		/// Tombstone data is not provided by this provider; any call throws.
		/// </summary>
		protected override byte[] GetTombstoneData()
		{
			throw new NotSupportedException();
		}

		#region Operations

		/// <summary>
		/// Fails only when no connection is cached and the authentication setting is empty.
		/// </summary>
		bool InitConnection()
		{
			if (conn == null)
			{
				if (!String.IsNullOrEmpty(Properties.Settings.Default.Sync_CalvoLin_Authentication))
				{
					conn = new CalvoLinConnection(Properties.Settings.Default.Sync_CalvoLin_Authentication, ServiceUrl);
				}
				else
					return false;
			}
			return true;
		}
		Folder GetDataDirectory()
		{
			if (!InitConnection()) return null;

			CustomResponse<FolderCollection> folderRes;
			// If several folders carry the tag, the first one listed is used.
			folderRes = conn.GetFoldersByTag("OrangeNote");
			if (folderRes.ResponseObject.Folders.Count > 0)
			{
				//Sync data directory already established
				return folderRes.ResponseObject.Folders[0];
			}

			// create and tag directory
			Folder myDocsFolder = conn.FindFolder(null, "My Documents");
			// The new folder is tagged right away, so later lookups find it through
			// GetFoldersByTag instead of creating another.
			Folder syncFolder = conn.CreateAndGetFolder(myDocsFolder, "OrangeNote Sync Data");
			conn.TagFolder(syncFolder.FolderID, "OrangeNote");

			using (Stream about = Application.GetResourceStream(new Uri("/Resources/Text/AboutSyncFolder.txt", UriKind.Relative)).Stream)
				conn.PutFile(syncFolder.FolderID, "About This Folder.txt", about);
			return syncFolder;
		}

		protected override void DownloadIndex(string toPath)
		{
			if (!InitConnection()) return;

			File file = conn.FindFile(DataDir, "index.zip");
			if (file == null) return;

			// Reads at most the size the listing reports, byte by byte, stopping early if the
			// stream ends.
			int fileSize = (int)file.FileSize;
			byte[] fileData = new byte[fileSize];
			var resp = conn.GetFile(file.FileID);
			// A failed download writes no file, and Synchronize then skips the merge because the
			// file does not exist.
			if (!resp.Success) return;

			using (Stream input = resp.ResponseStream)
			{
				for (int i = 0; i < fileSize; i++)
				{
					int nextByte = input.ReadByte();
					if (nextByte == -1) break;
					fileData[i] = (byte)nextByte;
				}
			}
			System.IO.File.WriteAllBytes(toPath, fileData);
		}
		protected override void UploadIndex(string fromPath)
		{
			if (!InitConnection()) return;

			File file = conn.FindFile(DataDir, "index.zip");
			if (file != null)
			{
				conn.DeleteFile(file.FileID);
			}

			// The local zip replaces any earlier index.zip, which is deleted first.
			using (FileStream input = new FileStream(fromPath, FileMode.Open, FileAccess.Read))
			{
				conn.PutFile(DataDir.FolderID, "index.zip", input);
			}
		}
		#endregion

		/// <summary>
		/// With the local version Empty, any non-empty remote version differs and is downloaded;
		/// SyncRequired forces an upload on the next Synchronize.
		/// </summary>
		public override void Reset()
		{
			Properties.Settings.Default.Sync_CalvoLin_Version = Guid.Empty;
			Properties.Settings.Default.Sync_CalvoLin_LastDownSync = null;
			Properties.Settings.Default.Sync_CalvoLin_LastUpSync = null;
			Properties.Settings.Default.Sync_CalvoLin_SyncRequired = true;
		}
	}

	#region Connection Extensions

	public static class CalvoLinConnectionExtensions
	{
		/// <summary>
		/// A null folder means the account root. Each call fetches the folder listing and returns
		/// the first child whose name matches exactly, or null.
		/// </summary>
		public static Folder FindFolder(this CalvoLinConnection conn, Folder folder, string folderName)
		{
			if (folder == null)
			{
				folder = conn.GetRootFolder().ResponseObject;
			}
			return conn.GetFolder(folder.FolderID).ResponseObject.ChildFolders.FirstOrDefault(o => o.FolderName == folderName);
		}
		public static File FindFile(this CalvoLinConnection conn, Folder folder, string fileName)
		{
			if (folder == null)
			{
				folder = conn.GetRootFolder().ResponseObject;
			}
			return conn.GetFolder(folder.FolderID).ResponseObject.ChildFiles.FirstOrDefault(o => o.FileName == fileName);
		}
		public static Folder GetFolderFromPath(this CalvoLinConnection conn, Folder folder, string path)
		{
			// Both slash kinds split the path and empty segments are skipped. "a/b" walks root, then
			// child "a", then child "b"; a missing folder on the way gives null.
			string[] pathSegments = path.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
			// With no start folder, the walk begins at the account root.
			Folder current = folder ?? conn.GetRootFolder().ResponseObject;

			foreach (string seg in pathSegments)
			{
				current = conn.FindFolder(current, seg);
				if (current == null) break;
			}

			return current;
		}

		/// <summary>
		/// Creates the folder, then looks it up by name again to return it.
		/// </summary>
		public static Folder CreateAndGetFolder(this CalvoLinConnection conn, Folder folder, string folderName)
		{
			if (folder == null)
			{
				folder = conn.GetRootFolder().ResponseObject;
			}
			conn.CreateFolder(folder.FolderID, folderName);
			return conn.FindFolder(folder, folderName);
		}
	}

	#endregion
}

using System;
using Lucene.Net.Index;
using Lucene.Net.Search;
using System.Windows;
using System.Windows.Threading;
using System.IO;
using Lucene.Net.Documents;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

using Path = System.IO.Path;

namespace OrangeNote.Synchronization
{
	/// <summary>
	/// Base for sync backends. Subclasses store the version markers and the lock and move the index
	/// archive. This class holds the temp paths and shared helpers.
	/// </summary>
	public abstract class SyncProvider
	{
		#region Abstract Members

		public abstract string ProviderName { get; }

		public abstract Guid LocalVersion { get; set; }
		public abstract Guid RemoteVersion { get; set; }

		public abstract bool SyncRequired { get; set; }
		public abstract DateTime? LastDownSync { get; set; }
		public abstract DateTime? LastUpSync { get; set; }

		protected abstract bool ObtainLock();
		protected abstract bool ReleaseLock();

		protected abstract byte[] GetTombstoneData();

		protected abstract void DownloadIndex(string toPath);
		protected abstract void UploadIndex(string fromPath);

		public abstract void Reset();
		#endregion

		#region Members

		/// <summary>
		/// Picked once per instance, so SyncFile and SyncDirectory stay fixed for its lifetime.
		/// With randomNum 1234 they are TempPath + "Sync1234.zip" and TempPath + "Sync1234\".
		/// TempPath is joined with no separator added, so it must end with one.
		/// </summary>
		int randomNum = new Random(Guid.NewGuid().GetHashCode()).Next();
		Random random = new Random();
		DispatcherTimer randomTimer = new DispatcherTimer(DispatcherPriority.Background);

		private Dispatcher _dispatcher;
		private Dispatcher Dispatcher
		{
			get
			{
				if (_dispatcher == null)
				{
					if (App.Current != null) _dispatcher = App.Current.Dispatcher;
					else _dispatcher = Dispatcher.CurrentDispatcher;
				}
				return _dispatcher;
			}
		}

		public string SyncFile
		{
			get { return String.Format("{0}Sync{1}.zip", App.TempPath, randomNum); }
		}
		public string SyncDirectory
		{
			get { return String.Format("{0}Sync{1}\\", App.TempPath, randomNum); }
		}

		#endregion

		#region Initialization

		public SyncProvider()
		{
			// One-shot tick: stops itself, then restarts autosave.
			randomTimer.Tick += delegate
			{
				randomTimer.Stop();
				App.Screen.autoSaveTimer.Start();
			};

			_dispatcher = App.Current.Dispatcher;
		}
		#endregion

		#region Public Methods

		public enum SynchronizeResult
		{
			NoSync,
			Read,
			Write,
			Full
		}

		/// <summary>
		/// Takes the lock, reads a newer remote index into this one, and writes this index up when
		/// asked to (syncUp), when a sync is required or when notes changed since the last upload.
		/// Without the lock nothing happens and SyncRequired stays as it is.
		/// </summary>
		public SynchronizeResult Synchronize(bool syncUp)
		{
			if (!ObtainLock())
				return SynchronizeResult.NoSync;

			SynchronizeResult result = SynchronizeResult.NoSync;
			Dispatcher.Invoke(new Action(() => App.Screen.autoSaveTimer.Stop()));
			try
			{
				Guid remoteVersion = RemoteVersion;
				if (remoteVersion != Guid.Empty && remoteVersion != LocalVersion)
				{
					DownloadIndex(SyncFile);
					if (File.Exists(SyncFile))
					{
						Directory.CreateDirectory(SyncDirectory);
						Unzip(SyncFile, SyncDirectory);
						MergeIndex(SyncDirectory);
						LocalVersion = remoteVersion;
						LastDownSync = DateTime.Now;
						result = SynchronizeResult.Read;
					}
				}

				string dataDirectory = NoteBase.Instance.DataDirectory;
				DateTime indexChanged = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(IndexReader.LastModified(dataDirectory)).ToLocalTime();
				if (syncUp || SyncRequired || LastUpSync == null || indexChanged > LastUpSync)
				{
					// Whole seconds, as LastUpSync is stored, so the stamped notes are not found as
					// changed again by the next sync.
					DateTime now = DateTime.Now;
					DateTime newSync = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
					UpdateChangedNotes(newSync);
					if (File.Exists(SyncFile)) File.Delete(SyncFile);
					Zip(dataDirectory, SyncFile);
					UploadIndex(SyncFile);
					Guid version = Guid.NewGuid();
					RemoteVersion = version;
					LocalVersion = version;
					LastUpSync = newSync;
					result = result == SynchronizeResult.Read ? SynchronizeResult.Full : SynchronizeResult.Write;
				}
				SyncRequired = false;
			}
			finally
			{
				// Restarted first, so autosave comes back whatever ReleaseLock does.
				Dispatcher.Invoke(new Action(() =>
				{
					randomTimer.Interval = TimeSpan.FromSeconds(random.Next(5, 60));
					randomTimer.Start();
				}));
				ReleaseLock();
				try
				{
					if (File.Exists(SyncFile)) File.Delete(SyncFile);
					if (Directory.Exists(SyncDirectory)) Directory.Delete(SyncDirectory, true);
				}
				catch (IOException) { }
			}
			return result;
		}

		#endregion

		#region Private/Protected Methods

		/// <summary>
		/// Every note of the downloaded index that this index lacks, or whose changed time is later
		/// than the local copy's, replaces the local copy; help notes and notes changed locally
		/// later are kept. The merged notes are then saved.
		/// </summary>
		protected void MergeIndex(string indexPath)
		{
			Dispatcher.Invoke(new Action(delegate
			{
				var directory = Lucene.Net.Store.FSDirectory.GetDirectory(indexPath, false);
				var searcher = new IndexSearcher(directory);
				try
				{
					// Every saved note has an added date.
					var hits = searcher.Search(new RangeQuery(new Term("added", DateField.MIN_DATE_STRING()), new Term("added", DateField.MAX_DATE_STRING()), true));
					for (int i = 0; i < hits.Length(); i++)
					{
						Document doc = hits.Doc(i);
						if (doc.Get("type") == "help") continue;
						Note local = Note.Identify(new Guid(doc.Get("id")));
						if (local == null)
						{
							local = Note.FromDocument(doc);
						}
						else
						{
							string localChanged = local.LastChanged == null ? DateField.MIN_DATE_STRING() : DateField.DateToString(local.LastChanged.Value.ToUniversalTime());
							if (local.IsReadOnly || string.CompareOrdinal(doc.Get("changed") ?? "", localChanged) <= 0) continue;
							local.Read(doc);
						}
						local.Dirty = true;
					}
				}
				finally
				{
					searcher.Close();
					directory.Close();
				}
				App.Screen.SaveAll();
			}));
		}

		protected void UpdateChangedNotes(DateTime newSync)
		{
			// Invoke blocks until the delegate finishes on the UI thread, where the notes and
			// SaveAll live.
			Dispatcher.Invoke(new Action(delegate
			{
				// find all changes since last sync
				BooleanQuery query = new BooleanQuery();
				// With no earlier up-sync, MIN_DATE_STRING makes every dated note match. The
				// ranges exclude their ends, so a stamp equal to the last sync is not found again.
				string lastSyncTerm = LastUpSync == null ? Lucene.Net.Documents.DateField.MIN_DATE_STRING() : DateField.DateToString(LastUpSync.Value.ToUniversalTime());

				// SHOULD on both clauses: a note matches if either "updated" or "changed" falls
				// after the last sync.
				query.Add(new RangeQuery(new Term("updated", lastSyncTerm), new Term("updated", DateField.MAX_DATE_STRING()), false), BooleanClause.Occur.SHOULD);
				query.Add(new RangeQuery(new Term("changed", lastSyncTerm), new Term("changed", DateField.MAX_DATE_STRING()), false), BooleanClause.Occur.SHOULD);

				NoteCollection findings = NoteBase.Instance.Search(query, null, null, null);
				foreach (Note note in findings)
				{
					// When LastUpSync is null, the lifted comparison is false, so BodyChanged is
					// left as it is on a first sync.
					if (note.BodyChanged != null && note.BodyChanged > LastUpSync)
					{
						note.BodyChanged = newSync;
					}
					note.LastChanged = newSync;
				}

				App.Screen.SaveAll();
			}));
		}
		#endregion

		#region Helpers
		protected void Zip(string fromPath, string toPath)
		{
			// A failure reaches the caller, and the archive is closed either way.
			ZipFile archive = null;
			try
			{
				archive = ZipFile.Create(toPath);
				archive.BeginUpdate();
				foreach (string file in Directory.GetFiles(fromPath))
				{
					// crash.log is never packed.
					if (Path.GetFileName(file) != "crash.log")
						archive.Add(file, Path.GetFileName(file));
				}
				archive.SetComment("OrangeNote " + App.Version.ToString());
				archive.CommitUpdate();
				archive.Close();
			}
			finally
			{
				if (archive != null) archive.Close();
			}
		}

		protected void Unzip(string fromPath, string toPath)
		{
			// A failure reaches the caller, and the archive is closed either way.
			ZipFile archive = null;
			try
			{
				archive = new ZipFile(fromPath);
				foreach (ZipEntry entry in archive)
				{
					if (entry.IsFile)
					{
						// Entry names are appended straight to toPath, so toPath must end with a
						// separator. GetFullPath resolves ".." parts, and entries that land
						// outside toPath are skipped.
						string target = Path.GetFullPath(toPath + entry.Name);
						if (!IsInsideFolder(toPath, target)) continue;

						using (FileStream output = new FileStream(target, FileMode.Create, FileAccess.Write))
						{
							// Each entry is buffered whole in memory and read to its full size.
							byte[] data = new byte[entry.Size];
							using (Stream s = archive.GetInputStream(entry.ZipFileIndex))
							{
								StreamUtils.ReadFully(s, data);
								s.Close();
							}
							output.Write(data, 0, data.Length);
							output.Close();
						}
					}
				}
			}
			finally
			{
				if (archive != null) archive.Close();
			}
		}

		private static bool IsInsideFolder(string folder, string path)
		{
			// An empty or null folder means the current directory.
			string baseFull = Path.GetFullPath(String.IsNullOrEmpty(folder) ? "." : folder);
			// The trailing separator keeps "C:\Sync1" from matching "C:\Sync10\x". The comparison
			// ignores case, as Windows paths do.
			if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
				baseFull += Path.DirectorySeparatorChar;
			return path.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
		}
		#endregion
	}
}
